/// <summary>
/// The ScreenFader's states; FadeIn clears a black screen, FadeOut darkens it, FadeOn turns it black at once.
/// </summary>
public enum FadeState
{
  Idle,
  DelayStart,
  FadeIn,
  FadeOut,
  FadeOn,
  DelayComplete,
  HandleCallback
}
