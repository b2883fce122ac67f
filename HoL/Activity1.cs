/*
 * Launcher activity that starts the tracker with an app GUID read from settings.json, then creates
 * the game, shows its view and runs it.
 */
using System;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Com.Valnolor.Tracker;
using Microsoft.Xna.Framework;

namespace HoL
{
    /// <summary>
    /// With SingleInstance and the listed configuration changes, rotation and keyboard changes
    /// reach the running activity instead of recreating it, so OnCreate and the tracker start are
    /// not repeated for them.
    /// </summary>
    [Activity(
        Label = "PridaTix",
        MainLauncher = true,
        AlwaysRetainTaskState = true,
        LaunchMode = LaunchMode.SingleInstance,
        ScreenOrientation = ScreenOrientation.FullUser,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize
    )]
    public class Activity1 : AndroidGameActivity
    {
        private Game1 _game;
        private View _view;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The tracker starts before the game exists, and a missing or unreadable settings file
            // throws here and stops OnCreate.
            Tracker.Instance.StartWithAppGuid(this, AppGuid());

            _game = new Game1();
            _view = _game.Services.GetService(typeof(View)) as View;

            SetContentView(_view);
            _game.Run();
        }

        // the app's GUID for the tracker, from the settings file shipped with the app (HoL/settings.json)
        static string AppGuid()
        {
            using JsonDocument settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json")));
            // GetProperty throws KeyNotFoundException when the key is absent. GetString returns a
            // new string, so it stays valid after the document is disposed.
            return settings.RootElement.GetProperty("TrackerAppGuid").GetString();
        }
    }
}
