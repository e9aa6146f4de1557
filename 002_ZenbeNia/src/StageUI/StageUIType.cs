namespace ZenbeNia
{
  /// <summary>
  /// Which stage screen an event or a StageUI is about; All reaches every screen.
  /// </summary>
  public enum StageUIType
  {
    All,
    PauseMenu,
    DemoMenu,
    GameOverScreenId,
    InGameInfoScreenId
  }
}
