/*
 * Drives Cinemachine input axes from the CameraRotationOwn input action. Performed and canceled
 * callbacks are attached in OnEnable and removed in OnDisable. They store the look vector and push
 * it into every controller's Reader. Update then lets the base class pull values from those
 * readers while playing.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using System;
using Unity.Cinemachine;

public class CustomCinemachineInputController : InputAxisControllerBase<CustomCinemachineInputController.Reader>
{

    private Vector2 lookInput;

    private void Update()
    {
        if (Application.isPlaying)
        {
            UpdateControllers();
        }
    }

    [Serializable]
    public class Reader : IInputAxisReader
    {
        private Vector2 m_Value;

        public void ProcessInput(Vector2 input)
        {
            m_Value = input;
        }

        public float GetValue(UnityEngine.Object context, IInputAxisOwner.AxisDescriptor.Hints hint)
        {
            // Any hint other than Y, including none, reads the x component.
            return hint == IInputAxisOwner.AxisDescriptor.Hints.Y ? m_Value.y : m_Value.x;
        }
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        PlayerInputActions actions = GameCommon.Instance.PlayerInputActions;
        if (actions != null)
        {
            actions.PlayerControls.CameraRotationOwn.performed += OnLookPerformed;
            actions.PlayerControls.CameraRotationOwn.canceled += OnLookCanceled;
        }
        else
        {
            Debug.LogError("PlayerInputActions is null! Cannot enable input actions.");
        }
    }

    protected override void OnDisable()
    {
        PlayerInputActions actions = GameCommon.Instance.PlayerInputActions;
        if (actions != null)
        {
            actions.PlayerControls.CameraRotationOwn.performed -= OnLookPerformed;
            actions.PlayerControls.CameraRotationOwn.canceled -= OnLookCanceled;
        }
        base.OnDisable();
    }

    private void OnLookPerformed(InputAction.CallbackContext context)
    {
        lookInput = context.ReadValue<Vector2>();
        UpdateInput();
    }

    private void OnLookCanceled(InputAction.CallbackContext context)
    {
        lookInput = Vector2.zero;
        UpdateInput();
    }

    private void UpdateInput()
    {
        for (int i = 0; i < Controllers.Count; ++i)
        {
            // The vertical part is zeroed before it is passed on, so the Y axis always reads 0 and
            // only horizontal rotation reaches the camera: input (0.5, 0.8) arrives as (0.5, 0).
            lookInput.y = 0;
            Controllers[i].Input.ProcessInput(lookInput);
        }
    }
}
