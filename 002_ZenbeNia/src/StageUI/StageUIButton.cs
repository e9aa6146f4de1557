/*
 * A button that belongs to its nearest ancestor StageUI. When clicked, it broadcasts a
 * StageUIButtonPressedEvent tagged with that panel's type, which the panel routes to
 * handleStageUIButtonPressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ZenbeNia.Buttons;
using ZenbeNia.Utils;

namespace ZenbeNia.StageUI
{
  public class StageUIButton : AbstractCommonButton
  {
    public StageUIButtonId buttonId;

    private StageUI parentStageUI;

    protected override void Awake()
    {
      base.Awake();
      // Resolved once by walking up the parents; a StageUI on the button itself is not considered.
      parentStageUI = GameObjectUtil.findFirstParentObjectOfType<StageUI>(this.gameObject);
    }

    protected override void handleClick()
    {
      Events.instance.Call(new StageUIButtonPressedEvent(parentStageUI.stageUIType, this));
    }

    public StageUI ParentStageUI
    {
      get { return parentStageUI; }
      set { parentStageUI = value; }
    }
  }
}
