/*
 * Tags an info screen child with the id InGameInfoScreenHandler matches against.
 */
using UnityEngine;

public class InGameInfoScreenObject : MonoBehaviour
{
    public InGameInfoScreenId id;

    
}
