using UnityEngine;

public class HorizontalBlock : Actor
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(Speed, 0, 0) * Time.deltaTime);
    }

	private void OnCollisionEnter2D(Collision2D collision)
	{
		// Layer 12 acts as the turnaround boundary for every moving block and enemy.
		if (collision.gameObject.layer == 12)
        {
            Speed *= -1;
        }
	}
}
