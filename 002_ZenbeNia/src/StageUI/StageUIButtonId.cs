namespace ZenbeNia.StageUI
{
  /// <summary>
  /// Identifies a StageUIButton within its screen; NONE buttons are not looked up by id.
  /// </summary>
  public enum StageUIButtonId
  {
    NONE,
    Resume,
    Restart,
    MainMenu,
    Discord,
    Vsync,
    Quit,
    Ok,
    BUTTON_FOR_FUN,
    BUTTON_FOR_DISCORD,
    BUTTON_FOR_WEB_PAGE
  }
}
