namespace ZenbeNia.StageUI
{
  /// <summary>
  /// Asks the screens of one type to refresh their content.
  /// </summary>
  public class UpdateStageUIEvent : GameEvent
  {
    private StageUIType stageUIType;

    public UpdateStageUIEvent(StageUIType stageUIType)
    {
      this.stageUIType = stageUIType;
    }

    public StageUIType StageUIType
    {
      get { return stageUIType; }
    }
  }
}
