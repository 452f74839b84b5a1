using UnityEngine;

public partial class Enemy : Actor
{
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

	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.layer == 12)
        {
            Speed *= -1;
            SR.flipX = !SR.flipX;
        }
	}
	/// <summary>
	/// Touching a trigger on layer 11 removes this enemy. Its trigger layer differs from
	/// FlyingEnemy's, which reacts to layer 8.
	/// </summary>
	void OnTriggerEnter2D(Collider2D collision)
	{
		if(collision.gameObject.layer == 11)
		{
			gameObject.SetActive(false);
		}
	}
}
