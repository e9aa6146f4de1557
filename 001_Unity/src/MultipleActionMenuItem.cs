/*
 * Base toggle for one entry in the action menu, bound to a HotSpotUseAction through
 * initWithUseAction. It shows its toggleWhenOn objects only while it is on, shows only the
 * InputTypeObjects matching the current input type, and plays optional feedbacks on selection and
 * on activate or deactivate results. Clicks don't act directly; left and right clicks raise an
 * ActivateActionEvent with Activate or Deactivate, which the menu handler applies to the selected
 * item.
 */
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ZenbeNia;

public abstract class MultipleActionMenuItem : Toggle
{
    [SerializeField] private List<GameObject> toggleWhenOn;
    private HotSpotUseAction baseAction;
    private List<InputTypeObject> inputTypeObjects = new List<InputTypeObject>();
    private MenuItemParentObject menuItemParentObject;

    public HotSpotUseAction BaseAction
    {
        get => baseAction;
        set => baseAction = value;
    }

    /// <summary>
    /// Collects input-type objects from the whole MenuItemParentObject subtree, inactive ones
    /// included, so they can be shown later. A MenuItemParentObject must exist above this item.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        menuItemParentObject = GetComponentInParent<MenuItemParentObject>();
        inputTypeObjects.AddRange(menuItemParentObject.GetComponentsInChildren<InputTypeObject>(includeInactive: true));
    }

    /// <summary>
    /// Refreshes explicitly because assigning an unchanged isOn raises no onValueChanged.
    /// </summary>
    public void setSelected(bool shouldBeSelected)
    {
        isOn = shouldBeSelected;
        updateDueToState();
    }

    /// <summary>
    /// Subclasses override this to add their own display and call it first.
    /// </summary>
    public virtual void updateDueToState()
    {
        foreach (var obj in toggleWhenOn)
        {
            obj.SetActive(isOn);
        }
    }

    /// <summary>
    /// Activates exactly the objects whose inputType equals the current setting. This is applied
    /// only at init, not when the setting changes later.
    /// </summary>
    private void updateDueToInputType()
    {
        InputType currentType = GameSettings.instance.InputType;
        foreach (var itype in inputTypeObjects)
        {
            itype.gameObject.SetActive(itype.inputType == currentType);
        }
    }
    
    private void HandleValueChanged(bool isOn)
    {
        updateDueToState();
    }

    /// <summary>
    /// Resets the feedback players before the first refresh so they start from their initial
    /// values.
    /// </summary>
    public virtual void initWithUseAction(HotSpotUseAction baseAction)
    {
        this.BaseAction = baseAction;
        
        onActivateToggle?.RestoreInitialValues();
        onActivateAction?.RestoreInitialValues();
        
        updateDueToState();
        updateDueToInputType();
    }
    
    
    protected override void OnEnable()
    {
        base.OnEnable(); 
        onValueChanged.AddListener(HandleValueChanged);
    }
    
    protected override void OnDisable()
    {
        base.OnDisable();
        onValueChanged.RemoveListener(HandleValueChanged);
    }
    
    /// <summary>
    /// Only Activate and Deactivate have feedback, so other action types play nothing. Subclasses
    /// add follow-up events after calling this.
    /// </summary>
    internal virtual void handleOnAction(HotSpotUseActionType multipleActionType)
    {
        switch (multipleActionType)
        {
            case HotSpotUseActionType.Activate:
                onActivateAction?.PlayFeedbacks();
                break;
            case HotSpotUseActionType.Deactivate:
                onDeactivateAction?.PlayFeedbacks();
                break;
        }
    }

    internal void handleOnToggle()
    {
        onActivateToggle?.PlayFeedbacks();
    }

    /// <summary>
    /// Unity's Toggle handles left clicks only, so a left click turns the item on before Activate
    /// is raised. A right click raises Deactivate for the current selection.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        base.OnPointerClick(eventData);

        if (eventData.button == PointerEventData.InputButton.Left)
        {
            Events.instance.Call(new ActivateActionEvent(HotSpotUseActionType.Activate));
        }
        else if (eventData.button == PointerEventData.InputButton.Right)
        {
            Events.instance.Call(new ActivateActionEvent(HotSpotUseActionType.Deactivate));
        }
    }
    
    /// <summary>
    /// Optional feedback players; each may be left null.
    /// </summary>
    public MMF_Player onActivateToggle;
    public MMF_Player onActivateAction;
    public MMF_Player onDeactivateAction;
}
