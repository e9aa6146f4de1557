/*
 * Keeps the input type in GameSettings in step with what the player uses. It caches a native mouse
 * and gamepad whenever devices change. Each frame it sets the default type if none is chosen,
 * switches to controller while a face button is held, or to mouse and keyboard while the left
 * button is held. Each switch sets the player action binding mask to the matching group and raises
 * InputModeChangedEvent with the old and new types.
 */
using ZenbeNia;

using UnityEngine;
using UnityEngine.InputSystem;

public class InputDetector : MonoBehaviour
{
    private Mouse systemMouse;
    private UnityEngine.InputSystem.Gamepad gamePad;


    public static bool IsUsingController { get; private set; }

    private void OnEnable()
    {
        InputSystem.onDeviceChange += onDeviceChange;
        initInputDevices();
    }

    private void OnDisable()
    {
        InputSystem.onDeviceChange -= onDeviceChange;
    }

    private void onDeviceChange(InputDevice device, InputDeviceChange change)
    {
        initInputDevices();
    }

    private void initInputDevices()
    {
        var devices = InputSystem.devices;
        // Only native devices count; when several native mice or gamepads are present, the last
        // one listed is kept.
        for (int i = 0; i < devices.Count; i++)
        {
            var device = devices[i];
            if (device.native == true)
            {
                if (device is Mouse)
                {
                    systemMouse = (Mouse)device;
                    continue;
                }
            }

            if (device.native == true)
            {
                if (device is UnityEngine.InputSystem.Gamepad)
                {
                    gamePad = (UnityEngine.InputSystem.Gamepad)device;
                    continue;
                }
            }

        }

    }

    private void Update()
    {

        InputType currentInputType = GameSettings.instance.InputType;

        // At most one switch happens per frame; None is replaced by the settings default before
        // any button is checked.
        if (currentInputType == InputType.None)
        {
            changeInputType(currentInputType, GameSettings.instance.getDefaultInputType());
        }
        else if (currentInputType != InputType.Controller && shouldAutoChangeToGamePad())
        {
            changeInputType(currentInputType, InputType.Controller);
        }
        else if (currentInputType != InputType.MouseKeyboard && shouldAutoChangeToMouse())
        {
            changeInputType(currentInputType, InputType.MouseKeyboard);
        }
    }

    private void changeInputType(InputType oldInputType, InputType newInputType)
    {
        GameSettings.instance.InputType = newInputType;
        if (newInputType == InputType.MouseKeyboard)
        {
            // Switch to mouse and keyboard input mode
            Debug.Log("shouldAutoChangeToMouse");
            // The binding mask limits player actions to bindings in the named group, so after a
            // switch only that group's bindings respond.
            GameCommon.Instance.PlayerInputActions.bindingMask = new InputBinding { groups = "Keyboard" };

        }
        else if (newInputType == InputType.Controller)
        {
            // Switch to gamepad input mode
            Debug.Log("shouldAutoChangeToGamePad");
            GameCommon.Instance.PlayerInputActions.bindingMask = new InputBinding { groups = "Gamepad" };
        }
        Events.instance.Call<InputModeChangedEvent>(new InputModeChangedEvent(oldInputType, newInputType));
    }

    public bool shouldAutoChangeToMouse()
    {
        // Only the left button counts; moving the mouse or pressing keys does not switch modes.
        return systemMouse != null && systemMouse.leftButton.IsPressed();

    }

    public bool shouldAutoChangeToGamePad()
    {
        return gamePad != null &&
               (gamePad.buttonSouth.IsPressed() ||
                gamePad.buttonEast.IsPressed() ||
                gamePad.buttonNorth.IsPressed() ||
                gamePad.buttonWest.IsPressed());
    }


}
