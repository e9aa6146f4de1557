using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;

/// <summary>
/// The game's input manager: the engine's buttons and axes, plus the auto-aim button and a way to
/// clear the movement input.
/// </summary>
public class InputSystemManagerOwn : InputManager
{
    public static InputSystemManagerOwn instance
    {
        get { return (InputSystemManagerOwn)Instance; }
    }

    public MMInput.IMButton AutoAimButton { get; protected set; }

    /// <summary>
    /// The second stick as read, before any camera rotation.
    /// </summary>
    public Vector2 SecondaryMovementInput
    {
        get { return _secondaryMovement; }
    }

    protected override void InitializeButtons()
    {
        base.InitializeButtons();
        AutoAimButton = new MMInput.IMButton(PlayerID, "AutoAim");
        ButtonList.Add(AutoAimButton);
    }

    public void setMovementToZero()
    {
        _primaryMovement = Vector2.zero;
        _secondaryMovement = Vector2.zero;
    }
}
