/*
 * Holds a start button reference and a string, both set in the Inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Startscreen : MonoBehaviour
{
    public GameObject StartButton;

    public string Level1;
}
