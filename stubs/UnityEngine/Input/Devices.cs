// Stand-in for the Input System's devices (UnityEngine.InputSystem: InputSystem.devices and onDeviceChange,
// InputDeviceChange, InputDevice, Mouse, Keyboard, Gamepad; UnityEngine.InputSystem.Controls: ButtonControl,
// Vector2Control). Their state is the host's typed input, applied through InputDriver (and the pointer position
// through PointerDriver).
using System.Collections.Generic;
using UnityEngine.InputSystem.Controls;

namespace UnityEngine.InputSystem.Controls
{
    /// <summary>A button of a device: pressed or not.</summary>
    public class ButtonControl
    {
        private bool pressed;

        public bool isPressed => pressed;

        public bool IsPressed() => pressed;

        internal void Set(bool down) => pressed = down;
    }

    /// <summary>A two-axis value of a device (the pointer position).</summary>
    public class Vector2Control
    {
        private Vector2 current;

        public Vector2 value => current;

        public Vector2 ReadValue() => current;

        internal void Set(Vector2 v) => current = v;
    }
}

namespace UnityEngine.InputSystem
{
    /// <summary>An input device the game can see in InputSystem.devices.</summary>
    public class InputDevice
    {
        /// <summary>True for devices the platform reports (all devices the host adds are).</summary>
        public bool native => true;
    }

    /// <summary>The mouse: pointer position in screen pixels (origin bottom-left) and its buttons.</summary>
    public class Mouse : InputDevice
    {
        internal Mouse()
        {
        }

        public static Mouse current => InputDriver.mouse;

        public Vector2Control position { get; } = new Vector2Control();

        public ButtonControl leftButton { get; } = new ButtonControl();

        /// <summary>The right button's state (set by the host; the project reads only the left one).</summary>
        internal ButtonControl rightButton { get; } = new ButtonControl();

        /// <summary>Moves the pointer to the screen position.</summary>
        public void WarpCursorPosition(Vector2 position) => this.position.Set(position);
    }

    /// <summary>The keyboard: the keys the project reads.</summary>
    public class Keyboard : InputDevice
    {
        internal Keyboard()
        {
        }

        public static Keyboard current => InputDriver.keyboard;

        public ButtonControl leftShiftKey { get; } = new ButtonControl();
    }

    /// <summary>A gamepad's face buttons; present only when the host adds one (InputDriver.AddGamepad).</summary>
    public class Gamepad : InputDevice
    {
        internal Gamepad()
        {
        }

        public ButtonControl buttonSouth { get; } = new ButtonControl();
        public ButtonControl buttonEast { get; } = new ButtonControl();
        public ButtonControl buttonNorth { get; } = new ButtonControl();
        public ButtonControl buttonWest { get; } = new ButtonControl();
    }

    public static class InputSystem
    {
        /// <summary>The connected devices: the mouse, the keyboard and, if the host added one, a gamepad.</summary>
        public static IReadOnlyList<InputDevice> devices => InputDriver.devices;

        /// <summary>Raised when the host connects a device.</summary>
        public static event System.Action<InputDevice, InputDeviceChange> onDeviceChange;

        internal static void DeviceChanged(InputDevice device, InputDeviceChange change) => onDeviceChange?.Invoke(device, change);

        internal static void ForgetDeviceChangeListeners() => onDeviceChange = null;
    }

    /// <summary>What happened to a device.</summary>
    public enum InputDeviceChange
    {
        Added
    }
}
