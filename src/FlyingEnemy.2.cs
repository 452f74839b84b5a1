using UnityEngine;

public class FlyingEnemy : Actor
{
    SpriteRenderer SR;
    // Start is called before the first frame update
    void Start()
    {
        SR = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(Speed, 0, 0) * Time.deltaTime);
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Layer 12 reverses travel; toggling flipX keeps the sprite facing the new direction.
        if (collision.gameObject.layer == 12)
        {
            Speed *= -1;
            SR.flipX = !SR.flipX;
        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        // A layer 8 trigger deactivates this enemy.
        if (collision.gameObject.layer == 8)
        {
            gameObject.SetActive(false);
        }
    }
}
