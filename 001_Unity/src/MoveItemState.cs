/// <summary>
/// MoveItemState
/// </summary>
public enum MoveItemState
{
    /// <summary>
    /// None
    /// </summary>
    None,

    /// <summary>
    /// Moving item with mouse
    /// </summary>
    MoveWithMouse,

    /// <summary>
    /// Dragging item with mouse
    /// </summary>
    DragWithMouse,

    /// <summary>
    /// Moving item with action step
    /// </summary>
    MoveWithStep,

    /// <summary>
    /// Dropping item
    /// </summary>
    DroppingItem,

    /// <summary>
    /// Moving item with mouse before drag decision
    /// </summary>
    MoveWithMouseBeforeDragDecision,
}
