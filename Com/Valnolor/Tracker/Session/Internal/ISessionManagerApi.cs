/*
 * Binds a Java session-manager interface for .NET Android code. Each Register attribute ties a C#
 * member to a Java method name and JNI signature, and names the handler on the invoker type that
 * routes calls coming from Java.
 */
namespace Com.Valnolor.Tracker.Session.Internal;

[global::Android.Runtime.Register ("com/valnolor/tracker/session/internal/SessionManagerApi", "", "Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker")]
public interface ISessionManagerApi : global::Android.Runtime.IJavaObject {


	bool IsStateActive {
		// The JNI signature "()Z" means no arguments and a Java boolean result.
		[global::Android.Runtime.Register ("isStateActive", "()Z", "GetIsStateActiveHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")] get;
	}

	int StateActiveCount {
		[global::Android.Runtime.Register ("getStateActiveCount", "()I", "GetGetStateActiveCountHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// "()J" returns a Java long, which maps to a 64-bit C# long.
	/// </summary>
	long UptimeMillis {
		[global::Android.Runtime.Register ("getUptimeMillis", "()J", "GetGetUptimeMillisHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// "(Z)V" takes one boolean and returns void.
	/// </summary>
	[global::Android.Runtime.Register ("setActiveStateOverride", "(Z)V", "GetSetActiveStateOverride_ZHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")]
	void SetActiveStateOverride (bool p0);

	[global::Android.Runtime.Register ("shutdown", "()V", "GetShutdownHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")]
	void Shutdown ();

	[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Valnolor.Tracker.Session.Internal.ISessionManagerApiInvoker, PridaTix")]
	void Start ();

}
