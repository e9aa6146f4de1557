/*
 * Tags a backpack model with the item id that selects it.
 */
using UnityEngine;

public class CharacterBackpackObject : MonoBehaviour
{
    public ItemId backpackItemId;
}
