/*
 * Holds Player state on top of Actor's Rigidbody2D and Speed: a jump force, grounded and following
 * flags, an offset, a stored movement vector, and references to the game manager, animator and
 * sprite renderer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Player : Actor
{
    public int JumpForce = 8;
    /// <summary>
    /// Starts as true, so the player counts as grounded on the first frame.
    /// </summary>
    private bool isGrounded = true;
    private bool isFollowing;



    private float zOffset;

    public Gamemanager gameManager;
    private Animator anim;
    SpriteRenderer SR;

    private Vector3 movement;
}
