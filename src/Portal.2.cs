using UnityEngine;
using UnityEngine.SceneManagement;

public class Portal : MonoBehaviour
{
    public string Level1;
   private void OnCollisionEnter2D(Collision2D collision)
    {
        // Only a layer 9 collision loads the scene named in Level1.
        if (collision.gameObject.layer == 9)
        {
            SceneManager.LoadScene(Level1);
        }
    }
}
