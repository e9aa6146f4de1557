// The scene's player, camera rig, cursor and the HUD elements the player's abilities use.
using System.Collections.Generic;
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;
using TMPro;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.UI;

namespace Start
{
    internal partial class SceneBuilder
    {
        /// <summary>
        /// Set by BuildPlayer and read afterwards by CameraRig and by the presentation part
        /// (footsteps, shells, spotlight, radio), so BuildPlayer must run before BuildCamera and
        /// BuildPresentation, as Build orders them.
        /// </summary>
        private PlayerCharacterOwn player;

        private void BuildPlayer()
        {
            GameObject go = Make.Object("Player", null, new Vector3(0f, 0f, 0f));
            // The "Player" layer is the only layer the presentation part leaves colliding with the
            // PlayerTrigger layer, so this assignment is what lets the player's body set off the
            // world's trigger volumes.
            go.tag = "Player";
            go.layer = LayerMask.NameToLayer("Player");
            CharacterController body = go.AddComponent<CharacterController>();
            // A centre of 1 with a height of 2 puts the capsule from the feet at y 0 to the top at
            // y 2, standing on the floor, whose top face is at y 0.
            body.center = new Vector3(0f, 1f, 0f);
            body.height = 2f;
            body.radius = 0.5f;
            go.AddComponent<TopDownController3D>();

            // Parts that must turn with the character hang under the model: the weapon attachment,
            // the move and place parents and the straps all follow its rotation.
            GameObject model = Make.Object("Model", go.transform);
            model.AddComponent<Animator>();
            // Placed at chest height; each virtual camera that CameraRig builds tracks this
            // transform.
            GameObject cameraTarget = Make.Object("CameraTarget", go.transform, new Vector3(0f, 1f, 0f));
            Make.Object("AudioListener", go.transform).AddComponent<AudioListener>();
            GameObject weaponAttachment = Make.Object("WeaponAttachment", model.transform, new Vector3(0.3f, 1.2f, 0.5f));

            player = go.AddComponent<PlayerCharacterOwn>();
            player.CharacterType = Character.CharacterTypes.Player;
            player.PlayerID = GameCommon.PLAYER_ID;
            player.CharacterModel = model;
            player.CameraTarget = cameraTarget;
            go.AddComponent<CharacterMovement>();
            go.AddComponent<CharacterOrientation3DOwn>();
            go.AddComponent<CharacterHandleWeaponOwn>().WeaponAttachment = weaponAttachment.transform;
            go.AddComponent<CharacterUseAbility>();
            go.AddComponent<CharacterPauseOwn>();
            go.AddComponent<CharacterAutoAimAbility>().Set("playerRotationObject", model.transform);
            // The moved object's parent sits 1.5 units in front of the model at height 1; the
            // placeable parent sits 2 units in front at ground level.
            go.AddComponent<CharacterMoveObjectInWorldAbility>().Set("moveObjectParent", Make.Object("MoveObjectParent", model.transform, new Vector3(0f, 1f, 1.5f)).transform);
            go.AddComponent<CharacterPlaceItemAbility>().Set("placeableObjectParent", Make.Object("PlaceableObjectParent", model.transform, new Vector3(0f, 0f, 2f)).transform);
            PlayerHealth health = go.AddComponent<PlayerHealth>();
            // Start and maximum are equal, so the player begins at full health, 100 of 100.
            health.InitialHealth = 100f;
            health.MaximumHealth = 100f;
            // With this off, the player object stays in the scene after death.
            health.DestroyOnDeath = false;
            GameObject straps = Make.Object("BackpackStraps", model.transform);
            go.AddComponent<CharacterBackpackHandler>().Set("backpackStraps", straps);

            GameObject collector = Make.Object("PlayerColliderCollector", go.transform, new Vector3(0f, 1f, 0f));
            // A trigger sphere of radius 2.5 centred 1 unit up reaches from 1.5 below the feet to
            // 3.5 above, picking up colliders near the player.
            collector.AddComponent<SphereCollider>().radius = 2.5f;
            collector.GetComponent<SphereCollider>().isTrigger = true;
            collector.AddComponent<PlayerColliderCollector>();
            GameObject autoAim = Make.Object("AutoAimColliderCollector", go.transform, new Vector3(0f, 1f, 0f));
            // The auto-aim sphere is far wider, 12 units, so targets are gathered well beyond the
            // close-range collector.
            autoAim.AddComponent<SphereCollider>().radius = 12f;
            autoAim.GetComponent<SphereCollider>().isTrigger = true;
            autoAim.AddComponent<AutoAimColliderCollector>();

            // The level manager's character list holds just this one player.
            Make.Object("LevelManager").AddComponent<LevelManager>().SceneCharacters = new List<Character> { player };
        }

        private void BuildCamera()
        {
            GameObject mainCamera = Make.Object("Main Camera", null, new Vector3(0f, 12f, -10f));
            mainCamera.tag = "MainCamera";
            mainCamera.AddComponent<Camera>();
            // The camera starts 12 up and 10 behind the origin, pitched 50 degrees down toward the
            // player's start.
            mainCamera.transform.rotation = Quaternion.Euler(50f, 0f, 0f);

            GameObject rig = Make.Object("CameraManager");
            // The aim object wakes before the manager, which hides it as it wakes.
            GameObject aim = Make.Object("ActionModeAim", rig.transform);
            aim.AddComponent<ActionModeAimObject>();
            Make.Image("AimImage", aim.transform, default, new Vector2(40, 40)).raycastTarget = false;
            CameraManager manager = rig.AddComponent<CameraManager>();
            manager.initialCamera = CameraId.Normal;
            // canvas is set by BuildCanvas, which Build calls before this method, so it is not
            // null here.
            manager.uiCameraCanvas = (RectTransform)canvas;
            manager.zoomInFeedback = Make.Feedback("ZoomInFeedback", rig.transform);
            manager.zoomOutFeedback = Make.Feedback("ZoomOutFeedback", rig.transform);
            // The marker is parented to the canvas rather than to the rig, so it draws as UI over
            // the screen.
            Image marker = Make.Image("AutoAimMarker", canvas, default, new Vector2(60, 60));
            marker.raycastTarget = false;
            manager.autoAimMarker = (RectTransform)marker.transform;
            // BuildVehicle looks this camera up by the name "NormalCamera", so renaming it breaks
            // the car's camera swap.
            CameraRig("NormalCamera", CameraId.Normal, rig.transform);
            CameraRig("RightButtonCamera", CameraId.RightButton, rig.transform);

            // Seven camera states, one object each, all under the rig beside the two virtual
            // cameras.
            Make.Object("Normal", rig.transform).AddComponent<CameraStateNormal>();
            Make.Object("Action", rig.transform).AddComponent<CameraStateAction>();
            Make.Object("RotateWithMouse", rig.transform).AddComponent<CameraStateRotateWithMouse>();
            Make.Object("Inventory", rig.transform).AddComponent<CameraStateInventory>();
            Make.Object("Placement", rig.transform).AddComponent<CameraStatePlacement>();
            Make.Object("StartsToMoveObject", rig.transform).AddComponent<CameraStateStartsToMoveObject>();
            Make.Object("MovingObject", rig.transform).AddComponent<CameraStateMovingObject>();

            GameObject cursors = Make.Object("CursorHandler");
            cursors.AddComponent<CursorHandler>();
            // One cursor object per listed id, named by the id's text; the texture gets the same
            // name.
            foreach (CursorId id in new[] { CursorId.MouseKeyboard_InGame, CursorId.MouseKeyboard_Inventory, CursorId.MouseKeyboard_InventoryDrop, CursorId.MouseKeyboard_PauseMenu })
            {
                CursorObject cursor = Make.Object(id.ToString(), cursors.transform).AddComponent<CursorObject>();
                cursor.cursorId = id;
                cursor.texture2D = new Texture2D(32, 32) { name = id.ToString() };
            }
            // The input detector is added only after all four cursor objects exist under the
            // handler.
            cursors.AddComponent<InputDetector>();
        }

        /// <summary>A virtual camera orbiting the player, with the components CameraObject looks up.</summary>
        private void CameraRig(string name, CameraId id, Transform parent)
        {
            GameObject go = Make.Object(name, parent);
            go.AddComponent<CameraObject>().cameraId = id;
            CinemachineCamera cinemachine = go.AddComponent<CinemachineCamera>();
            // player must already be built, or this line throws on the null field.
            cinemachine.Target.TrackingTarget = player.CameraTarget.transform;
            CinemachineOrbitalFollow orbit = go.AddComponent<CinemachineOrbitalFollow>();
            // Top orbit 9 up at radius 6, centre orbit 12 up at radius 8; the bottom orbit is left
            // as the component sets it.
            orbit.Orbits.Top = new CinemachineOrbitalFollow.Orbit { Height = 9f, Radius = 6f };
            orbit.Orbits.Center = new CinemachineOrbitalFollow.Orbit { Height = 12f, Radius = 8f };
            go.AddComponent<CinemachineRotationComposer>();
            go.AddComponent<CustomCinemachineInputController>();
            go.AddComponent<CinemachineMouseOrbit>();
        }

        private void BuildHud()
        {
            // The hold indicator is an 80 by 80 square, with its filler and fill image the same
            // size.
            GameObject hold = Make.Ui("HoldInteractIndicator", canvas, default, new Vector2(80, 80));
            GameObject filler = Make.Ui("Filler", hold.transform, default, new Vector2(80, 80));
            Image fill = Make.Image("CircleFill", filler.transform, default, new Vector2(80, 80));
            fill.raycastTarget = false;
            // A display, not a control: menu navigation passes it by.
            Make.Ui("Slider", hold.transform).AddComponent<Slider>().interactable = false;
            // The same fill image made above is handed to the indicator, so it shows the hold
            // progress on that image.
            hold.AddComponent<HoldInteractIndicator>().circleFill = fill;

            GameObject extra = Make.Ui("ExtraInteractIndicator", canvas, default, new Vector2(80, 80));
            Image movable = Make.Image("MovableIndicator", extra.transform, default, new Vector2(60, 60));
            movable.raycastTarget = false;
            // The single extra indicator child is typed as the movable-object case.
            movable.gameObject.AddComponent<ExtraInteractObject>().type = ExtraInteractType.MovableObject;
            extra.AddComponent<ExtraInteractIndicator>();

            GameObject infoSquare = Make.Ui("InfoSquare", canvas, new Vector2(0, -450), new Vector2(500, 80));
            GameObject infoObjects = Make.Ui("InfoSquareObjects", infoSquare.transform, default, new Vector2(500, 80));
            TextMeshProUGUI hotSpotName = Make.Text("HotSpotName", infoObjects.transform, "", default, new Vector2(480, 60));
            // Set returns something Set can be called on again, so both fields are assigned in one
            // chain.
            infoSquare.AddComponent<InfoSquareHandler>().Set("allObjects", infoObjects).Set("hotSpotName", hotSpotName);

            GameObject modePanel = Make.Ui("ModePanel", canvas, new Vector2(800, 480), new Vector2(300, 60));
            GameObject modes = Make.Ui("Modes", modePanel.transform, default, new Vector2(300, 60));
            // Both mode labels share one 300 by 60 slot under the same parent, so they cover each
            // other when both are shown.
            GameObject actionMode = Make.Text("ActionModePanel", modes.transform, "ACTION MODE", default, new Vector2(300, 60)).gameObject;
            GameObject pointerMode = Make.Text("PointerModePanel", modes.transform, "POINTER MODE", default, new Vector2(300, 60)).gameObject;
            modePanel.AddComponent<ModePanelHandler>()
                .Set("parentObject", modes)
                .Set("actionModePanel", actionMode)
                .Set("pointerModePanel", pointerMode)
                .Set("switchToActionModeFeedback", Make.Feedback("SwitchToActionModeFeedback", modePanel.transform))
                .Set("switchToPointerModeFeedback", Make.Feedback("SwitchToPointerModeFeedback", modePanel.transform));

            // The stats panel mirrors the mode panel across the vertical centre line: x of -800
            // against 800, the same y of 480.
            GameObject stats = Make.Ui("PlayerStats", canvas, new Vector2(-800, 480), new Vector2(300, 60));
            // The health text starts empty.
            stats.AddComponent<PlayerStatsHandler>().Set("healthText", Make.Text("HealthText", stats.transform, "", default, new Vector2(300, 60)));
        }
    }
}
