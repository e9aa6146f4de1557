// The item definitions the code loads from "OwnInventoryItems/<ItemId>" (one InventoryItem asset an ItemId, named
// after it) and the world objects of the items that go into inventories ("ItemObjects/<ItemId>": what a thrown,
// dropped or spawned item becomes), with the weapons the weapon items put in the player's hands.
using System.Collections.Generic;
using MoreMountains.InventoryEngine;
using MoreMountains.TopDownEngine;
using UnityEngine;

namespace Start
{
    internal static partial class Assets
    {
        /// <summary>The inventory weapons are equipped into; the scene holds an inventory of that name.</summary>
        public const string EquipmentInventory = "EquipmentInventory";

        /// <summary>The weapon each weapon item puts in the player's hands (the combat part adds what firing needs).</summary>
        public static readonly Dictionary<ItemId, ProjectileWeaponOwn> Weapons = new Dictionary<ItemId, ProjectileWeaponOwn>();

        private static void RegisterItems()
        {
            Weapons.Clear();
            Weapon(ItemId.HandGun, "HANDGUN", "A 9 mm pistol. Holds 12 rounds.", 12, ItemId.Ammo9MM);
            Weapon(ItemId.AssaultRifleSmall, "SMALL ASSAULT RIFLE", "A light rifle firing .22 rounds. Holds 30 rounds.", 30, ItemId.Ammo22);
            Weapon(ItemId.Shotgun, "SHOTGUN", "A pump shotgun. Holds 6 shells.", 6, ItemId.AmmoShotgun);
            Item<InventoryItemOwn>(ItemId.Ammo9MM, "9 MM AMMO", "AMMO", "Rounds for the handgun.", ItemClasses.Ammo, 100).Usable = true;
            Item<InventoryItemOwn>(ItemId.Ammo22, ".22 AMMO", "AMMO", "Rounds for the small assault rifle.", ItemClasses.Ammo, 100).Usable = true;
            Item<InventoryItemOwn>(ItemId.AmmoShotgun, "SHOTGUN SHELLS", "AMMO", "Shells for the shotgun.", ItemClasses.Ammo, 50).Usable = true;
            Item<InventoryItemOwn>(ItemId.MedPackBig, "BIG MEDPACK", "CONSUMABLE", "Bandages and painkillers.", ItemClasses.Consumable, 3).Usable = true;
            Item<InventoryItemOwn>(ItemId.Apple, "APPLE", "CONSUMABLE", "A crisp red apple.", ItemClasses.Consumable, 10).Usable = true;
            // A key is used up on the lock it opens (LockHotSpot uses its slot).
            Item<InventoryItemOwn>(ItemId.KeyIron, "IRON KEY", "KEY", "Opens an iron lock.").Usable = true;
            Item<InventoryItemOwn>(ItemId.KeyBlackIron, "BLACK IRON KEY", "KEY", "Opens a black iron lock.").Usable = true;
            Item<InventoryItemOwn>(ItemId.BatteryLarge, "LARGE BATTERY", "POWER", "Powers a machine.");
            Item<InventoryItemOwn>(ItemId.GasCanister, "GAS CANISTER", "OBJECT", "Heavy and flammable.");
            Item<InventoryItemOwn>(ItemId.WineBottle, "WINE BOTTLE", "OBJECT", "A dusty bottle of red wine.");
            Item<InventoryItemOwn>(ItemId.Typewriter, "TYPEWRITER", "OBJECT", "An old portable typewriter.");
            foreach (ItemId books in new[] { ItemId.Books, ItemId.Books2, ItemId.Books3, ItemId.Books4, ItemId.Books5 })
            {
                Item<InventoryItemOwn>(books, "BOOKS", "OBJECT", "A pile of old books.");
            }
            Item<InventoryItemBackpackOwn>(ItemId.BackpackMedium, "MEDIUM BACKPACK", "BACKPACK", "Holds ten items.").nbrOfInventorySlots = 10;
            ItemId[] backpacks = { ItemId.Backpack1x5, ItemId.Backpack2x5, ItemId.Backpack3x5, ItemId.Backpack4x5, ItemId.Backpack5x5 };
            for (int i = 0; i < backpacks.Length; i++)
            {
                Item<InventoryItemBackpackOwn>(backpacks[i], "BACKPACK " + (i + 1) + "X5", "BACKPACK", "Holds " + (i + 1) * 5 + " items.").nbrOfInventorySlots = (i + 1) * 5;
            }
            PlaceableItem machine = Item<PlaceableItem>(ItemId.Machine1, "MACHINE", "PLACEABLE", "Place it on the ground.", ItemClasses.Weapon);
            machine.Prefab = Resources.Load<GameObject>("ItemObjects/" + ItemId.Machine1);

            // Things of the world that never go into an inventory: no world object of their own here.
            Item<InventoryItemOwn>(ItemId.Chest5x5, "CHEST", "CONTAINER", "A big wooden chest.", pickable: false).nbrOfInventorySlots = 25;
            Item<InventoryItemOwn>(ItemId.BoxType4, "BOX", "CONTAINER", "A wooden box.", pickable: false).nbrOfInventorySlots = 10;
            Item<InventoryItemOwn>(ItemId.BoxType5, "BIG BOX", "CONTAINER", "A big wooden box.", pickable: false).nbrOfInventorySlots = 15;
            Item<InventoryItemOwn>(ItemId.LockIron, "IRON LOCK", "LOCK", "Needs an iron key.", pickable: false);
            Item<InventoryItemOwn>(ItemId.LockBlackIron, "BLACK IRON LOCK", "LOCK", "Needs a black iron key.", pickable: false);
            Item<InventoryItemOwn>(ItemId.Telephone, "TELEPHONE", "DEVICE", "An old rotary telephone.", pickable: false);
            Item<InventoryItemOwn>(ItemId.Gramophone, "GRAMOPHONE", "DEVICE", "Plays a record.", pickable: false);
        }

        /// <summary>
        /// An item definition registered under its ItemId (placeables in the Placeables folder, where ItemManager
        /// looks for them), and, for an item that goes into inventories, its world object.
        /// </summary>
        private static T Item<T>(ItemId id, string name, string kind, string description, ItemClasses itemClass = ItemClasses.Neutral, int maximumStack = 1, bool pickable = true) where T : InventoryItem
        {
            T item = ScriptableObject.CreateInstance<T>();
            item.name = item.ItemID = id.ToString();
            item.ItemName = name;
            item.ShortDescription = kind;
            item.Description = description;
            item.Icon = Make.Sprite(id + "Icon");
            item.ItemClass = itemClass;
            item.MaximumStack = maximumStack;
            item.TargetEquipmentInventoryName = EquipmentInventory;
            Resources.Register("OwnInventoryItems/" + (item is PlaceableItem ? "Placeables/" : "") + id, item);
            if (pickable)
            {
                ItemObject(id, item is InventoryItemBackpackOwn);
            }
            return item;
        }

        /// <summary>A weapon item and the weapon it equips: a magazine weapon reloading from the ammo items.</summary>
        private static void Weapon(ItemId id, string name, string description, int magazineSize, ItemId ammo)
        {
            GameObject go = Make.Object(id + "Weapon");
            ProjectileWeaponOwn weapon = go.AddComponent<ProjectileWeaponOwn>();
            weapon.WeaponName = name;
            weapon.MagazineBased = true;
            weapon.MagazineSize = magazineSize;
            weapon.WeaponReloadNeededMMFeedback = Make.Feedback("ReloadNeededFeedback", go.transform);
            go.AddComponent<WeaponAmmoOwn>().AmmoID = ammo.ToString();
            Weapons[id] = weapon;
            Item<InventoryWeaponOwn>(id, name, "WEAPON", description, ItemClasses.Weapon).EquippableWeapon = weapon;
        }

        /// <summary>
        /// The world object of an item: a pickable hotspot with a body (a backpack is put on when picked up). Each copy
        /// gets its own hotspot id from ItemManager.
        /// </summary>
        private static void ItemObject(ItemId id, bool backpack)
        {
            GameObject go = Make.Object(id.ToString());
            go.layer = LayerMask.NameToLayer("HotSpot");
            go.AddComponent<BoxCollider>().size = new Vector3(0.5f, 0.3f, 0.5f);
            go.AddComponent<Rigidbody>();
            go.AddComponent<ItemObject>().itemId = id;
            HotSpot hotSpot = backpack ? go.AddComponent<BackpackHotSpot>().Set("useActionsWhenBackpackEquipped", new List<HotSpotUseAction>()) : go.AddComponent<HotSpot>();
            hotSpot.Set("hotSpotId", "").Set("multipleUseActions", new List<HotSpotUseAction>());
            if (backpack)
            {
                go.AddComponent<PickUpBackpackHotSpotAction>();
                // A backpack dropped from the inventory is carried off in the player's hands first.
                go.AddComponent<ColliderCollector>();
                go.AddComponent<MovableObject>();
            }
            else
            {
                go.AddComponent<PickableHotSpotAction>();
            }
            Resources.Register("ItemObjects/" + id, go);
        }
    }
}
