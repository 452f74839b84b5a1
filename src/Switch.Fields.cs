/*
 * Stores an array of GameObjects set in the Inspector, which may be empty.
 */
using UnityEngine;

public partial class Switch : MonoBehaviour
{
    public GameObject[] breakableWall;
}
