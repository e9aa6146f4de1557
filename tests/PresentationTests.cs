/*
 * Checks the presentation side of a running game: camera modes and orbit, cursor choice,
 * input-device switching, music fading around an override, the ceiling and door covers,
 * telephone-pole wires, pooled hit feedback and effects, world scripts that react to the player,
 * small UI details and the car swap. Each test owns a GameRun, sends scripted commands through
 * run.Do and asserts on scene objects looked up by name at that moment. Orbit, CameraMode and
 * MusicVolume read live values on every access, while Armed and MouseAt build the shooting setup
 * that the shot tests share.
 */
using System.Globalization;
using System.Linq;
using MoreMountains.Feedbacks;
using MoreMountains.Tools;
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.Rendering;
using Start;
using Xunit;
using ZenbeNia;

namespace Tests
{
    /// <summary>Presentation: camera, cursor, music, covers, wires, effects, world scripts, vehicle.</summary>
    public class PresentationTests
    {
        /// <summary>
        /// The Center orbit's height and radius on this component are what mode changes, zoom and
        /// camera areas alter, so the tests read them here.
        /// </summary>
        private static CinemachineOrbitalFollow Orbit => GameObject.Find("NormalCamera").GetComponent<CinemachineOrbitalFollow>();

        /// <summary>
        /// Converting the mode id to a string lets tests compare against plain names such as
        /// "Action" and "Normal".
        /// </summary>
        private static string CameraMode => Object.FindFirstObjectByType<CameraManager>().CameraModeId.ToString();

        /// <summary>
        /// Single throws unless exactly one sound is on the Music track, so a second music source
        /// would fail these tests.
        /// </summary>
        private static float MusicVolume => MMSoundManager.Instance.Sounds.Single(s => s.Track == MMSoundManager.MMSoundManagerTracks.Music).Volume;

        [Fact]
        public void P1_CameraModesZoomAndRotationFollowTheirActions()
        {
            using GameRun run = new GameRun();
            // The run starts in Action mode with a hidden cursor and an orbit height of 9.
            Assert.Equal("Action", CameraMode);
            Assert.False(Cursor.visible);
            Assert.Equal(9f, Orbit.Orbits.Center.Height, 2);

            // Toggling to Normal shows the mode panel and the in-game cursor and raises the orbit
            // to height 12 and radius 8.
            run.Do("press PlayerControls.ToggleActionMode", "wait 0.5");
            Assert.Equal("Normal", CameraMode);
            Assert.NotNull(run.Visible("ActionModePanel"));
            Assert.True(Cursor.visible);
            Assert.Equal("MouseKeyboard_InGame", Cursor.current.name);
            Assert.Equal(12f, Orbit.Orbits.Center.Height, 2);
            Assert.Equal(8f, Orbit.Orbits.Center.Radius, 2);

            // Holding rotate switches to RotateWithMouse and hides the cursor only while the
            // button is held.
            run.Do("down PlayerControls.RotateActivated", "wait 0.2");
            Assert.Equal("RotateWithMouse", CameraMode);
            Assert.False(Cursor.visible);
            run.Do("up PlayerControls.RotateActivated", "wait 0.2");
            Assert.Equal("Normal", CameraMode);
            run.Do("press PlayerControls.OpenInventory", "wait 1");
            Assert.Equal("Inventory", CameraMode);
            Assert.Equal("MouseKeyboard_Inventory", Cursor.current.name);
            run.Do("press Inventory.CloseInventory", "wait 1");
            Assert.Equal("Normal", CameraMode);

            // Zoom goes to height 9 and radius 6, and a wheel step of (0, 1) goes back out to
            // height 12.
            run.Do("press PlayerControls.Zoom", "wait 0.5");
            Assert.Equal(9f, Orbit.Orbits.Center.Height, 2);
            Assert.Equal(6f, Orbit.Orbits.Center.Radius, 2);
            run.Do("press PlayerControls.ScrollWheelAction 0 1", "wait 0.5");
            Assert.Equal(12f, Orbit.Orbits.Center.Height, 2);

            // The two-second clockwise turn is checked as a 45 to 50 degree range instead of an
            // exact value.
            run.Do("press PlayerControls.RotateClockwiseButton", "wait 2");
            Assert.InRange(Orbit.HorizontalAxis.Value, 45f, 50f);

            // Walking into the action camera area zooms in; the main camera follows the player on the orbit.
            run.Do("move 0 -1 2.5", "wait 0.5");
            Assert.Equal(9f, Orbit.Orbits.Center.Height, 2);
            Vector3 offset = Camera.main.transform.position - GameObject.FindWithTag("Player").transform.position;
            Assert.Equal(10f, offset.y, 1);
            // The offset is measured in x and z only, so the 6-unit check holds whatever angle the
            // orbit has turned to.
            Assert.Equal(6f, new Vector2(offset.x, offset.z).magnitude, 1);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P2_InputDeviceChangesSwitchTheInputModeCursorAndModePanel()
        {
            using GameRun run = new GameRun();
            run.Do("press PlayerControls.ToggleActionMode", "wait 0.5");

            // A gamepad press prints shouldAutoChangeToGamePad and switches input to Controller:
            // mode panel and cursor hidden, camera back to Action.
            string output = run.Do("pad south", "wait 0.2");
            Assert.Contains("shouldAutoChangeToGamePad", output);
            Assert.Equal(InputType.Controller, GameSettings.instance.InputType);
            Assert.Null(run.Visible("Modes"));
            Assert.False(Cursor.visible);
            Assert.Equal("Action", CameraMode);

            // A mouse click switches back to MouseKeyboard, restoring Normal mode, the panel and
            // the in-game cursor.
            run.Do("mousebutton left", "wait 0.2");
            Assert.Equal(InputType.MouseKeyboard, GameSettings.instance.InputType);
            Assert.NotNull(run.Visible("ActionModePanel"));
            Assert.Equal("Normal", CameraMode);
            Assert.Equal("MouseKeyboard_InGame", Cursor.current.name);

            // A menu overrides the cursor until it closes.
            run.Do("press Pause");
            Assert.Equal("MouseKeyboard_PauseMenu", Cursor.current.name);
            run.Do("click ResumeButton", "wait 0.5");
            Assert.Equal("MouseKeyboard_InGame", Cursor.current.name);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P3_MusicFadesInAtStartThenOutAndBackAroundAnOverride()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);
            Assert.InRange(MusicVolume, 0.1f, 0.7f);
            run.Do("wait 2.5");
            Assert.Equal(0.8f, MusicVolume, 3);

            // The gramophone, switched on and off through its menu.
            run.Do("click LetsGoButton", "wait 0.5");
            run.Do(HotSpotRow.WalkTo(HotSpotRow.Slot.Gramophone));
            // Switching the gramophone on fades the music to 0 within 2.6 seconds; switching it
            // off leaves it at 0 at first, and only after another 4.6 seconds is it back at 0.8.
            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 2.6");
            Assert.Equal(0f, MusicVolume, 3);
            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 2.5");
            Assert.Equal(0f, MusicVolume, 3);
            run.Do("wait 4.6");
            Assert.Equal(0.8f, MusicVolume, 3);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P4_TheCeilingTriggerTogglesTheCeilingAndOpeningADoorFadesItsCover()
        {
            using GameRun run = new GameRun();
            MeshRenderer ceiling = GameObject.Find("Ceiling").GetComponent<MeshRenderer>();
            // Walking five units down sets the ceiling to ShadowsOnly; going back and entering
            // again sets it to On, so each entry toggles it.
            run.Do("move 0 -1 5");
            Assert.Equal(ShadowCastingMode.ShadowsOnly, ceiling.shadowCastingMode);
            run.Do("move 0 1 5", "move 0 -1 5");
            Assert.Equal(ShadowCastingMode.On, ceiling.shadowCastingMode);

            // Back at the start, then to the slide door: opening it fades its cover.
            run.Do("move 0 1 5");
            run.Do(HotSpotRow.WalkTo(HotSpotRow.Slot.SlideDoor));
            // After 1.6 seconds the slide door's cover is fully faded while the other door's cover
            // stays opaque, and the removal is stored in the game state under the cover's name.
            run.Do("press Interact", "wait 1.6");
            Assert.Equal(0f, GameObject.Find("SlideDoorCover").GetComponent<Renderer>().material.color.a, 3);
            Assert.Equal(1f, GameObject.Find("DoorCover").GetComponent<Renderer>().material.color.a, 3);
            Assert.True(GameCommon.Instance.GameState.CoverObjectsRemoved["SlideDoorCover"]);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P5_EachPoleIsWiredToItsNearestFreePoleWithSaggingSwayingWires()
        {
            using GameRun run = new GameRun();
            LineRenderer[] wires = GameObject.Find("TelephonePoleManager").GetComponentsInChildren<LineRenderer>().Where(l => l.name.StartsWith("Line_")).ToArray();
            // The names read Line_<from>_to_<to>_Conn<n>: poles 0 to 1 and 2 to 3 each get two
            // connections, and none of the four poles is wired twice.
            Assert.Equal(new[] { "Line_TelephonePole0_to_TelephonePole1_Conn0", "Line_TelephonePole0_to_TelephonePole1_Conn1", "Line_TelephonePole2_to_TelephonePole3_Conn0", "Line_TelephonePole2_to_TelephonePole3_Conn1" }, wires.Select(w => w.name));
            Assert.All(wires, w => Assert.True(w.enabled));

            // wires[2] is pole 2's first connection, so its first point sits on that pole's
            // PointA.
            LineRenderer wire = wires[2];
            Assert.Equal(GameObject.Find("TelephonePole2").transform.Find("PointA").position, wire.GetPosition(0));
            // The height of point 5 must lie within 0.6 of 7 − 4 = 3, and half a second later the
            // point has moved, so the wire sways.
            Assert.InRange(wire.GetPosition(5).y, 7f - 4f - 0.6f, 7f - 4f + 0.6f);
            Vector3 before = wire.GetPosition(5);
            run.Do("wait 0.5");
            Assert.NotEqual(before, wire.GetPosition(5));
            Assert.True(GameObject.Find("WindLine").GetComponent<LineRenderer>().GetPosition(5).y < 7f);

            // Moved in front of pole 0, the last pole is claimed first and wires itself in turn to pole 2.
            GameObject.Find("TelephonePole3").transform.localPosition = new Vector3(0f, 0f, -35f);
            // FindAllClosestPoles is called directly to rebuild the wiring, and two frames run
            // before looking for the new line from pole 3 to pole 2.
            GameObject.Find("TelephonePoleManager").GetComponent<TelephonePoleManager>().FindAllClosestPoles();
            run.Do("frames 2");
            Assert.Contains(GameObject.Find("TelephonePoleManager").GetComponentsInChildren<LineRenderer>(), l => l.name == "Line_TelephonePole3_to_TelephonePole2_Conn1" && l.enabled);
            run.AssertNoExceptions();
        }

        /// <summary>A run in play with the hand gun equipped (quick slot 1) in pointer mode, aiming with the mouse.</summary>
        private static GameRun Armed()
        {
            GameRun run = new GameRun();
            // Waits 1.5 seconds after equipping from quick slot 1 before toggling the action mode,
            // as every shot test needs.
            run.Do("press PlayerControls.QuickInventory_Pos1", "wait 1.5", "press PlayerControls.ToggleActionMode", "wait 0.5");
            return run;
        }

        /// <summary>Points the mouse at the ground under a world object (where the mouse aim lands).</summary>
        private static string MouseAt(string name)
        {
            // The invariant culture keeps a dot as the decimal separator, so the mouse command
            // reads the same under any locale.
            Vector3 p = Host.GroundOnScreen(GameObject.Find(name).transform.position);
            return "mouse " + p.x.ToString(CultureInfo.InvariantCulture) + " " + p.y.ToString(CultureInfo.InvariantCulture);
        }

        [Fact]
        public void P6_ShotsTakeTheirHitFeedbackFromThePoolAndEffectsSpawnFromTheirPrefab()
        {
            using GameRun run = Armed();
            GameObject crate = GameObject.Find("WoodenCrate");

            // Two shots at the crate give two differently named pooled feedbacks sharing the
            // WoodHitFeedback- prefix; no instance suffixed -2 exists, and the first sits within
            // 1.5 units of the crate.
            run.Do(MouseAt("WoodenCrate"), "wait 0.3", "press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            MMF_Player[] played = crate.GetComponentsInChildren<MMF_Player>();
            Assert.Equal(2, played.Select(p => p.name).Distinct().Count());
            Assert.Null(GameObject.Find("WoodHitFeedback-2"));
            Assert.All(played, p => Assert.StartsWith("WoodHitFeedback-", p.name));
            Assert.Contains(played, p => p.IsPlaying);
            Assert.True(Vector3.Distance(crate.transform.position, played[0].transform.position) < 1.5f);

            // The third hit destroys the crate: its debris comes from its pool where the crate stood.
            run.Do("press Shoot", "wait 0.3");
            Assert.False(crate.activeSelf);
            // The debris is the first object of its pool, suffixed -0, placed within 1.5 units of
            // where the crate stood.
            GameObject debris = GameObject.Find("WoodObjectDestroyed-0");
            Assert.True(Vector3.Distance(crate.transform.position, debris.transform.position) < 1.5f);

            // Raising the event directly spawns an ItemPickup effect at (1, 0, 2) with its
            // feedback player running.
            Events.instance.Call(new PlayEffectEvent(EffectId.ItemPickup, new Vector3(1f, 0f, 2f), Quaternion.identity));
            EffectObjectMMFeedbacks effect = Object.FindFirstObjectByType<EffectObjectMMFeedbacks>();
            Assert.Equal(new Vector3(1f, 0f, 2f), effect.transform.position);
            Assert.True(effect.feedbackPlayer.IsPlaying);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P6_WithEveryBulletInFlightTheGunFiresItsFirstBulletAgain()
        {
            using GameRun run = Armed();
            // Six shots go out 0.3 seconds apart, but the pool holds five bullets, so the sixth
            // reuses Bullet-0; as the newest in flight it is the one nearest the player.
            run.Do("mouse 1800 900", "wait 0.3");
            for (int shot = 0; shot < 6; shot++)
            {
                run.Do("press Shoot", "wait 0.3");
            }

            Transform[] bullets = GameObject.Find("[MMSimpleObjectPooler] Bullet").GetComponentsInChildren<Transform>().Where(t => t.name.StartsWith("Bullet-")).ToArray();
            Assert.Equal(5, bullets.Length);
            Vector3 player = GameCommon.Instance.PlayerCharacter.transform.position;
            Assert.Equal("Bullet-0", bullets.OrderBy(b => Vector3.Distance(player, b.position)).First().name);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P7_WorldScriptsReactToThePlayerWhereTheyStand()
        {
            using GameRun run = new GameRun();
            AudioSource radio = GameObject.Find("Radio").GetComponent<AudioSource>();
            // Footprints are counted as decal projectors in the scene.
            int Footprints() => Object.FindObjectsByType<UnityEngine.Rendering.Universal.DecalProjector>(FindObjectsSortMode.None).Length;
            Assert.True(radio.GetComponent<AudioHighPassFilter>().enabled);
            Assert.InRange(Mathf.DeltaAngle(0f, GameObject.Find("Buoy").transform.localEulerAngles.z), -5f, 5f);
            // Both lines are printed at startup and are checked in the output before any command
            // is sent.
            Assert.Contains("NbrOfWalls found: 2", run.Output);
            Assert.Contains("Stored 12 breakable items", run.Output);

            // Two units to the right the radio's high-pass filter turns off, footprints appear and
            // the spotlight stands at (12, 6, −3).
            run.Do("move 1 0 2");
            Assert.False(radio.GetComponent<AudioHighPassFilter>().enabled);
            Assert.True(Footprints() > 2);
            Assert.True(Vector3.Distance(new Vector3(12f, 6f, -3f), GameObject.Find("PlayerSpotlight").transform.position) < 0.01f);
            ParticleSystem fire = GameObject.Find("Fire").GetComponent<ParticleSystem>();
            float rate = fire.emission.rateOverTime.constant;
            // Further down the radio is silent and the fire's emission rate changes, with the
            // sparks following the same rate.
            run.Do("move 0 -1 3.5");
            Assert.Equal(0f, radio.volume);
            Assert.NotEqual(rate, fire.emission.rateOverTime.constant);
            Assert.Equal(fire.emission.rateOverTime.constant, GameObject.Find("Sparks").GetComponent<ParticleSystem>().emission.rateOverTime.constant);
            // Back up and after three seconds the radio is at full volume and every footprint has
            // gone.
            run.Do("move 0 1 3.5", "wait 3");
            Assert.Equal(1f, radio.volume);
            Assert.Equal(0, Footprints());

            // The container opens and closes with E while the player stands in it.
            run.Do("move 1 0 2.1667", "move 0 -1 2", "key E");
            Animator lid = GameObject.Find("TempContainer").GetComponent<Animator>();
            Assert.Equal("Open", lid.lastPlayedState);
            run.Do("key E");
            Assert.Equal("Close", lid.lastPlayedState);

            // The engine's particle-collision message for a shell hitting the floor, and a drop's wake-up call.
            GameObject shells = GameObject.Find("ShellParticles");
            // SendToBehaviours delivers OnParticleCollision with the floor as the other object,
            // which starts the shells' audio.
            EngineLoop.SendToBehaviours(shells, "OnParticleCollision", GameObject.Find("Floor"));
            Assert.True(shells.GetComponent<AudioSource>().isPlaying);
            Rigidbody buoy = GameObject.Find("Buoy").GetComponent<Rigidbody>();
            float y = buoy.transform.position.y;
            // The wake event at the buoy's position makes it rise more than 0.02 units within five
            // frames.
            Events.instance.Call(new WakeRigidbodiesAtPointEvent(buoy.transform.position));
            run.Do("frames 5");
            Assert.True(buoy.transform.position.y > y + 0.02f);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P7_VersionQuickSlotNumbersHoverColoursAndTheQuitButton()
        {
            using GameRun run = new GameRun();
            string screen = run.Do("screen");
            Assert.Contains("VersionText: \"v0.1\"", screen);
            Assert.Contains("FavoriteNumber: \"5\"", screen);

            run.Do("press Pause");
            // Hovering the resume button's screen centre turns its text red, and moving the mouse
            // to (0, 0) turns it white again.
            Vector2 resume = UnityEngine.EventSystems.PointerDriver.ScreenCentre(run.Visible("ResumeButton"));
            run.Do(string.Format(CultureInfo.InvariantCulture, "mouse {0} {1}", resume.x, resume.y));
            Assert.Equal(Color.red, run.Visible("ResumeButton").GetComponentInChildren<TMPro.TextMeshProUGUI>().color);
            run.Do("mouse 0 0");
            Assert.Equal(Color.white, run.Visible("ResumeButton").GetComponentInChildren<TMPro.TextMeshProUGUI>().color);

            // The quit click prints Application.Quit and sets the host's QuitRequested flag.
            Assert.Contains("Application.Quit", run.Do("click QuitGameButton"));
            Assert.True(run.Host.QuitRequested);
            run.AssertNoExceptions();
        }

        [Fact]
        public void P7_AShotBottleBreaksItsShardsFlyAndKnockBricksOutOfTheWallBehind()
        {
            using GameRun run = Armed();
            GameObject bottle = GameObject.Find("Bottle");
            Transform shard = bottle.transform.Find("BottleShards/Shard0");
            Vector3 before = shard.position;

            run.Do("move 1 0 2", "move 0 -1 1");
            // The shot hides the bottle model, sends its shards flying and plays the breaking
            // sound.
            run.Do(MouseAt("Bottle"), "wait 0.3", "press Shoot", "wait 0.3");
            Assert.False(bottle.transform.Find("BottleModel").gameObject.activeSelf);
            Assert.True(shard.gameObject.activeInHierarchy);
            Assert.NotEqual(before, shard.position);
            Assert.True(bottle.GetComponent<AudioSource>().isPlaying);
            Transform bricks = GameObject.Find("BreakableWall").transform.Find("Breakables");
            // Eight of the twelve bricks remain in child order; 2, 3, 8 and 9 are the ones knocked
            // out.
            Assert.Equal(new[] { "Brick0", "Brick1", "Brick4", "Brick5", "Brick6", "Brick7", "Brick10", "Brick11" }, bricks.Cast<Transform>().Where(b => b.gameObject.activeSelf).Select(b => b.name));
            run.AssertNoExceptions();
        }

        [Fact]
        public void P8_EInsideTheCarTriggerSwapsToTheCarCameraAndBack()
        {
            using GameRun run = new GameRun();
            GameObject player = GameObject.FindWithTag("Player");

            // At the start the player is outside the car trigger, so E leaves NormalCamera live.
            run.Do("key E");
            Assert.Equal("NormalCamera", CinemachineCamera.Live.name);
            // Inside the trigger E makes CarCamera live, deactivates the player and makes the
            // car's rigidbody non-kinematic.
            run.Do("move -1 -1 5.6", "key E", "wait 0.5");
            Assert.Equal("CarCamera", CinemachineCamera.Live.name);
            Assert.False(player.activeSelf);
            Assert.False(GameObject.Find("Car").GetComponent<Rigidbody>().isKinematic);

            // E again restores the normal camera and the player, who is set at z = −23 within one
            // decimal.
            run.Do("key E", "wait 0.5");
            Assert.Equal("NormalCamera", CinemachineCamera.Live.name);
            Assert.True(player.activeSelf);
            Assert.Equal(-23f, player.transform.position.z, 1);
            run.AssertNoExceptions();
        }
    }
}
