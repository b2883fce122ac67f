// Stand-in for Android's part in starting the app: loads the PridaTix assembly, finds the activity
// marked [Activity(MainLauncher = true)], creates it and calls its OnCreate, as Android would.
using System;
using System.Linq;
using System.Reflection;
using Android.App;

namespace AndroidHost
{
	public static class Program
	{
		public static Activity StartLauncher (Assembly app)
		{
			var type = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var activity = (Activity) Activator.CreateInstance (type);
			typeof (Activity).GetMethod ("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke (activity, new object[] { null });
			return activity;
		}

		public static void Main (string[] args)
		{
			StartLauncher (Assembly.Load ("PridaTix"));
		}
	}
}
