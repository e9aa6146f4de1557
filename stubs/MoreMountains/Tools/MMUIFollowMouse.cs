// Replacement for MoreMountains.Tools' MMUIFollowMouse: while enabled, a UI element (on a screen-space overlay
// canvas, where world position is screen pixels) sits at the mouse pointer.
using UnityEngine;
using UnityEngine.InputSystem;

namespace MoreMountains.Tools
{
    public class MMUIFollowMouse : MonoBehaviour
    {
        protected virtual void LateUpdate()
        {
            if (Mouse.current == null)
            {
                return;
            }
            Vector2 pointer = Mouse.current.position.ReadValue();
            transform.position = new Vector3(pointer.x, pointer.y, transform.position.z);
        }
    }
}
