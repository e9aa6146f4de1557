// The scene's presentation: music, covers and a ceiling, camera areas, telephone poles and wires, effects and their
// pools, the small world scripts (each where it runs), the vehicle and the small UI bits.
using System.Collections.Generic;
using System.Linq;
using AshVP;
using MoreMountains.Tools;
using TMPro;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.UI;

namespace Start
{
    internal partial class SceneBuilder
    {
        /// <summary>The layer of the world's trigger volumes, which only the player's body sets off.</summary>
        private const int PlayerTriggerLayer = 15;

        partial void BuildPresentation()
        {
            // The layer collision settings: the trigger volumes meet only the player.
            LayerMask.DefineLayer(PlayerTriggerLayer, "PlayerTrigger");
            for (int layer = 0; layer < 32; layer++)
            {
                Physics.IgnoreLayerCollision(PlayerTriggerLayer, layer, layer != LayerMask.NameToLayer("Player"));
            }
            GameObject music = Make.Object("MusicHandler");
            music.AddComponent<MusicHandler>();
            MusicObject track = Make.Object("Subfobia_3", music.transform).AddComponent<MusicObject>();
            track.musicId = MusicId.Subfobia_3;
            track.audioClip = Clip("Subfobia_3", 180f);
            track.loop = true;
            track.volume = 0.8f;

            BuildCovers();

            // South of the start: the action camera area, a room whose ceiling hides while the player is in, the
            // explore camera area.
            Box("ActionCameraArea", new Vector3(0f, 1f, -15f), new Vector3(10f, 2f, 2f), true).AddComponent<CameraArea>().Set("cameraAreaId", CameraAreaId.ActionArea);
            Box("ExploreCameraArea", new Vector3(0f, 1f, -45f), new Vector3(10f, 2f, 2f), true).AddComponent<CameraArea>().Set("cameraAreaId", CameraAreaId.ExploreArea);
            GameObject ceiling = Make.Object("Ceiling", null, new Vector3(0f, 3f, -30f));
            ceiling.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Universal Render Pipeline/Lit"));
            Box("CeilingTrigger", new Vector3(0f, 1f, -30f), new Vector3(6f, 2f, 6f), true).AddComponent<ShowCeilingHandler>()
                .Set("ceilingRenderer", ceiling.GetComponent<MeshRenderer>()).Set("instantNoFade", true);

            BuildTelephonePoles();
            BuildEffects();
            BuildWorldScripts();
            BuildVehicle();
            BuildUiBits();
        }

        /// <summary>The cover handler; each cover in the scene (over a room behind a door) gets a material it can fade.</summary>
        private void BuildCovers()
        {
            Make.Object("CoverObjectHandler").AddComponent<CoverObjectHandler>();
            Material coverMaterial = new Material(Shader.Find("Universal Render Pipeline/Lit")) { name = "Cover" };
            foreach (CoverObject cover in Object.FindObjectsByType<CoverObject>(FindObjectsInactive.Include, FindObjectsSortMode.None))
            {
                Renderer renderer = cover.GetComponent<Renderer>() ?? cover.gameObject.AddComponent<MeshRenderer>();
                if (renderer.material == null) renderer.SetMaterials(new List<Material> { coverMaterial });
            }
        }

        /// <summary>Four poles in a row far west, wired by the manager; a wind line spans the gap it leaves.</summary>
        private void BuildTelephonePoles()
        {
            GameObject manager = Make.Object("TelephonePoleManager", null, new Vector3(-60f, 0f, 0f));
            manager.AddComponent<LineRenderer>();
            List<TelephonePole> poles = new List<TelephonePole>();
            for (int i = 0; i < 4; i++)
            {
                TelephonePole pole = Make.Object("TelephonePole" + i, manager.transform, new Vector3(0f, 0f, -30f + 20f * i)).AddComponent<TelephonePole>();
                pole.connectionPoints = new[] { Make.Object("PointA", pole.transform, new Vector3(-0.5f, 7f, 0f)), Make.Object("PointB", pole.transform, new Vector3(0.5f, 7f, 0f)) };
                poles.Add(pole);
            }
            manager.AddComponent<TelephonePoleManager>();

            WindLine wind = Make.Object("WindLine", manager.transform).AddComponent<WindLine>();
            wind.gameObject.AddComponent<LineRenderer>();
            wind.pole1 = poles[1].connectionPoints[0].transform;
            wind.pole2 = poles[2].connectionPoints[0].transform;
        }

        /// <summary>
        /// The effect handler, the resource handler's pools (the hotspots part made the handler), and walls whose hits
        /// and destruction take feedbacks from them.
        /// </summary>
        private void BuildEffects()
        {
            Make.Object("EffectHandler").AddComponent<EffectHandler>();
            ResourceHandler resources = Object.FindFirstObjectByType<ResourceHandler>(FindObjectsInactive.Include);
            foreach ((PoolId id, GameObject pooled) in new[] { (PoolId.Feedback_hittingWood, Assets.WoodHit.gameObject), (PoolId.WoodObjectDestroyed, Assets.WoodDebris) })
            {
                SimpleObjectPoolerOwn pool = Make.Object(id + "Pool", resources.transform).AddComponent<SimpleObjectPoolerOwn>();
                pool.poolId = id;
                pool.GameObjectToPool = pooled;
                pool.PoolSize = 3;
                pool.PoolCanExpand = false;
            }

            // Shootable walls under the temporary wall handler, south-west of the start: a wooden crate and a plank wall.
            GameObject walls = Make.Object("TempWalls");
            walls.AddComponent<TempWallHandler>();
            foreach ((string name, Vector3 at) in new[] { ("WoodenCrate", new Vector3(-6f, 0.75f, -6f)), ("PlankWall", new Vector3(-8f, 1f, -10f)) })
            {
                GameObject wall = Box(name, at, new Vector3(1.5f, 1.5f, 1.5f), false, walls.transform);
                wall.layer = LayerMask.NameToLayer("Obstacles");
                wall.AddComponent<ReactOnProjectile>().Set("healthPoints", 3);
                ReactActionSpawnMMFPlayer hit = wall.AddComponent<ReactActionSpawnMMFPlayer>();
                hit.objectToSpawn = Assets.WoodHit;
                hit.randomScaleRange = Vector2.one;
                // Destroyed, the wall spawns the debris feedback and goes.
                ReactActionSpawnMMFPlayer destroyed = wall.AddComponent<ReactActionSpawnMMFPlayer>().Set("type", ReactOnProjectileType.DESTROYED);
                destroyed.objectToSpawn = Assets.WoodDestroyed;
                destroyed.randomScaleRange = Vector2.one;
                wall.AddComponent<ReactActionDisableObject>().Set("type", ReactOnProjectileType.DESTROYED);
            }
        }

        /// <summary>The small world scripts, south-east of the start, and the ones that sit on the player.</summary>
        private void BuildWorldScripts()
        {
            FootstepController steps = player.gameObject.AddComponent<FootstepController>();
            steps.decalPrefab = Assets.Footprint;
            steps.alignToTransform = player.CharacterModel.transform;
            ParticleSystem shells = Make.Object("ShellParticles", player.transform, new Vector3(0.3f, 1.2f, 0.5f)).AddComponent<ParticleSystem>();
            shells.gameObject.AddComponent<ShellCollision>().soundClip = Clip("ShellDrop", 0.3f);
            Make.Object("PlayerSpotlight", null, new Vector3(0f, 6f, -3f)).AddComponent<OffsetFollower>().target = player.transform;
            Make.Object("RigidbodyWakeUpHandler").AddComponent<RigidbodyWakeUpHandler>();

            // A radio behind a pillar: muffled while the pillar is in the way, silent while something is in the
            // quiet zone.
            AudioSource radio = Make.Object("Radio", null, new Vector3(12f, 1f, -12f)).AddComponent<AudioSource>();
            radio.clip = Clip("RadioSong", 120f);
            radio.loop = true;
            radio.Play();
            AudioHighPassFilter muffle = radio.gameObject.AddComponent<AudioHighPassFilter>();
            muffle.enabled = false;
            ActivateOnStay stay = radio.gameObject.AddComponent<ActivateOnStay>();
            stay.player = player.transform;
            stay.audioSource = radio;
            stay.highPassFilter = muffle;
            stay.obstacleLayer = LayerMask.GetMask("Obstacles");
            Box("Pillar", new Vector3(9f, 1f, -9f), new Vector3(3f, 2f, 3f), false).layer = LayerMask.NameToLayer("Obstacles");
            Box("QuietZone", new Vector3(12f, 1f, -22f), new Vector3(4f, 2f, 4f), true).AddComponent<SoundColliderHandler>().Set("soundToSilence", radio);

            GameObject buoy = Make.Object("Buoy", null, new Vector3(20f, 0.5f, -5f));
            buoy.transform.rotation = Quaternion.Euler(0f, 0f, 30f);
            buoy.AddComponent<SphereCollider>().radius = 0.5f;
            buoy.AddComponent<Rigidbody>();
            buoy.AddComponent<MaintainZeroLocalZRotation>();

            ParticleSystem fire = Make.Object("Fire", null, new Vector3(20f, 0f, -20f)).AddComponent<ParticleSystem>();
            ParticleSystem sparks = Make.Object("Sparks", fire.transform).AddComponent<ParticleSystem>();
            fire.gameObject.AddComponent<RandomParticleRate>().Set("mainParticleObject", fire.gameObject).Set("sub1ParticleObject", sparks.gameObject);

            GameObject box = Box("TempContainer", new Vector3(25f, 1f, -12f), new Vector3(3f, 2f, 3f), true);
            TempContainer container = box.AddComponent<TempContainer>();
            container.soundOpenCointainer = box.AddComponent<AudioSource>();
            container.soundCloseCointainer = box.AddComponent<AudioSource>();
            container.animator = box.AddComponent<Animator>();

            BuildBottleAndWall();
        }

        /// <summary>A bottle that breaks when a bullet goes through it: its shards fly and knock bricks out of the wall behind.</summary>
        private void BuildBottleAndWall()
        {
            GameObject wall = Make.Object("BreakableWall", null, new Vector3(18f, 0f, -10f));
            GameObject bricks = Make.Object("Breakables", wall.transform);
            for (int i = 0; i < 12; i++)
            {
                Box("Brick" + i, default, new Vector3(2f, 1f, 0.5f), false, bricks.transform).transform.localPosition = new Vector3(-5f + 2f * (i % 6), 0.5f + i / 6, 0f);
            }
            wall.AddComponent<NewBreakableWall>();

            GameObject bottle = Make.Object("Bottle", null, new Vector3(18f, 1f, -8f));
            SphereCollider glass = bottle.AddComponent<SphereCollider>();
            glass.radius = 0.4f;
            glass.isTrigger = true;
            GameObject shards = Make.Object("BottleShards", bottle.transform);
            shards.AddComponent<RandomForceOnAwake>().Set("forceMagnitude", 2f).Set("torqueMagnitude", 1f);
            for (int i = 0; i < 3; i++)
            {
                GameObject shard = Make.Object("Shard" + i, shards.transform, new Vector3(0.1f * i, 0f, 0f));
                shard.AddComponent<SphereCollider>().radius = 0.05f;
                shard.AddComponent<Rigidbody>();
                shard.AddComponent<RandomForce>().Set("minForce", 1f).Set("maxForce", 3f).Set("minTorque", 0.5f).Set("maxTorque", 1f);
            }
            shards.AddComponent<ProjectileTest>().wall = wall.GetComponent<NewBreakableWall>();
            shards.SetActive(false);
            ProjectileCollisionDetector detector = bottle.AddComponent<ProjectileCollisionDetector>();
            detector.chanceSomethingHappens = 1f;
            detector.replaceOnDeath = true;
            detector.originalObject = Make.Object("BottleModel", bottle.transform);
            detector.replaceObject = shards;
            detector.hitSound = bottle.AddComponent<AudioSource>();
            detector.hitSound.clip = Clip("GlassBreak", 0.5f);
        }

        /// <summary>A car south-west of the start: E inside its trigger swaps the player's camera for the car's, E again swaps back.</summary>
        private void BuildVehicle()
        {
            GameObject car = Box("Car", new Vector3(-28f, 0.75f, -28f), new Vector3(2f, 1.5f, 4f), false);
            ChangeControll control = Box("CarEnterZone", new Vector3(-28f, 1f, -28f), new Vector3(8f, 2f, 8f), true).AddComponent<ChangeControll>();
            control.vehicleTransform = car.transform;
            control.car = car.AddComponent<carController>();
            control.carRB = car.AddComponent<Rigidbody>();
            control.getOutPosition = Make.Object("GetOutPosition", car.transform, new Vector3(0f, -0.75f, 5f)).transform;
            control.playerCam = GameObject.Find("NormalCamera");
            control.carCamGameObject = Make.Object("CarCamera");
            control.CMCam = control.carCamGameObject.AddComponent<CinemachineCamera>();
            control.carCamGameObject.AddComponent<CinemachineOrbitalFollow>().Orbits.Center = new CinemachineOrbitalFollow.Orbit { Height = 6f, Radius = 10f };
            control.carCamGameObject.AddComponent<CinemachineRotationComposer>();
            control.carCamGameObject.SetActive(false);
        }

        /// <summary>
        /// The version in a corner, a quit button on the pause menu, the quick slots' key numbers, hover colours on the
        /// buttons with a label.
        /// </summary>
        private void BuildUiBits()
        {
            Text version = Make.Ui("VersionText", canvas, new Vector2(880, -510), new Vector2(120, 40)).AddComponent<Text>();
            version.raycastTarget = false;
            version.gameObject.AddComponent<VersionText>();

            GameObject quit = Make.Image("QuitGameButton", canvas.Find("PauseMenu/PauseMenuPanel"), new Vector2(0, -300), new Vector2(300, 60)).gameObject;
            QuitGameButton quitGame = quit.AddComponent<QuitGameButton>();
            quit.AddComponent<Button>().onClick.AddListener(quitGame.buttonPressed);
            Make.Text("Label", quit.transform, "QUIT GAME", default, new Vector2(280, 50));
            foreach (InventorySlotOwn slot in canvas.GetComponentsInChildren<QuickInventoryDisplay>(true).SelectMany(d => d.GetComponentsInChildren<InventorySlotOwn>(true)))
            {
                Text number = Make.Ui("FavoriteNumber", slot.transform, new Vector2(-28, 28), new Vector2(24, 24)).AddComponent<Text>();
                number.raycastTarget = false;
                number.gameObject.AddComponent<FavoriteNumber>();
            }
            foreach (Button button in canvas.GetComponentsInChildren<Button>(true))
            {
                if (button.GetComponentInChildren<TextMeshProUGUI>(true) != null) button.gameObject.AddComponent<ButtonTextColorChange>();
            }
        }

        /// <summary>An object with a box collider: a solid block, or a trigger volume on the player trigger layer.</summary>
        private static GameObject Box(string name, Vector3 position, Vector3 size, bool trigger, Transform parent = null)
        {
            GameObject go = Make.Object(name, parent, position);
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.size = size;
            box.isTrigger = trigger;
            if (trigger) go.layer = PlayerTriggerLayer;
            return go;
        }

        private static AudioClip Clip(string name, float seconds) => AudioClip.Create(name, (int)(seconds * 44100), 2, 44100, false);
    }
}
