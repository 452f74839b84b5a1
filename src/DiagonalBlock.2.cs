using UnityEngine;

public class DiagonalBlock : Actor
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // With Speed 5 this moves about 7.07 units per second diagonally, in local space.
        transform.Translate(new Vector3(Speed, Speed, 0) * Time.deltaTime);
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.layer == 12)
        {
            Speed *= -1;
        }
    }
}
