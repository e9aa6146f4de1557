namespace ZenbeNia.StageUI
{
  /// <summary>
  /// Sent when a StageUIButton is clicked; StageUIType is the type of the screen holding the button.
  /// </summary>
  public class StageUIButtonPressedEvent : GameEvent
  {
    private StageUIType stageUIType;
    private StageUIButton buttonPressed;

    public StageUIButtonPressedEvent(StageUIType stageUIType, StageUIButton buttonPressed)
    {
      this.stageUIType = stageUIType;
      this.buttonPressed = buttonPressed;
    }

    public StageUIType StageUIType
    {
      get { return stageUIType; }
    }

    public StageUIButton ButtonPressed
    {
      get { return buttonPressed; }
    }
  }
}
