// Stand-in for Unity's legacy input (UnityEngine.Input, KeyCode): key states set by the host through
// InputDriver.SetKey, and the pointer position shared with the Input System's mouse.
namespace UnityEngine
{
    public enum KeyCode
    {
        None,
        Backspace, Tab, Return, Escape, Space, Delete,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow, DownArrow, RightArrow, LeftArrow,
        LeftShift, RightShift, LeftControl, RightControl, LeftAlt, RightAlt,
        F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    }

    public static class Input
    {
        /// <summary>True in the frame the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => InputSystem.InputDriver.KeyWentDown(key);

        /// <summary>The pointer position in screen pixels (z is 0).</summary>
        public static Vector3 mousePosition => InputSystem.Mouse.current.position.ReadValue();
    }
}
