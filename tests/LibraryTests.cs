/*
 * Tests the ZenbeNia library without a game run: a zip round trip, and the event bus's delivery
 * order, removal and clearing.
 */
using System.Collections.Generic;
using Xunit;
using ZenbeNia;

namespace Tests
{
    /// <summary>The in-house library on its own: the event bus and the zipper.</summary>
    public class LibraryTests
    {
        [Fact]
        public void ZipStringThenUnzipStringGivesTheTextBack()
        {
            string text = "{\"HotSpotStates\":[1,2,3],\"Name\":\"QuickSave\"}";

            string zipped = Zipper.ZipString(text);

            // The zipped form must differ from the input, so the round trip cannot pass by handing
            // the text back untouched.
            Assert.NotEqual(text, zipped);
            Assert.Equal(text, Zipper.UnzipString(zipped));
        }

        [Fact]
        public void EventBusDeliversInOrderUntilRemovedOrCleared()
        {
            List<string> heard = new List<string>();
            Events.EventDelegate<RestartEvent> first = e => heard.Add("first");
            Events.EventDelegate<RestartEvent> second = e => heard.Add("second");
            Events.EventDelegate<UnPauseEvent> other = e => heard.Add("other");
            // The bus is a shared static instance that other tests also add listeners to, so
            // clearing it first makes the heard list depend only on this test.
            Events.Clear();
            Events.instance.AddListener(first);
            Events.instance.AddListener(second);
            Events.instance.AddListener(other);

            Events.instance.Call(new RestartEvent());
            Events.instance.RemoveListener(first);
            Events.instance.Call(new RestartEvent());
            Events.Clear();
            Events.instance.Call(new RestartEvent());
            Events.instance.Call(new UnPauseEvent());

            // Trace: the first call reaches first and then second, in the order they were added;
            // the second call reaches only second; both calls after Clear reach nothing, so other
            // is never heard.
            Assert.Equal(new[] { "first", "second", "second" }, heard);
        }
    }
}
