/*
 * Per-object inspector settings for whether the camera moves while aiming and for an overriding
 * aim mode. They are exposed as read-write properties with no behavior of their own.
 */
using UnityEngine;

public class WeaponAimSettings : MonoBehaviour
{
    [SerializeField]
    private bool shouldMoveCameraWhileAiming = true;

    [SerializeField]
    private WeaponAimMode overriddenAimMode;

    public bool ShouldMoveCameraWhileAiming {
        get => shouldMoveCameraWhileAiming; 
        set => shouldMoveCameraWhileAiming = value; 
    }

    public WeaponAimMode OverriddenAimMode {
        get => overriddenAimMode; 
        set => overriddenAimMode = value; 
    }
}
