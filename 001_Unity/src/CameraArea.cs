/*
 * Raises an event with its serialized area id whenever any collider enters the trigger.
 */
using ZenbeNia;
using UnityEngine;

public class CameraArea : MonoBehaviour
{
    [SerializeField] private CameraAreaId cameraAreaId;

    private void OnTriggerEnter(Collider other)
    {
        Events.instance.Call(new EnterCameraAreaEvent(cameraAreaId));
    }
}
