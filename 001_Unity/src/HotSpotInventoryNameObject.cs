/*
 * Shows a name on the sibling text component wrapped in dashes, e.g. "Chest" becomes "- Chest -".
 */
using UnityEngine;
using TMPro;

public class HotSpotInventoryNameObject : MonoBehaviour
{
	private TMP_Text nameText;

	void Awake()
	{
		nameText = GetComponent<TMP_Text>();
	}

	public void setName(string name)
	{
		nameText.text = "- " + name + " -";
	}
}
