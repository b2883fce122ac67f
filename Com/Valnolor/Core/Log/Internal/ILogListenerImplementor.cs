/*
 * Bridges the Java listener callback to a managed event: the constructor creates the Java peer
 * before storing sender, and each OnLog call wraps the LogItem in LogEventArgs and invokes Handler
 * with that sender, doing nothing while no handler is attached.
 */
#pragma warning disable 1591

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("mono/com/valnolor/core/log/internal/LogListenerImplementor")]
	internal sealed partial class ILogListenerImplementor : global::Java.Lang.Object, global::Com.Valnolor.Core.Log.Internal.ILogListener {
		object sender;

		public ILogListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/core/log/internal/LogListenerImplementor", "()V"),
			global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Valnolor.Core.Log.Internal.LogEventArgs> Handler;
#pragma warning disable 0169
		public unsafe void OnLog (global::Com.Valnolor.Core.Log.Internal.LogItem p0)
		{
			// Reading Handler into a local once means a handler removed between the null check and
			// the call cannot make the call fail.
			global::System.EventHandler<global::Com.Valnolor.Core.Log.Internal.LogEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Valnolor.Core.Log.Internal.LogEventArgs (p0));
		}
#pragma warning restore 0169

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal static bool __IsEmpty (ILogListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
