/*
 * Drives the game through GameRun command scripts (press, down and up, move, mouse, wait) and
 * checks combat results on live scene objects: ammo texts, aiming, destructible reactions,
 * explosions, enemy AI, player health, and carrying or placing items. Each test builds its own
 * run, disposes it through using, and ends with AssertNoExceptions after its gameplay checks.
 * Objects are looked up by name after the commands have run, so a destroyed object shows up as a
 * null GameObject.Find. Listeners on feedback OnComplete events and on the event bus are attached
 * just before the step they observe, so earlier steps are not counted.
 */
using System.Globalization;
using System.Linq;
using MoreMountains.Feedbacks;
using MoreMountains.InventoryEngine;
using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Combat: firing, aiming, reactions to bullets and explosions, enemies, player health.</summary>
    public class CombatTests
    {
        /// <summary>
        /// If no object has the name, GetComponent is called on null and the test fails right there
        /// instead of at a later assert.
        /// </summary>
        private static T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

        /// <summary>
        /// Counts only objects active in the hierarchy whose name matches exactly, so spawned
        /// copies have to be asked for with their "(Clone)" suffix.
        /// </summary>
        private static int Count(string name) => EngineLoop.AllGameObjects.Count(g => g.name == name && g.activeInHierarchy);

        /// <summary>A run in play with the hand gun equipped (quick slot 1) and loaded.</summary>
        private static GameRun Armed()
        {
            GameRun run = new GameRun();
            // The wait gives the equip step time to finish, so the magazine and total texts are
            // filled before the first assert.
            run.Do("press PlayerControls.QuickInventory_Pos1", "wait 1.5");
            return run;
        }

        /// <summary>Points the mouse at an object of the world (a unit above its foot).</summary>
        private static string MouseAt(string name)
        {
            // Aims a unit above the object's pivot instead of at its foot.
            Vector3 p = Camera.main.WorldToScreenPoint(GameObject.Find(name).transform.position + Vector3.up);
            // The invariant culture keeps '.' as the decimal separator in the command under any
            // machine culture.
            return string.Format(CultureInfo.InvariantCulture, "mouse {0} {1}", p.x, p.y);
        }

        [Fact]
        public void C1_ShotsSpendTheInventorysAmmoAndReloadRefillsTheMagazine()
        {
            using GameRun run = Armed();
            // Worked numbers: 24 rounds in the inventory with 12 in the magazine; two shots give
            // 10/12 and TOTAL 22, and the inventory line reads Ammo9MMx22. Shots spend the
            // inventory directly, and reload only refills the magazine, so the total stays at 22.
            Assert.Equal("12/12", run.Text("AmmoLeftInMag"));
            Assert.Equal("TOTAL 24", run.Text("AmmoTotal"));

            run.Do("press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            Assert.Equal("10/12", run.Text("AmmoLeftInMag"));
            Assert.Equal("TOTAL 22", run.Text("AmmoTotal"));
            Assert.Contains("1:Ammo9MMx22", run.Do("state"));

            run.Do("press PlayerControls.Reload", "wait 1.5");
            Assert.Contains("Reload", run.Output);
            Assert.Equal("12/12", run.Text("AmmoLeftInMag"));
            Assert.Equal("TOTAL 22", run.Text("AmmoTotal"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void C2_AutoAimPicksTheEnemyInFrontAndTheMouseAimsOnTheGround()
        {
            using GameRun run = Armed();
            // AutoAim is held down across the three shots, which is why the marker can be checked
            // while it is held; it is released at the end of the next line.
            run.Do("move 0.3 1 2", "down AutoAim", "wait 0.1");
            Assert.NotNull(run.Visible("AutoAimMarker"));
            run.Do("press Shoot", "wait 0.3", "press Shoot", "wait 0.3", "press Shoot", "wait 0.3", "up AutoAim");
            Assert.Null(GameObject.Find("Droid"));

            using GameRun mouse = Armed();
            // Mouse aiming is checked only after the action mode is toggled on.
            mouse.Do("press PlayerControls.ToggleActionMode", "wait 0.5");
            mouse.Do(MouseAt("Barrel"), "press Shoot", "wait 0.3");
            // A negative x on the gun's forward vector shows the gun turned toward the barrel on
            // the left before the second shot destroys the barrel.
            Assert.True(GameObject.Find("HandGunWeapon").transform.forward.x < -0.3f, "the gun turned left to the barrel");
            mouse.Do("press Shoot", "wait 0.3");
            Assert.Null(GameObject.Find("Barrel"));
            mouse.AssertNoExceptions();
        }

        [Fact]
        public void C3_ShotCrateAndLampRunTheirHitThenDestroyedReactions()
        {
            using GameRun run = Armed();
            run.Do("press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            // One bullet hole is spawned per shot: 2 after two shots and 3 after the third, which
            // also destroys the crate.
            Assert.Equal(2, Count("BulletHole(Clone)"));
            Assert.True(Find<AudioSource>("Crate").isPlaying);
            // After two hits the crate only plays its hit sound and keeps its model; the third hit
            // removes it and leaves CrateBroken with no parent.
            Assert.True(GameObject.Find("Crate").transform.Find("Model").gameObject.activeSelf);

            run.Do("press Shoot", "wait 0.3");
            Assert.Equal(3, Count("BulletHole(Clone)"));
            Assert.Null(GameObject.Find("Crate"));
            Assert.Null(GameObject.Find("CrateBroken").transform.parent);
            // Single fails if there is no 9mm ammo item in the scene or more than one, so the
            // crate's loot has to be the only one; its pile holds 6 rounds.
            ItemObject loot = Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Single(i => i.itemId == ItemId.Ammo9MM);
            Assert.Equal(6, loot.HotSpot.getHotSpotState().ItemPile.amount);

            // The street lamp's hotspot: a hit puts it out, the third one disables it.
            HotSpot lamp = Find<HotSpot>("StreetLamp");
            run.Do("move 1 0 0.47", "press Shoot", "wait 0.3");
            // A single hit only moves the lamp to Deactivating; the two further hits on the next
            // line are what disable its hotspot and collider.
            Assert.Equal(HotSpotStateId.Deactivating, lamp.CurrentState);
            run.Do("press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            Assert.False(lamp.HotspotEnabled);
            Assert.False(lamp.GetComponent<Collider>().enabled);
            run.AssertNoExceptions();
        }

        [Fact]
        public void C4_ShotBarrelExplodesDamagesWithinItsRadiusAndSetsOffTheNextBarrel()
        {
            using GameRun run = Armed();
            bool fuseLit = false;
            // The listener goes on before the shots so that Barrel2's fuse being lit by the first
            // explosion is caught.
            GameObject.Find("Barrel2").transform.Find("FuseFeedback").GetComponent<MMF_Player>().Events.OnComplete.AddListener(() => fuseLit = true);
            run.Do("move -1 0 0.43", "move 0 1 0.6", "press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            Assert.Null(GameObject.Find("Barrel"));
            Assert.Null(GameObject.Find("Crate"));
            Assert.True(GameObject.Find("CrateBroken").transform.position.x > 0.1f, "the explosion pushed the pieces");
            // Each explosion costs the player 20 health here: 100 to 80 from the first barrel,
            // then 80 to 60 when Barrel2 goes off after its fuse delay.
            Assert.Equal("80/100", run.Text("HealthText"));
            Assert.True(fuseLit);
            Assert.NotNull(GameObject.Find("Barrel2"));

            run.Do("wait 1");
            Assert.Null(GameObject.Find("Barrel2"));
            Assert.Equal("60/100", run.Text("HealthText"));
            // One explosion effect is spawned per barrel, two in all.
            Assert.Equal(2, Count("ExplosionEffect(Clone)"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void C5_BallDroidDetectsChasesAndJumpsAtThePlayerThenExplodes()
        {
            using GameRun run = new GameRun();
            // The start position is taken before any command, so the distance below measures how
            // far the droid walked.
            Vector3 start = GameObject.Find("BallDroid").transform.position;

            run.Do("move -0.3 1 2.5", "wait 2");
            GameObject ball = GameObject.Find("BallDroid");
            Assert.Equal("Player", Find<AIBrain>("BallDroid").Target.name);
            Assert.True(Vector3.Distance(start, ball.transform.position) > 2f, "it walked toward the player");
            // During the jump the droid is a non-kinematic rigidbody and its Character component
            // is off.
            Assert.False(ball.GetComponent<Rigidbody>().isKinematic, "it jumps as a physics body");
            Assert.False(ball.GetComponent<Character>().enabled);

            run.Do("wait 1");
            Assert.Contains("Ball colliding with: Player", run.Output);
            Assert.Null(GameObject.Find("BallDroid"));
            Assert.NotNull(GameObject.Find("ExplosionEffect(Clone)"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void C6_EnemyTouchesShowOnTheHealthTextAndDeathShowsTheGameOverScreen()
        {
            using GameRun run = new GameRun();

            run.Do("move -0.3 1 2.5", "wait 3");
            // The screen dump is searched for the exact health text after three seconds of enemy
            // touches.
            Assert.Contains("HealthText: \"38/100\"", run.Do("screen"));

            run.Do("move 0.85 0.53 1.5", "wait 2");
            // Killing the player is checked together with the Droid's brain still in its
            // JumpAttack state, the main state PlayerDead and the game over panel.
            Assert.Equal("JumpAttack", Find<AIBrain>("Droid").CurrentState.StateName);
            Assert.Contains("main state: PlayerDead", run.Do("state"));
            Assert.NotNull(run.Visible("GameOverScreenPanel"));
            Assert.Contains("HealthText: \"0/100\"", run.Do("screen"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H10_HeldInteractCarriesTheBackpackWhichDropsOnlyWhereItFitsAndTheGunComesBackLoaded()
        {
            using GameRun run = Armed();
            int dropped = 0;
            // Counts DroppedMovingObjectEvent on the global event bus; it has to stay 0 while the
            // backpack is held inside the crate and become 1 after the real drop.
            ZenbeNia.Events.instance.AddListener<DroppedMovingObjectEvent>(e => dropped++);
            run.Do("press Shoot", "wait 0.3", "move -1 0 0.4", "down Interact", "wait 0.5");
            // Half a second into the hold, the circle fill has to be part way, neither empty nor
            // full.
            Assert.InRange(Object.FindFirstObjectByType<HoldInteractIndicator>().circleFill.fillAmount, 0.2f, 0.8f);

            run.Do("wait 1", "up Interact");
            Transform backpack = GameObject.Find("BackpackOnFloor").transform;
            Assert.Equal("MoveObjectParent", backpack.parent.name);
            Assert.Equal(CameraModeId.MovingObject, CameraManager.Instance.CameraModeId);
            Assert.Equal("CarryHands", GameCommon.Instance.PlayerCharacter.getCurrentWeapon().WeaponName);

            // Held inside the crate, it stays in the hands.
            run.Do("move 1 0 0.42", "move 0 1 0.52", "press Shoot", "wait 0.3");
            Assert.Equal("MoveObjectParent", backpack.parent.name);
            Assert.Equal(0, dropped);

            run.Do("move 0 -1 0.52", "press Shoot", "wait 1.5");
            Assert.Null(backpack.parent);
            // Precision 1 compares to one decimal place, so the backpack has to rest at about 0.15
            // height on the floor.
            Assert.Equal(0.15f, backpack.position.y, 1);
            Assert.Equal(1, dropped);
            Assert.Equal(CameraModeId.Action, CameraManager.Instance.CameraModeId);
            // The single shot fired at the start leaves 11 of 12 rounds once the gun replaces the
            // carry hands.
            Assert.Equal("11/12", run.Text("AmmoLeftInMag"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H11_PlaceableMachineShowsAGhostThatFollowsAndShootPlacesACopyTakenFromTheInventory()
        {
            using GameRun run = new GameRun();
            run.Do("move 0 1 0.4", "press Interact", "wait 1", "press PlayerControls.QuickInventory_Pos5", "move 1 0 0.3");
            ItemObject ghost = GameObject.Find("PlaceableObjectParent").GetComponentInChildren<ItemObject>();
            Assert.Equal(ItemId.Machine1, ghost.itemId);
            Assert.Equal(ItemMode.ToBePlaced, ghost.HotSpot.getHotSpotState().CurrentItemMode);
            // The ghost's position is kept from before the shot, so the placed copy can be checked
            // to land where the ghost was, to one decimal place.
            Vector3 at = ghost.transform.position;
            Assert.True(at.x > 3f, "the ghost went along, 2 in front of the player");

            run.Do("press Shoot", "wait 0.5");
            ItemObject placed = Object.FindObjectsByType<ItemObject>(FindObjectsSortMode.None).Single(i => i.itemId == ItemId.Machine1);
            Assert.Null(placed.transform.parent);
            Assert.Equal(at.x, placed.transform.position.x, 1);
            Assert.Equal(ItemMode.Normal, placed.HotSpot.getHotSpotState().CurrentItemMode);
            Assert.DoesNotContain("Machine1", run.Do("state"));
            // Placing takes the machine out of the inventory, so it no longer appears in the state
            // dump and nothing is left equipped.
            Assert.Null(GameCommon.Instance.InventoryManager.getCurrentlyEquippedItem());
            run.AssertNoExceptions();
        }

        [Fact]
        public void AutoAim_TakesTheNearestLivingEnemyInFrontOnly()
        {
            using GameRun run = new GameRun();
            run.Do("move 0.0625 1 2.8");
            AutoAimColliderCollector collector = Object.FindFirstObjectByType<AutoAimColliderCollector>();
            Assert.Equal("Droid", collector.getEnemyToAutoAimAt(Vector3.forward).name);
            // Looking backward finds no enemy, so only enemies in front are candidates.
            Assert.Null(collector.getEnemyToAutoAimAt(Vector3.back));

            Find<Health>("Droid").Kill();
            // With the Droid dead, the next candidate in front, BallDroid, is chosen.
            Assert.Equal("BallDroid", collector.getEnemyToAutoAimAt(Vector3.forward).name);
            run.AssertNoExceptions();
        }

        [Fact]
        public void DelayedDestruction_OnlyAnExplosionThatWouldKillLightsTheFuseAndOnlyOnce()
        {
            using GameRun run = new GameRun();
            ReactOnProjectile barrel = Find<ReactOnProjectile>("Barrel");
            int lit = 0;
            barrel.transform.Find("FuseFeedback").GetComponent<MMF_Player>().Events.OnComplete.AddListener(() => lit++);
            // Builds damage that carries only explosion data with the given amount, so the barrel
            // is hit as if by an explosion.
            DamageData Explosion(int damage) => new DamageData { explosionDamageData = new ExplosionDamageData { damage = damage } };

            // A 1-point explosion leaves the barrel standing and does not light the fuse.
            barrel.handleDamage(Explosion(1));
            run.Do("wait 0.1");
            Assert.Equal(0, lit);
            Assert.False(barrel.isDestroyed());

            // Two 5-point explosions in a row light the fuse once (lit is 1), and the barrel still
            // exists until the fuse delay passes.
            barrel.handleDamage(Explosion(5));
            barrel.handleDamage(Explosion(5));
            run.Do("wait 0.1");
            Assert.Equal(1, lit);
            Assert.NotNull(GameObject.Find("Barrel"));

            run.Do("wait 1");
            Assert.Null(GameObject.Find("Barrel"));
            Assert.NotNull(GameObject.Find("BarrelExplosion"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void Ammo_TheMagazineHoldsNoMoreThanTheInventoryAndAnEmptyGunDoesNotFire()
        {
            using GameRun run = new GameRun();
            // Slot 1 holds the 9mm ammo; cutting it to 5 rounds caps the magazine: two shots leave
            // 3/12, and reload cannot raise it because the total is also 3.
            Inventory.FindInventory("TrotterInventory", GameCommon.PLAYER_ID).Content[1].Quantity = 5;
            run.Do("press PlayerControls.QuickInventory_Pos1", "wait 1.5", "press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            Assert.Equal("3/12", run.Text("AmmoLeftInMag"));

            run.Do("press PlayerControls.Reload", "wait 1.5");
            Assert.Equal("3/12", run.Text("AmmoLeftInMag"));
            Assert.Equal("TOTAL 3", run.Text("AmmoTotal"));

            run.Do("press Shoot", "wait 0.3", "press Shoot", "wait 0.3", "press Shoot", "wait 0.3");
            // Spending the last 3 rounds empties the slot, which becomes null instead of holding a
            // zero stack.
            Assert.Null(Inventory.FindInventory("TrotterInventory", GameCommon.PLAYER_ID).Content[1]);
            bool reloadNeeded = false;
            // The listener is added only after the magazine is empty, so only the next, empty
            // trigger press can set it, and the text stays 0/12.
            GameObject.Find("HandGunWeapon").GetComponent<Weapon>().WeaponReloadNeededMMFeedback.Events.OnComplete.AddListener(() => reloadNeeded = true);
            run.Do("press Shoot", "wait 0.3");
            Assert.True(reloadNeeded);
            Assert.Equal("0/12", run.Text("AmmoLeftInMag"));
            run.AssertNoExceptions();
        }
    }
}
