/*
 * Inventory UI elements report their selectable type, show or hide a selected look, and expose
 * their Selectable and GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// IOwnInventorySelectable
/// </summary>
internal interface IOwnInventorySelectable
{
    public OwnInventorySelectableType getOwnInventorySelectableType();
    public void showAsSelected(bool shouldBeSelected);
    public Selectable getSelectable();
    public GameObject getGameObject();
}
