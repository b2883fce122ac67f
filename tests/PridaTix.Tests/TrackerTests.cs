using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Com.Valnolor.Tracker;
using Com.Valnolor.Tracker.Attribution;
using Com.Valnolor.Tracker.Deeplinks;
using Com.Valnolor.Tracker.Events;
using Com.Valnolor.Tracker.Log;
using HoL;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using StandIn;
using Xunit;

namespace PridaTix.Tests
{
    // The tracker, its events and its callbacks, through the binding's classes into the stand-in Java side.
    public class TrackerTests
    {
        /// <summary>
        /// kept and the Sleep check read this object's Props. kept looks up by a fresh Jvm.Str key,
        /// which works because string-valued JavaObjects compare and hash by class and value.
        /// </summary>
        static readonly JavaObject java_tracker = JavaSide.Instance("com/valnolor/tracker/Tracker");

        // a value the stand-in tracker keeps in its Java map of that kind
        static JavaObject kept(string kind, string name)
            => ((Dictionary<JavaObject, JavaObject>)((JavaObject)java_tracker.Props[kind]).Value)[Jvm.Str(name)];

        /// <summary>
        /// Each callback only stores its argument, so the test can inspect it after the call
        /// returns.
        /// </summary>
        class Listener : Java.Lang.Object, IRetrievedAttributionListener, IProcessedDeeplinkListener
        {
            public IAttributionApi attribution;
            public IDeeplinkApi deeplink;
            public void OnRetrievedAttribution(IAttributionApi p0) { attribution = p0; }
            public void OnProcessedDeeplink(IDeeplinkApi p0) { deeplink = p0; }
        }

        [Fact]
        public void Starting_the_app_starts_the_tracker_with_the_app_guid_of_its_settings()
        {
            // Other tests also call startWithAppGuid, and Assert.Single at 577 must count only
            // this launch's call.
            JavaSide.ClearCalls();
            // the game runs until its window closes: once the launcher's game has run a frame, ask it to exit
            PropertyInfo running = typeof(Game).GetProperty("Instance", BindingFlags.Static | BindingFlags.NonPublic);
            // The closer waits for a Game1 instance other than this one that has counted elapsed
            // time, so it only asks to exit after the launched game has run a frame.
            object before = running.GetValue(null);
            Game1 game = null;
            var closer = new Thread(() => { while ((game = running.GetValue(null) as Game1) == before || game == null || game.total_ms == 0) Thread.Sleep(10); game.Exit(); }) { IsBackground = true };
            // games disposed by earlier tests leave their GL contexts in MonoGame's queue for the next run loop, which
            // would delete them after their windows are gone (a crash in the GL driver): drop them first
            ((System.Collections.IList)typeof(GraphicsDevice).GetField("_disposeContexts", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
            // Started before StartLauncher, which does not return until the game exits.
            closer.Start();
            AndroidHost.Program.StartLauncher(typeof(Activity1).Assembly);
            // Join makes sure game holds the launched instance before it is disposed.
            closer.Join();
            game.Dispose();

            using JsonDocument settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "settings.json")));
            JavaCall start = Assert.Single(JavaSide.CallsOf("startWithAppGuid"));
            Assert.Equal(settings.RootElement.GetProperty("TrackerAppGuid").GetString(), start.Arg<string>(1));
            // Argument 0 is the Java object bound to the launched Activity1, so the activity is
            // what gets passed as the tracker's context.
            Assert.IsType<Activity1>(((JavaObject)start.Args[0]).Peer);
            Assert.True(Tracker.Instance.IsStarted);
        }

        [Fact]
        public void The_tracker_is_started_until_shutdown_and_gives_its_device_id_and_version()
        {
            ITrackerApi tracker = Tracker.Instance;
            tracker.StartWithAppGuid(null, "guid-1");
            Assert.True(tracker.IsStarted);
            Assert.False(string.IsNullOrEmpty(tracker.DeviceId));
            // Two reads must give the same DeviceId.
            Assert.Equal(tracker.DeviceId, Tracker.Instance.DeviceId);
            Assert.False(string.IsNullOrEmpty(tracker.Version));
            tracker.Shutdown(null, false);
            Assert.False(tracker.IsStarted);
        }

        [Fact]
        public void The_tracker_keeps_identity_links_privacy_status_sleep_and_log_level()
        {
            ITrackerApi tracker = Tracker.Instance;
            tracker.RegisterIdentityLink("player", "p-42");
            tracker.SetPrivacyProfileStatus("ads", true);
            tracker.SetSleep(true);
            tracker.SetLogLevel(LogLevel.Warn);
            Assert.Equal("p-42", kept("IdentityLinks", "player").Value);
            Assert.Equal(true, kept("PrivacyProfileStatus", "ads").Value);
            Assert.Equal(true, java_tracker.Props["Sleep"]);
            // [^1] takes the latest setLogLevel, since other tests record calls to it too.
            Assert.Equal(LogLevel.Warn, JavaSide.CallsOf("setLogLevel")[^1].Arg<LogLevel>(0));
        }

        [Fact]
        public void Attribution_and_deeplink_come_back_to_the_csharp_listener()
        {
            ITrackerApi tracker = Tracker.Instance;
            // Test order is not fixed and the shutdown test stops the tracker, so it is started
            // again here.
            tracker.StartWithAppGuid(null, "guid-1");
            var listener = new Listener();
            tracker.RetrieveAttribution(listener);
            // Asserted right after the call, so the callback must have run before
            // RetrieveAttribution returns.
            Assert.True(listener.attribution.IsRetrieved);
            tracker.ProcessDeeplink("pridatix://zone/3", 5.0, listener);
            Assert.Equal("pridatix://zone/3", listener.deeplink.Destination);
        }

        [Fact]
        public void An_event_built_by_name_is_sent_with_its_values()
        {
            JavaSide.ClearCalls();
            IEventApi e = Event.BuildWithEventName("level_up").SetLevel("3").SetCustomValue("gold", 120L);
            Assert.Equal("level_up", e.EventName);
            e.Send();
            Events.Instance.SendWithEvent(e);
            JavaObject sent = Assert.Single(JavaSide.CallsOf("send")).Target;
            Assert.Equal("3", sent.Props["Level"].ToString());
            // Same: sendWithEvent must get the very Java object that send was called on.
            Assert.Same(sent, JavaSide.CallsOf("sendWithEvent")[0].Args[0]);
        }
    }
}
