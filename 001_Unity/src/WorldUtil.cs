/*
 * Projects the mouse onto a horizontal plane through the player character. Returns true with the
 * hit point, or false with Vector3.zero when the camera ray runs parallel to the plane or points
 * away from it.
 */
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;

public class WorldUtil : MonoBehaviour
{
    public static bool getWorldPlanePosFromMouse(out UnityEngine.Vector3 result){
        var _playerPlane = new Plane(UnityEngine.Vector3.up, GameCommon.Instance.PlayerCharacter.transform.position);
        UnityEngine.Vector2 _mousePosition = MMSingleton<InputManager>.Instance.MousePosition;
        UnityEngine.Ray ray = MMSingleton<CameraManager>.Instance.MainCamera.ScreenPointToRay(_mousePosition);
        UnityEngine.Debug.DrawRay(ray.origin, ray.direction * 100f, UnityEngine.Color.yellow);
        float _playerPlaneDistance;
        if (_playerPlane.Raycast(ray, out _playerPlaneDistance))
        {
            UnityEngine.Vector3 _direction = ray.GetPoint(_playerPlaneDistance);
            result = _direction;
            return true;
        }
        result = Vector3.zero;
        return false;
    }
}
