using System.Collections.Generic;
using System.Linq;
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;
using Start;
using UnityEngine;
using Xunit;
using Slot = Start.HotSpotRow.Slot;

namespace Tests
{
    /// <summary>Hotspots and the world (JOBS.md H1-H9), on the row of hotspots beside the player's path.</summary>
    public class HotSpotTests
    {
        private static HotSpot Spot(Slot slot) => GameObject.Find(slot.ToString()).GetComponent<HotSpot>();

        private static MMF_Player Feedback(Component owner, string name) => owner.transform.Find(name).GetComponent<MMF_Player>();

        /// <summary>Collects the events of one kind the game sends while the test runs.</summary>
        private static List<T> Listen<T>() where T : ZenbeNia.GameEvent
        {
            List<T> events = new List<T>();
            ZenbeNia.Events.instance.AddListener<T>(events.Add);
            return events;
        }

        [Fact]
        public void H1_HotSpotNearInFrontIsPickedOutlinedAndNamedUntilLeftBehind()
        {
            using GameRun run = new GameRun();
            HotSpot turret = Spot(Slot.Turret);

            run.Do(HotSpotRow.WalkTo(Slot.Turret));
            Assert.True(turret.GetComponent<Outline>().IsShown);
            Assert.Contains("HotSpotName: \"Portable turret\"", run.Do("screen"));
            Assert.True(Feedback(turret, "HotSpot_WobbleStart").IsPlaying);

            run.Do("move 1 0 1");
            Assert.False(turret.GetComponent<Outline>().IsShown);
            Assert.True(Feedback(turret, "HotSpot_WobbleStop").IsPlaying);
            Assert.Null(run.Visible("HotSpotName"));
            run.AssertNoExceptions();
        }

        [Fact]
        public void H8_SlideDoorOpensAndClosesThroughItsStatesAndALockedOneOnlyPlaysItsFeedback()
        {
            using GameRun run = new GameRun();
            List<RemoveCoverObjectEvent> covers = Listen<RemoveCoverObjectEvent>();
            HotSpot door = Spot(Slot.SlideDoor);
            GameObject leaf = door.transform.Find("Leaf").gameObject;

            run.Do(HotSpotRow.WalkTo(Slot.SlideDoor), "press Interact");
            Assert.Equal(HotSpotStateId.IsOpening, door.CurrentState);
            Assert.Equal("SlideDoorCover", covers.Single().CoverId);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Opened, door.CurrentState);
            Assert.False(leaf.activeSelf);

            run.Do("press Interact", "wait 0.6");
            Assert.Equal(HotSpotStateId.Closed, door.CurrentState);
            Assert.True(leaf.activeSelf);

            HotSpot locked = Spot(Slot.LockedSlideDoor);
            run.Do("move 1 0 1", "press Interact");
            Assert.True(Feedback(locked, "LockedFeedback").IsPlaying);
            run.Do("wait 0.6");
            Assert.Equal(HotSpotStateId.Locked, locked.CurrentState);
            Assert.Single(covers);
            run.AssertNoExceptions();
        }

        [Fact]
        public void H9_GramophoneOverridesTheMusicWhileOnAndTheTurretShootsWhileOn()
        {
            using GameRun run = new GameRun();
            List<OverrideBackgroundMusicEvent> music = Listen<OverrideBackgroundMusicEvent>();

            run.Do(HotSpotRow.WalkTo(Slot.Gramophone), "press Interact", "wait 0.3");
            Assert.Contains("OFF", run.Do("screen"));
            run.Do("press MultipleActionMenu.ActivatePositive", "wait 0.6");
            Assert.Contains("main state: Playing", run.Do("state"));
            Assert.Equal(OverrideBackgroundMusicType.StartPlayingOverriden, music.Single().Type);
            Assert.Equal("HS_ID_Gramophone", music[0].OverrideId);
            run.Do("press Interact", "wait 0.3", "click ToggleActivatedMenuItem", "wait 0.6");
            Assert.Equal(OverrideBackgroundMusicType.StopPlayingOverriden, music.Last().Type);
            Assert.Equal(HotSpotStateId.Deactivated, Spot(Slot.Gramophone).CurrentState);

            Weapon gun = Spot(Slot.Turret).GetComponentInChildren<Weapon>();
            run.Do("move 1 0 1", "press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 0.3");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            run.Do("wait 1.5");
            Assert.True(Object.FindObjectsByType<Projectile>(FindObjectsSortMode.None).Length >= 2);
            run.Do("press Interact", "wait 0.3", "press MultipleActionMenu.ActivatePositive", "wait 1");
            Assert.Equal(Weapon.WeaponStates.WeaponIdle, gun.WeaponState.CurrentState);
            Assert.Equal(HotSpotStateId.Deactivated, Spot(Slot.Turret).CurrentState);
            run.AssertNoExceptions();
        }
    }
}
