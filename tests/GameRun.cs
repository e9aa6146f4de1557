using System;
using System.IO;
using Start;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One run of the start program: the host builds the level's scene and the test types commands, as a player
    /// would at the console. The persistent data folder is a fresh temporary one.
    /// </summary>
    internal sealed class GameRun : IDisposable
    {
        private readonly StringWriter output = new StringWriter();

        public Host Host { get; }
        public string DataPath { get; }

        /// <param name="closeDemoMenu">Closes the demo menu the first scene shows, as most jobs start in play.</param>
        public GameRun(bool closeDemoMenu = true)
        {
            DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataPath);
            Host = new Host(DataPath, output);
            Host.Start();
            Do("wait 1");
            if (closeDemoMenu)
            {
                Do("click LetsGoButton", "wait 0.5");
            }
        }

        /// <summary>Runs the commands and returns what they printed.</summary>
        public string Do(params string[] commands)
        {
            int from = output.GetStringBuilder().Length;
            foreach (string command in commands)
            {
                Host.Execute(command);
            }
            return output.GetStringBuilder().ToString(from, output.GetStringBuilder().Length - from);
        }

        public string Output => output.ToString();

        /// <summary>The visible UI object with that name, or null.</summary>
        public GameObject Visible(string name) => Host.FindUi(name);

        /// <summary>The text shown by the visible UI object with that name.</summary>
        public string Text(string name) => Visible(name).GetComponent<TMPro.TMP_Text>().text;

        /// <summary>No MonoBehaviour message, coroutine or input callback threw during the run.</summary>
        public void AssertNoExceptions()
        {
            Assert.True(EngineLoop.ExceptionCount == 0, "exceptions were logged:\n" + output);
        }

        public void Dispose()
        {
            Debug.Output = Console.Out;
            try
            {
                Directory.Delete(DataPath, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
