/*
 * Button target that quits the application when pressed.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class QuitGameButton : MonoBehaviour
{
    public void buttonPressed()
    {
        Application.Quit();
    }
}
