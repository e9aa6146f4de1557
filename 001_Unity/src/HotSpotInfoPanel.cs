/*
 * Keeps the latest ShowSingleActionMenuEvent from the Events bus and refreshes from it. It
 * subscribes in OnEnable and unsubscribes in OnDisable, so events sent while it is disabled are
 * missed.
 */
using ZenbeNia;
using UnityEngine;

public class HotSpotInfoPanel : MonoBehaviour
{

    private ShowSingleActionMenuEvent currentEvent;

    private void OnShowSingleActionMenuEvent(ShowSingleActionMenuEvent e)
    {
        currentEvent = e;
        updateDueToCurrentEvent();
    }

    private void updateDueToCurrentEvent()
    {
       
    }

    private void OnEnable()
    {
        Events.instance.AddListener<ShowSingleActionMenuEvent>(OnShowSingleActionMenuEvent);
    }

    private void OnDisable()
    {
        Events.instance.RemoveListener<ShowSingleActionMenuEvent>(OnShowSingleActionMenuEvent);
    }
}
