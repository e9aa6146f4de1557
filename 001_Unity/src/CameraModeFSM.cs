/*
 * Binds the generic state machine to CameraModeId so CameraManager can add it as a component.
 */
using UnityEngine;

public class CameraModeFSM : OwnStateMachine<CameraModeId>
{
}
