using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Portal : MonoBehaviour
{
	/// <summary>
	/// Loads Level1 when an object on layer 9 collides with this portal.
	/// </summary>
	void OnCollisionEnter2D(Collision2D collision)
	{
		if (collision.gameObject.layer == 9)
		{
			SceneManager.LoadScene(Level1);
		}
	}

}
