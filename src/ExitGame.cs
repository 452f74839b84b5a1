using UnityEngine;

/// <summary>
/// No behaviour is defined yet; the Start and Update methods are empty.
/// </summary>
public class ExitGame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
