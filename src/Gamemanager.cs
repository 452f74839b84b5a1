using UnityEngine;

public partial class Gamemanager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Only shows GameOverUI. Nothing is paused or reloaded, so the level keeps running behind the
    /// screen.
    /// </summary>
    public void GameOver()
    {
        GameOverUI.SetActive(true);
    }
}
