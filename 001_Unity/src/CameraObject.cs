/*
 * Wraps one Cinemachine camera identified by cameraId, which CameraManager uses as its dictionary
 * key. Each property fetches its component from this same game object on first access and caches
 * it. A missing component yields null and is looked up again on the next access, because the cache
 * is checked for null.
 */
using Unity.Cinemachine;
using UnityEngine;

public class CameraObject : MonoBehaviour
{
    /// <summary>
    /// Must be unique among CameraManager's children, since Awake adds each one to a dictionary
    /// under this id.
    /// </summary>
    public CameraId cameraId;

    private CinemachineCamera cinemachineCamera;
    private CinemachineRotationComposer rotationComposer;
    private CinemachineOrbitalFollow orbitalFollow;
    private CustomCinemachineInputController inputAxisController;

    public CinemachineCamera CinemachineCamera
    {
        get
        {
            if (cinemachineCamera == null)
            {
                cinemachineCamera = GetComponent<CinemachineCamera>();
            }
            return cinemachineCamera;
        }
    }

    public CinemachineRotationComposer RotationComposer
    {
        get
        {
            if (rotationComposer == null)
            {
                rotationComposer = GetComponent<CinemachineRotationComposer>();
            }
            return rotationComposer;
        }
    }

    public CinemachineOrbitalFollow CinemachineOrbitalFollow
    {
        get
        {
            if (orbitalFollow == null)
            {
                orbitalFollow = GetComponent<CinemachineOrbitalFollow>();
            }
            return orbitalFollow;
        }
    }

    public CustomCinemachineInputController InputAxisController
    {
        get
        {
            if (inputAxisController == null)
            {
                inputAxisController = GetComponent<CustomCinemachineInputController>();
            }
            return inputAxisController;
        }
    }
}
