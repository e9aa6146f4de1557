// The hotspot menus' prefabs: one multiple-action menu item a use type ("UI/MultipleActionMenuItems"), as the
// prefab folder would hold them.
using System.Collections.Generic;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using UnityEngine.UI;
using ZenbeNia.ComponentObject;

namespace Start
{
    internal static partial class Assets
    {
        /// <summary>
        /// Registers six menu-item prefabs, one each for the use types named here, and then the
        /// turret's weapon prefab.
        /// </summary>
        private static void RegisterHotSpotAssets()
        {
            // Set fills a field of the item by name and returns the item, so the three parts
            // chain.
            MenuItem<AddRemoveItemMenuItem>(HotSpotUseType.AddRemove, "ADD / TAKE", (item, ui) => item
                .Set("itemImage", Make.Image("ItemImage", ui, new Vector2(-150, 0), new Vector2(50, 50)))
                .Set("nbrOfItems", Make.Text("Amount", ui, "", new Vector2(100, 12), new Vector2(120, 30)))
                .Set("myAmount", Make.Text("YouHave", ui, "", new Vector2(100, -14), new Vector2(160, 30))));
            // The empty label means no Label text is created (see the check in MenuItem).
            MenuItem<SetItemMenuItem>(HotSpotUseType.SetItem, "", (item, ui) =>
            {
                item.Set("itemImage", Make.Image("ItemImage", ui, new Vector2(-150, 0), new Vector2(50, 50)));
                GameObject activate = Make.Ui("ActivateInstructions", ui, new Vector2(-40, 12), new Vector2(160, 30));
                GameObject deactivate = Make.Ui("DeactivateInstructions", ui, new Vector2(-40, -14), new Vector2(160, 30));
                // The instruction containers and their texts each get their own ComponentId, so
                // each can be found alone with ComponentObject.getFirstInChildren below the root's
                // ComponentParentObject.
                Part(ComponentId.ActivateInstructions, activate);
                Part(ComponentId.DeactivateInstructions, deactivate);
                Part(ComponentId.ActivateText, Make.Text("ActivateText", activate.transform, "", default, new Vector2(160, 30)).gameObject);
                // DeactivateText starts out reading "Take item", while ActivateText starts empty.
                Part(ComponentId.DeactivateText, Make.Text("DeactivateText", deactivate.transform, "Take item", default, new Vector2(160, 30)).gameObject);
                Part(ComponentId.MyInternalPower, Make.Text("InternalPower", ui, "", new Vector2(80, 12), new Vector2(80, 30)).gameObject);
                Part(ComponentId.HaveAmount, Make.Text("HaveAmount", ui, "", new Vector2(120, -14), new Vector2(160, 30)).gameObject);
            });
            MenuItem<ToggleActivatedMenuItem>(HotSpotUseType.ToggleActivated, "SWITCH", (item, ui) =>
            {
                // On and Off share one position and size, so they overlap exactly.
                item.activatedObject = Make.Text("On", ui, "ON", new Vector2(140, 0), new Vector2(60, 30)).gameObject;
                item.deactivatedObject = Make.Text("Off", ui, "OFF", new Vector2(140, 0), new Vector2(60, 30)).gameObject;
            });
            MenuItem<UseWithMenuItem>(HotSpotUseType.UseItemWithHotSpot, "USE WITH", (item, ui) => item
                .Set("itemImage", Make.Image("ItemImage", ui, new Vector2(-150, 0), new Vector2(50, 50)))
                .Set("myAmount", Make.Text("YouHave", ui, "", new Vector2(100, 0), new Vector2(160, 30))));
            // A null parts delegate leaves only the shared background, marker, label and hints;
            // parts?.Invoke skips it.
            MenuItem<PickUpItemMenuItem>(HotSpotUseType.PickUpItem, "PICK UP", null);
            MenuItem<OpenContainerMenuItem>(HotSpotUseType.OpenContainer, "OPEN", null);

            // The portable turret's gun: an automatic projectile weapon with a pool of bullets.
            GameObject bullet = Make.Object("TurretBullet");
            // GetComponent returns the collider just added, so the sphere is a trigger of radius
            // 0.05.
            bullet.AddComponent<SphereCollider>().radius = 0.05f;
            bullet.GetComponent<SphereCollider>().isTrigger = true;
            bullet.AddComponent<Projectile>().LifeTime = 1f;
            GameObject gun = Make.Object("TurretWeapon");
            ProjectileWeapon weapon = gun.AddComponent<ProjectileWeapon>();
            // In Auto mode, holding the trigger repeats shots 0.5 s apart, which is at most two
            // per second.
            weapon.TriggerMode = MoreMountains.TopDownEngine.Weapon.TriggerModes.Auto;
            weapon.TimeBetweenUses = 0.5f;
            weapon.WeaponName = "TurretWeapon";
            gun.AddComponent<MMSimpleObjectPooler>().GameObjectToPool = bullet;
            gun.GetComponent<MMSimpleObjectPooler>().PoolSize = 5;
            Resources.Register("Turret/TurretWeapon", gun);
        }

        /// <summary>
        /// A menu item prefab: the root names the use type; its toggle (named after the item class, the name to
        /// click) holds a label, a marker shown while selected and the kind's own parts; two input hints.
        /// </summary>
        private static void MenuItem<T>(HotSpotUseType type, string label, System.Action<T, Transform> parts) where T : MultipleActionMenuItem
        {
            // The root name is the enum value plus "MenuItem", for example "AddRemoveMenuItem". It
            // carries the use type and the ComponentParentObject mark.
            GameObject root = Make.Ui(type + "MenuItem", null, default, new Vector2(400, 70));
            root.AddComponent<MenuItemParentObject>().type = type;
            root.AddComponent<ComponentParentObject>();
            // The background is named after the item class, for example "AddRemoveItemMenuItem",
            // and carries the item component.
            Image background = Make.Image(typeof(T).Name, root.transform, default, new Vector2(400, 70));
            T item = background.gameObject.AddComponent<T>();
            Image marker = Make.Image("Selected", background.transform, new Vector2(-215, 0), new Vector2(20, 20));
            // Turned off as a raycast target so that clicks over the marker reach the background
            // beneath it.
            marker.raycastTarget = false;
            item.Set("toggleWhenOn", new List<GameObject> { marker.gameObject });
            // Skipped for an empty label, which only SetItem passes.
            if (label != "") Make.Text("Label", background.transform, label, new Vector2(-60, 0), new Vector2(160, 30));
            parts?.Invoke(item, background.transform);
            // The mouse hint and pad hint share one spot. Each is tagged with its InputType
            // through an InputTypeObject.
            Make.Text("MouseHint", root.transform, "LMB / RMB", new Vector2(0, -45), new Vector2(200, 20)).gameObject
                .AddComponent<InputTypeObject>().inputType = InputType.MouseKeyboard;
            Make.Text("PadHint", root.transform, "A / B", new Vector2(0, -45), new Vector2(200, 20)).gameObject
                .AddComponent<InputTypeObject>().inputType = InputType.Controller;
            // Registered under the use type's name, for example
            // "UI/MultipleActionMenuItems/AddRemove".
            Resources.Register("UI/MultipleActionMenuItems/" + type, root);
        }

        /// <summary>
        /// Marks a part with its id so it can be looked up through ComponentObject.
        /// </summary>
        private static void Part(ComponentId id, GameObject part) => part.AddComponent<ComponentObject>().componentId = id;
    }
}
