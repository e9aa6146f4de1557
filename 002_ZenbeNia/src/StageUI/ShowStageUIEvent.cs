/*
 * Asks the StageUI of a given type, or every StageUI when the type is All, to show or hide. A
 * positive fade speed makes the receiver fade its alpha over that many seconds. A receiving
 * StageUI invokes the done callback when it deactivates.
 */
using System;
using UnityEngine;

namespace ZenbeNia.StageUI
{
  public class ShowStageUIEvent : GameEvent
  {
    private StageUIType stageUIType;
    private bool shouldBeActivated;
    private Action doneCallback;
    /// <summary>
    /// -1, or any value not above zero, makes the receiver switch at once without fading.
    /// </summary>
    private float fadeSpeed = -1;

    public ShowStageUIEvent(StageUIType stageUIType, bool shouldBeActivated, Action doneCallback = null, float fadeSpeed = -1)
    {
      this.stageUIType = stageUIType;
      this.shouldBeActivated = shouldBeActivated;
      this.doneCallback = doneCallback;
      this.fadeSpeed = fadeSpeed;
    }

    public StageUIType StageUIType
    {
      get { return stageUIType; }
    }

    public bool ShouldBeActivated
    {
      get { return shouldBeActivated; }
    }

    public Action DoneCallback
    {
      get { return doneCallback; }
    }

    public float FadeSpeed
    {
      get { return fadeSpeed; }
      set { fadeSpeed = value; }
    }
  }
}
