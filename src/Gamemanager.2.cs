using UnityEngine;

public class Gamemanager : MonoBehaviour
{

    public GameObject GameOverUI;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only activates the overlay; it does not pause or reload anything.
    /// </summary>
    public void GameOver()
    {
        GameOverUI.SetActive(true);
    }
}
