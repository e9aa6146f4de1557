/*
 * Shows the backpack model that matches the game state's current backpack item id and hides the
 * others. The straps show whenever that id is not the enum's zero value. Children are collected
 * once in Awake, and the view refreshes on each UpdateCharacterBackpackEvent received while
 * enabled.
 */
using MoreMountains.InventoryEngine;
using System.Collections.Generic;
using ZenbeNia;
using UnityEngine;

public class CharacterBackpackHandler : MonoBehaviour
{
    Dictionary<ItemId, CharacterBackpackObject> backpackObjects = new Dictionary<ItemId, CharacterBackpackObject>();
    [SerializeField] private GameObject backpackStraps;
    
    void Awake()
    {
        populateBackpackObjects();
        updateDueToCurrentBackpack();
    }
    private void populateBackpackObjects()
    {
        // Without the includeInactive flag, only children active at Awake are collected, and only
        // those are ever toggled later.
        CharacterBackpackObject[] objects = GetComponentsInChildren<CharacterBackpackObject>();
        foreach (CharacterBackpackObject obj in objects){        
            // Dictionary.Add throws if two children carry the same backpackItemId.
            backpackObjects.Add(obj.backpackItemId, obj);
        }
    }

    private void updateDueToCurrentBackpack()
    {
        ItemId backpackItemId = GameCommon.Instance.GameState.CurrentBackpackType;
        foreach(var co in backpackObjects.Values)
        {
            co.gameObject.SetActive(backpackItemId == co.backpackItemId);
        }
        backpackStraps.SetActive(backpackItemId != 0);
    }


    private void OnUpdateCharacterBackpackEvent(UpdateCharacterBackpackEvent e)
    {
        updateDueToCurrentBackpack();
    }

    void OnEnable()
    {
        Events.instance.AddListener<UpdateCharacterBackpackEvent>(OnUpdateCharacterBackpackEvent);
    }

    void OnDisable()
    {
        Events.instance.RemoveListener<UpdateCharacterBackpackEvent>(OnUpdateCharacterBackpackEvent);        
    }
}
