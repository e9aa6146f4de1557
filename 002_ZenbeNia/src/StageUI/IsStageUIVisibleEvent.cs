/*
 * Asks the StageUI of the given type whether it is activated. Each matching StageUI whose
 * isEnabled field is set answers by invoking the callback with its state, so with no match the
 * callback never runs.
 */
using System;
using UnityEngine;

namespace ZenbeNia.StageUI
{
  public class IsStageUIVisibleEvent : GameEvent
  {
    public delegate void IsStageUIVisibleCallback(bool isVisible);

    private StageUIType type;
    private IsStageUIVisibleCallback callback;

    public IsStageUIVisibleEvent(StageUIType type, IsStageUIVisibleCallback callback)
    {
      this.type = type;
      this.callback = callback;
    }

    public StageUIType Type
    {
      get { return type; }
    }

    public IsStageUIVisibleCallback Callback
    {
      get { return callback; }
    }
  }
}
