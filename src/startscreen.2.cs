using UnityEngine;
using UnityEngine.SceneManagement;

public class Startscreen : MonoBehaviour
{
    public GameObject StartButton;

    public string Level1;

    /// <summary>
    /// Loads the scene named in Level1, which must be in the build settings.
    /// </summary>
    public void Begin()
    {
        SceneManager.LoadScene(Level1);
    }

    /// <summary>
    /// Application.Quit has no effect in the editor. It only closes a built player.
    /// </summary>
    public void Exit()
    {
        Application.Quit();
    }
}
