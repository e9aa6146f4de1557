using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>Game flow and menus (JOBS.md G1-G6).</summary>
    public class GameFlowTests
    {
        [Fact]
        public void G1_LevelStartsFadesInAndShowsTheDemoMenuOnlyOnce()
        {
            using GameRun run = new GameRun(closeDemoMenu: false);

            Assert.Contains("ScreenFader: LAST changed state to: FadeIn", run.Output);
            Assert.False(Object.FindFirstObjectByType<ScreenFader>().GetComponent<Image>().enabled);
            Assert.NotNull(run.Visible("DemoMenuPanel"));
            string paused = run.Do("state");
            Assert.Contains("main state: Playing", paused);
            Assert.Contains("input maps on: DuringPause", paused);

            run.Do("press DuringPause.ClosePauseMenu", "wait 0.5");
            Assert.Null(run.Visible("DemoMenuPanel"));
            Assert.Contains("input maps on: PlayerControls", run.Do("state"));

            run.Do("press Pause", "click RestartButton", "wait 2");
            Assert.Contains("fadeInBlackScreenDone", run.Output);
            Assert.Null(run.Visible("DemoMenuPanel"));
            string restarted = run.Do("state");
            Assert.Contains("main state: Playing", restarted);
            Assert.Contains("input maps on: PlayerControls", restarted);
            run.AssertNoExceptions();
        }
    }
}
