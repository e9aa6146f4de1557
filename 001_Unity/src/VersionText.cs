using UnityEngine;
using UnityEngine.UI; // Make sure to include this for accessing Unity UI

public class VersionText : MonoBehaviour
{
    void Start()
    {
        // Shows the player-settings version, for example "v1.2.0", and needs a legacy UI Text on
        // the same object.
        GetComponent<Text>().text = "v" + Application.version;
    }
}
