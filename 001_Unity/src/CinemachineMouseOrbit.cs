/*
 * Collects horizontal camera-rotation input from the shared input actions into a running target
 * value on the same object as an orbital follow component.
 */
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.InputSystem;

public class CinemachineMouseOrbit : MonoBehaviour
{
    private CinemachineOrbitalFollow orbitalFollow;
    private float wantedValue;
    private float inputValueModifier = 0.05f;
    private float rotationSpeedModifier = 20.0f;

    void Awake()
    {
        orbitalFollow = GetComponent<CinemachineOrbitalFollow>();
        GameCommon.Instance.PlayerInputActions.PlayerControls.CameraRotationOwn.performed += OnCameraRotation;
    }

    void OnCameraRotation(InputAction.CallbackContext context)
    {
        // Only the x axis counts: an input of x = 20 adds 20 × 0.05 = 1 to the unclamped running
        // total.
        var wantedModifier = inputValueModifier * context.ReadValue<Vector2>().x;
        wantedValue += wantedModifier;
    }

    void Update()
    {
        
    }
}
