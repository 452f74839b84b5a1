/*
 * Gives Gamemanager an inspector-assigned reference to the game-over UI object.
 */
using UnityEngine;

public partial class Gamemanager : MonoBehaviour
{

    public GameObject GameOverUI;
}
