/*
 * Event carrying the input type in use before and after a switch; both values are fixed at
 * construction.
 */
using ZenbeNia;


public class InputModeChangedEvent : GameEvent
{
    private InputType oldInputMode;
    private InputType newInputMode;

    public InputModeChangedEvent

    (InputType oldInputMode, InputType newInputMode)
    {
        this.oldInputMode = oldInputMode;
        this.newInputMode = newInputMode;
    }

    public InputType OldInputMode => oldInputMode;
    public InputType NewInputMode => newInputMode;
}
