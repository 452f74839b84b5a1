/*
 * When a collider on layer 9 enters this trigger, every breakableWall object is deactivated.
 */
using UnityEngine;

public partial class Switch : MonoBehaviour
{
    public void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.layer == 9)
        {
            for(int i = 0; i < breakableWall.Length; i++)
            {
                breakableWall[i].SetActive(false);
            }
        }
    }
}
