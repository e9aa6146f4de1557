// Stand-in for the AshVP vehicle asset's car controller (AshVP.carController): the type only, as the project
// holds a reference to it and calls nothing on it.
using UnityEngine;

namespace AshVP
{
    public class carController : MonoBehaviour
    {
    }
}
