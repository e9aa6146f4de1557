/*
 * A one-shot timer that the caller polls. startTimer records the start time and the limit.
 * isTimerDone reports completion once and resets the timer, so later checks return false until it
 * is started again.
 */
using UnityEngine;

namespace ZenbeNia
{
  public class OwnTimer
  {
    private bool useRealTime;
    /// <summary>
    /// -1 marks the timer as stopped, and isTimerRunning tests for a non-negative start.
    /// </summary>
    private float timerStartTime = -1;
    private float timerLimit;

    public OwnTimer(bool useRealTime = true)
    {
      this.useRealTime = useRealTime;
    }

    public void startTimer(float time)
    {
      timerStartTime = getCurrentTime();
      timerLimit = time;
    }

    private float getCurrentTime()
    {
      // Real time keeps advancing while Time.timeScale is zero, but Time.time is scaled game time.
      if (useRealTime)
      {
        return Time.realtimeSinceStartup;
      }
      return Time.time;
    }

    public void endTimer()
    {
      timerStartTime = -1;
    }

    public bool isTimerRunning()
    {
      return timerStartTime >= 0;
    }

    public bool isTimerDone()
    {
      if (isTimerRunning())
      {
        // The test is strictly greater: with a limit of 2 started at 10, a check at exactly 12 is
        // still false.
        if (getCurrentTime() - timerStartTime > timerLimit)
        {
          endTimer();
          return true;
        }
      }

      return false;
    }
  }
}
