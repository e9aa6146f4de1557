using MoreMountains.Tools;
using MoreMountains.TopDownEngine;
using Unity.Behavior;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Combat (JOBS.md C1-C6).</summary>
    public class CombatTests
    {
        private static T Find<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

        [Fact]
        public void C5_BallDroidDetectsChasesAndJumpsAtThePlayerThenExplodes()
        {
            using GameRun run = new GameRun();
            Vector3 start = GameObject.Find("BallDroid").transform.position;

            run.Do("move -0.3 1 2.5", "wait 2");
            GameObject ball = GameObject.Find("BallDroid");
            Assert.Equal("Player", Find<AIBrain>("BallDroid").Target.name);
            Assert.True(Vector3.Distance(start, ball.transform.position) > 2f, "it walked toward the player");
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
            Assert.Contains("HealthText: \"38/100\"", run.Do("screen"));

            run.Do("move 0.85 0.53 1.5", "wait 2");
            Assert.Equal("JumpAttack", Find<AIBrain>("Droid").CurrentState.StateName);
            Assert.Contains("main state: PlayerDead", run.Do("state"));
            Assert.NotNull(run.Visible("GameOverScreenPanel"));
            Assert.Contains("HealthText: \"0/100\"", run.Do("screen"));
            run.AssertNoExceptions();
        }
    }
}
