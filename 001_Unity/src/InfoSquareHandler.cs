/*
 * Shows the name of the hot spot carried by the last UpdateInfoSquareEvent. While there is no
 * event, or its hot spot is null, it hides allObjects and clears the text. Awake runs this check
 * before any event, so the square starts hidden, and events arrive only while the component is
 * enabled.
 */
using TMPro;
using UnityEngine;

public class InfoSquareHandler : MonoBehaviour
{
    
    [SerializeField] private GameObject allObjects;

    [SerializeField] private TMP_Text hotSpotName;

    private UpdateInfoSquareEvent currentEvent;
    
    void Awake()
    {
        updateDueToState();
    }

    private void OnUpdateInfoSquareEvent(UpdateInfoSquareEvent e)
    {
        currentEvent = e;
        updateDueToState();
    }

    private void updateDueToState()
    {
        if (currentEvent == null || currentEvent.HotSpot == null)
        {
            allObjects.SetActive(false);
            hotSpotName.text = "";
            return;
        }
        allObjects.SetActive(true);
        hotSpotName.text = currentEvent.HotSpot.getHotSpotName();
    }

    private void OnEnable()
    {
        ZenbeNia.Events.instance.AddListener<UpdateInfoSquareEvent>(OnUpdateInfoSquareEvent);
    }

    private void OnDisable()
    {
        ZenbeNia.Events.instance.RemoveListener<UpdateInfoSquareEvent>(OnUpdateInfoSquareEvent);
    }
}
