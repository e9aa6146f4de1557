/// <summary>
/// Defines two game event payloads: one carries the camera area id just entered, the other a camera
/// event id with an angle.
/// </summary>
public class EnterCameraAreaEvent : ZenbeNia.GameEvent
{
    private CameraAreaId cameraAreaId;

    public EnterCameraAreaEvent(CameraAreaId cameraAreaId)
    {
        this.cameraAreaId = cameraAreaId;
    }

    public CameraAreaId CameraAreaId => cameraAreaId;
}

public class CameraEvent : ZenbeNia.GameEvent
{
    private CameraEventId eventId;
    private float angle;

    public CameraEvent(CameraEventId eventId)
    {
        this.eventId = eventId;
    }

    public CameraEventId EventId => eventId;
    /// <summary>
    /// The constructor does not set the angle, so it reads 0 until a sender assigns it.
    /// </summary>
    public float Angle { get => angle; set => angle = value; }
}
