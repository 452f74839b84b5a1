/*
 * Stores the level string that Portal sets in the inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Portal : MonoBehaviour
{
    public string Level1;
}
