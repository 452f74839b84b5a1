using UnityEngine;

/// <summary>
/// Moves up and right at Speed per second on both axes, reversing both directions together when it
/// hits layer 12.
/// </summary>
public class DiagonalBlock : Actor
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(Speed, Speed, 0) * Time.deltaTime);
    }

	private void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.layer == 12)
        {
            // Flipping the sign reverses both axes at once, so the block travels back along the
            // same diagonal.
            Speed *= -1;
        }
	}
}
