/*
 * Begin loads the scene named by Level1, and Exit quits the running application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Startscreen : MonoBehaviour
{
    public void Begin()
    {
        SceneManager.LoadScene(Level1);
    }

    public void Exit()
    {
        Application.Quit();
    }
}
