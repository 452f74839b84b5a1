using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Player : Actor
{
    public int JumpForce = 8;
    private bool isGrounded = true;
    private bool isFollowing;



    private float zOffset;

    public Gamemanager gameManager;
    private Animator anim;
    SpriteRenderer SR;

    private Vector3 movement;
    // Start is called before the first frame update
    void Start()
    {
        zOffset = transform.position.z - Camera.main.transform.position.z;
        anim = GetComponent<Animator>();
        SR = GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Velocity is applied before this frame's input is read, so keys take effect next frame. A
        // zero y means no jump, so the body's own vertical velocity and gravity are kept.
        movement.y = movement.y == 0 ? rb.velocity.y : movement.y;

        SpeedDirection(movement);
        movement = Vector3.zero;

        if (isFollowing)
        {
            
                // The camera jumps to the player plus 5 * deltaTime on x and y, about 0.083 units
                // at 60 fps, and keeps its own z.
                Camera.main.transform.position = new Vector3(transform.position.x + 5 * Time.deltaTime, transform.position.y + 5 * Time.deltaTime, Camera.main.transform.position.z);
            
        }


        if (!Input.anyKey)
        {
            anim.SetFloat("Walk", 0f);
        }

        if (Input.GetKey(KeyCode.D))
        {
            movement.x += Speed;
            anim.SetFloat("Walk", 1f);
            SR.flipX = false;
        }
        
        // With A and D both held, x sums to 0 and flipX ends true.
        if (Input.GetKey(KeyCode.A))
        {
            movement.x += -Speed;
            anim.SetFloat("Walk", 1f);
            SR.flipX = true;
        }

        if (Input.GetKeyDown(KeyCode.Space) )
        {
            if (isGrounded)
            {
                movement.y = JumpForce;
                isGrounded = false;
                anim.SetBool("isGrounded", false);
            }
            else
            {
                movement.y = rb.velocity.y;
            }
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        
        if(Vector3.Dot(transform.position,collision.transform.position) >= -1f)
        {
            isGrounded = true;
        }

        if (collision.gameObject.layer == 8)
        {
            collision.gameObject.SetActive(isGrounded = true);
            anim.SetBool("isGrounded", true);
        }

        if (collision.gameObject.layer == 12)
        {
            collision.gameObject.SetActive(isGrounded = true);
            anim.SetBool("isGrounded", true);
        }

        if (collision.gameObject.layer == 10)
        {
            gameManager.GameOver();

        }


        // Any collision starts following; leaving any trigger stops it.
        isFollowing = true;
    }

    private void OnTriggerExit2D(Collider2D collision)
    {
        isFollowing = false;
    }
}
