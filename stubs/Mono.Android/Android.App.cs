// Stand-in for the Android host: Android.App types (Activity, ActivityAttribute), the Android types the
// binding passes around (Context, Intent, SharedPreferences, Uri, Bitmap, Drawable, Bundle) as plain
// Java objects of the simulated JVM, and a placeholder type in each Android namespace that the game's files
// import and use nothing of. Activity does nothing on its own here: stubs/AndroidHost
// creates the launcher activity and calls OnCreate, as Android would.
using System;
using Android.Runtime;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool AlwaysRetainTaskState { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		public Activity () { }
		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// OnCreate is empty in this stub, while Android's Activity.onCreate does the activity's
		/// base setup, and Android throws if a subclass does not call it; here a subclass that
		/// skips the base call loses nothing.
		/// </summary>
		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		/// <summary>
		/// SetContentView does nothing in this stub, while Android's Activity shows the given view
		/// as the activity's content; here nothing is shown.
		/// </summary>
		public virtual void SetContentView (View view)
		{
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public Context () { }
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
	}

	[Register ("android/content/SharedPreferences$OnSharedPreferenceChangeListener", "", "")]
	public interface ISharedPreferencesOnSharedPreferenceChangeListener : IJavaObject
	{
		void OnSharedPreferenceChanged (ISharedPreferences sharedPreferences, string key);
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		public Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		public Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
		public Drawable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode { SingleInstance = 3 }

	public enum ScreenOrientation { FullUser = 13 }

	[Flags]
	public enum ConfigChanges { Keyboard = 16, KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024 }
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
	}
}

namespace Android.Views.InputMethods { internal static class StandInNamespace { } }
namespace Android.Widget { internal static class StandInNamespace { } }
namespace Android.Telephony { internal static class StandInNamespace { } }
namespace Android.Util { internal static class StandInNamespace { } }
namespace Android.Text.Format { internal static class StandInNamespace { } }
