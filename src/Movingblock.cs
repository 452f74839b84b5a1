using UnityEngine;

public class Movingblock : Actor
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves only along the y axis; Speed is in units per second, and its sign sets up or down.
        transform.Translate(new Vector3(0, Speed, 0) * Time.deltaTime);
    }

	private void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.layer == 12)
        {
            Speed *= -1;
        }
	}
}
