/*
 * Checks three frame-driven parts of the gui layer: event listeners on a MonoEventDispatcher,
 * XLater's call-later queue and Delay timeouts. The frame tests start with Engine.Reset and then
 * move time forward only through Engine.Frame or Engine.Frames, so each assertion sees an exact
 * frame count.
 */
using System.Collections.Generic;
using framework.gui;
using framework.utils;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Event = com.jallevia.events.Event;

namespace tests
{
    [Collection("engine")]
    public class EventTests
    {
        [Fact]
        public void ListenerGetsItsEventUntilRemoved()
        {
            MonoEventDispatcher mono = new GameObject("dispatcher").AddComponent<MonoEventDispatcher>();
            List<Event> got = new List<Event>();
            // The delegate is kept in a variable so that the same instance can later be passed to
            // RemoveEventListener.
            System.Action<Event> listener = e => got.Add(e);
            mono.AddEventListener("ping", listener);

            Event sent = new Event("ping");
            mono.DispatchEvent(sent);
            // A dispatch of another type, through the string overload, must not reach the ping
            // listener.
            mono.DispatchEvent("other");
            Assert.Equal(new[] { sent }, got);

            mono.RemoveEventListener("ping", listener);
            mono.DispatchEvent("ping");
            // The count is still one, so after removal a new ping no longer reaches that delegate.
            Assert.Single(got);
        }

        [Fact]
        public void CallLaterRunsOnceOnTheNextFrame()
        {
            Engine.Reset();
            MonoEventObject frame = new GameObject("frame").AddComponent<MonoEventObject>();
            XLater later = new XLater(frame);
            int calls = 0;
            System.Action f = () => calls++;
            later.CallLater(f);
            // The same delegate is queued twice before any frame, yet the assertions below expect
            // exactly one call, and none on later frames.
            later.CallLater(f);
            Assert.Equal(0, calls);

            Engine.Frame();
            Assert.Equal(1, calls);
            Engine.Frames(3);
            Assert.Equal(1, calls);
            Assert.Empty(Engine.Exceptions);
        }

        [Fact]
        public void DelayFiresAfterItsTimeOrFrames()
        {
            Engine.Reset();
            Delay delay = new Delay(new GameObject("frame").AddComponent<MonoFrameObject>());
            List<string> fired = new List<string>();
            // A zero-second timeout fires at once, inside SetTimeOut, before any frame runs.
            delay.SetTimeOut(() => fired.Add("now"), 0f);
            // The true flag makes 3 a count of frames: after 2 frames it has not fired, and on the
            // third it does.
            delay.SetTimeOut(() => fired.Add("frames"), 3, true);
            delay.SetTimeOut(() => fired.Add("seconds"), 0.5f);
            Assert.Equal(new[] { "now" }, fired);

            Engine.Frames(2);
            Assert.Equal(new[] { "now" }, fired);
            Engine.Frame();
            Assert.Equal(new[] { "now", "frames" }, fired);
            // Thirteen more frames, sixteen in all, are what this test relies on to cover the
            // 0.5-second timeout.
            Engine.Frames(13);
            Assert.Equal(new[] { "now", "frames", "seconds" }, fired);
        }
    }
}
