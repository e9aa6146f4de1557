/// <summary>
/// Which fader a FadeEvent is for; LAST is the default fader.
/// </summary>
public enum StageTransitionObject
{
  LAST
}
