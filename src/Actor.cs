using UnityEngine;

public class Actor : MonoBehaviour
{
    protected Rigidbody2D rb;
    public int Speed = 5;

    /// <summary>
    /// Virtual Awake caches the body before any Start; overrides must call base.Awake.
    /// </summary>
    public virtual void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void SpeedDirection(Vector3 direction)
    {
        rb.velocity = direction;
    }
}
