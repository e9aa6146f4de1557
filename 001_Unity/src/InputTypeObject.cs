/*
 * Component that tags a game object with an input type.
 */
using UnityEngine;

public class InputTypeObject :MonoBehaviour
{
    public InputType inputType;
}
