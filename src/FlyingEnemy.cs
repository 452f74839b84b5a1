using UnityEngine;

public partial class FlyingEnemy : Actor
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
	void OnTriggerEnter2D(Collider2D collision)
	{
		// FlyingEnemy reacts to layer 8, unlike Enemy, which reacts to layer 11.
		if (collision.gameObject.layer == 8)
		{
			gameObject.SetActive(false);
		}
	}
}
