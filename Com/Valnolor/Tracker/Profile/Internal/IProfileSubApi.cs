using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for connecting to a profile sub-api.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileSubApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileSubApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileSubApiInvoker")]
	public interface IProfileSubApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// load
		/// </java-name>
		[Register ("load", "()V", "GetLoadHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSubApiInvoker, PridaTix")]
		void Load ();

		/// <java-name>
		/// shutdown
		/// </java-name>
		[Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSubApiInvoker, PridaTix")]
		void Shutdown (bool p0);
	}
}
