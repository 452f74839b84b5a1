/*
 * Moves a 2D character from keyboard input and decides when it may jump from what it collides
 * with. Keys pressed in one Update build the movement vector, and SpeedDirection receives it at
 * the start of the next Update. Collisions set isGrounded and isFollowing, and a trigger exit
 * clears isFollowing. Hitting layer 10 calls gameManager.GameOver.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Player : Actor
{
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
        // A zero vertical value is replaced with the body's current vertical velocity, so
        // horizontal input does not cancel falling. A jump value set last frame is kept.
        movement.y = movement.y == 0 ? rb.velocity.y : movement.y;
        SpeedDirection(movement);
        // Clearing here means input read below takes effect on the next frame.
        movement = Vector3.zero;

        if(isFollowing)
        {
            // The camera is placed at the player's position plus 5 times deltaTime on each axis.
            // For example, at 0.02 s that is 0.1 units up and right.
            float xPos = transform.position.x + 5 * Time.deltaTime;
            float yPos = transform.position.y + 5 * Time.deltaTime;
            Camera.main.transform.position = new Vector3(xPos, yPos, Camera.main.transform.position.z);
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

        // With both A and D held, movement.x sums to zero but flipX ends true, because A is
        // checked last.
        if (Input.GetKey(KeyCode.A))
        {
            movement.x += -Speed;
            anim.SetFloat("Walk", 1f);
            SR.flipX = true;
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            if(isGrounded)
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

	void OnCollisionEnter2D(Collision2D collision)
	{
        Vector3 playerPosition = transform.position;
        Vector3 otherPosition = collision.transform.position;

        // Only a contact below the player counts as ground, so touching a ceiling in the air does
        // not reset the jump.
        if (playerPosition.y > otherPosition.y)
            isGrounded = true;


        if (collision.gameObject.layer == 8)
        {
            // The assignment sets isGrounded to true and passes true, so the touched object stays
            // active.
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

        isFollowing = true;


	}
	void OnTriggerExit2D(Collider2D collision)
	{
        isFollowing = false;
	}
}
