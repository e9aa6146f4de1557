/*
 * Developer tools: DevHandler turns the DevEventId carried by a DevEvent into a game action, and
 * it shows, hides or toggles its dev panel on ShowDevMenuEvent or on the ToggleDevPanel input.
 * Listeners and the input callback are attached in OnEnable and detached in OnDisable. OnEnable
 * also enables the Developer action map so the toggle input can fire.
 */
using ZenbeNia;
using UnityEngine;
using UnityEngine.InputSystem;


public enum DevEventId
{
    AllPropertyModifierDefs,
    AllEquipment,
    QuickSave,
    QuickLoad,
    AllGameLogicModifierDefs,
    TimeScale_1,
    TimeScale_05,
    TimeScale_03,
    TimeScale_01,
    DamagePlayer_10,
    KillPlayer,
}

public class DevEvent : GameEvent
{
    DevEventId devEventId;
    bool shouldClosePanel;

    /// <summary>
    /// shouldClosePanel defaults to true, so a plain new DevEvent(id) hides the panel before
    /// acting.
    /// </summary>
    public DevEvent(DevEventId devEventId, bool shouldClosePanel = true)
    {
        this.devEventId = devEventId;
        this.shouldClosePanel = shouldClosePanel;
    }

    public DevEventId DevEventId => devEventId;

    public bool ShouldClosePanel => shouldClosePanel;
}


public class DevHandler : MonoBehaviour
{
    [SerializeField]
    private RectTransform devPanel;

    void OnDevEvent(DevEvent e)
    {
        // The panel is hidden before the action runs, whatever the id.
        if(e.ShouldClosePanel)
        {
            devPanel.gameObject.SetActive(false);
        }
        // AllPropertyModifierDefs and AllGameLogicModifierDefs have no case, so for them only the
        // panel closing above happens.
        switch(e.DevEventId)
        {
            case DevEventId.AllEquipment:
            {
                Debug.Log("TODO: implement give all equipment");
                break;
            }
            case DevEventId.QuickSave:
            {
                Events.instance.Call(new SaveGameEvent());
                break;
            }
            case DevEventId.QuickLoad:
            {
                Events.instance.Call(new LoadGameEvent());
                break;
            }
            // The time-scale values are set outright rather than multiplied: choosing 0.5 after
            // 0.3 gives 0.5.
            case DevEventId.TimeScale_1:
            {
                Time.timeScale = 1.0f;
                break;
            }
            case DevEventId.TimeScale_05:
            {
                Time.timeScale = 0.5f;
                break;
            }
            case DevEventId.TimeScale_03:
            {
                Time.timeScale = 0.3f;
                break;
            }
            case DevEventId.TimeScale_01:
            {
                Time.timeScale = 0.1f;
                break;
            }
            case DevEventId.DamagePlayer_10:
            {
                Events.instance.Call(new DamagePlayerEvent(10.0f));
                break;
            }
            case DevEventId.KillPlayer:
            {
                Events.instance.Call(new DamagePlayerEvent(100000.0f));
                break;
            }
        }
    }

    void OnShowDevMenuEvent(ShowDevMenuEvent e)
    {
        // Toggle reads activeInHierarchy, so a panel whose parent is inactive counts as hidden and
        // gets activated.
        if(e.ShowType == ShowType.Toggle)
        {
            devPanel.gameObject.SetActive(!devPanel.gameObject.activeInHierarchy);
            return;
        }
        // Show activates the panel, and every other value that is not Toggle deactivates it.
        devPanel.gameObject.SetActive(e.ShowType == ShowType.Show);
    }

    void OnToggleDevPanel(InputAction.CallbackContext context)
    {
        Debug.Log("OnToggleDevPanel");
        // Calls the handler directly rather than going through the event bus.
        OnShowDevMenuEvent(new ShowDevMenuEvent(ShowType.Toggle));
    }

    void OnEnable()
    {
        Events.instance.AddListener<DevEvent>(OnDevEvent);
        Events.instance.AddListener<ShowDevMenuEvent>(OnShowDevMenuEvent);
        GameCommon.Instance.PlayerInputActions.Developer.ToggleDevPanel.performed += OnToggleDevPanel;
        GameCommon.Instance.PlayerInputActions.Developer.Enable();
    }

    void OnDisable()
    {
        Events.instance.RemoveListener<DevEvent>(OnDevEvent);
        Events.instance.RemoveListener<ShowDevMenuEvent>(OnShowDevMenuEvent);
        GameCommon.Instance.PlayerInputActions.Developer.ToggleDevPanel.performed -= OnToggleDevPanel;
    }
}
