using UnityEngine;

public class Switch : MonoBehaviour
{
    public GameObject[] breakableWall;

    /// <summary>
    /// Disables every wall in breakableWall when an object on layer 9 enters this trigger. Objects
    /// on other layers are ignored.
    /// </summary>
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.layer == 9)
        {
            // A null entry in the array throws and stops the loop partway, leaving the later walls
            // active.
            for(int a = 0; a < breakableWall.Length; a++)
            {
                breakableWall[a].SetActive(false);
            }
        }
    }
}
