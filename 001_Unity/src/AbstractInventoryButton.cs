/*
 * Base for inventory UI buttons. On Awake it takes the sibling Button, sends its clicks to the
 * overridable OnButtonClick and hides the selection highlight. activateButton lets other code run
 * the same click path without a pointer.
 */
using UnityEngine;
using UnityEngine.UI;

public class AbstractInventoryButton : MonoBehaviour, IOwnInventorySelectable
{
    public GameObject selectedObject;
    
    private Button myButton;

    void Awake()
	{
        myButton = GetComponent<Button>();
        myButton.onClick.AddListener(OnButtonClick);
        showAsSelected(false);
    }

    public void activateButton()
    {
        OnButtonClick();
    }

    protected virtual void OnButtonClick()
    {
        
    }

	public void showAsSelected(bool shouldBeSelected)
	{
		// The null-conditional makes the highlight object optional.
		selectedObject?.SetActive(shouldBeSelected);
	}

	public Selectable getSelectable()
	{
        return myButton;
	}

	public GameObject getGameObject()
	{
        return gameObject;
	}

	public OwnInventorySelectableType getOwnInventorySelectableType()
	{
        return OwnInventorySelectableType.Button;
	}
}
