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
        // Moves vertically at Speed units per second; layer 12 contacts reverse the direction.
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
