/*
 * On pointer click, broadcasts a ShowStageUIEvent that asks StageUIs of the configured type to
 * show or hide, with no fade and no done callback.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace ZenbeNia.StageUI
{
  public class ShowStageUIButton : MonoBehaviour, IPointerClickHandler
  {
    public StageUIType stageUIType;
    public bool shouldShow = true;

    public void OnPointerClick(PointerEventData eventData)
    {
      Events.instance.Call(new ShowStageUIEvent(stageUIType, shouldShow));
    }
  }
}
