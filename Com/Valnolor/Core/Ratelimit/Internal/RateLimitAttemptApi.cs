/*
 * Wraps any Java object that implements the attempt interface when no more specific managed class
 * fits. The first time a property is read, it looks up its Java getter on the object's runtime
 * class and caches the ID for that instance. The static n_ callbacks let Java read the same
 * properties from a managed implementation. Validate, the constructor and Dispose manage the
 * global class reference that every lookup depends on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Ratelimit.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitAttemptApi']"
	[Register ("com/valnolor/core/ratelimit/internal/RateLimitAttemptApi", DoNotGenerateAcw=true)]
	internal class IRateLimitAttemptApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi {
		/// <summary>
		/// Handle of the interface type, used to test whether a handle may be wrapped; it is
		/// distinct from the per-instance class_ref.
		/// </summary>
		static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass { get { return class_ref; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is valid from construction
		/// until Dispose.
		/// </summary>
		nint class_ref;

		public static IRateLimitAttemptApi? GetObject (nint handle, JniHandleOwnership transfer)
		{
			// Defers to Java.Lang.Object.GetObject, which can reuse an existing peer or pick the
			// wrapper type for the handle.
			return global::Java.Lang.Object.GetObject<IRateLimitAttemptApi> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Fails before the base constructor runs, with a message that names the handle's real
			// Java class and the interface it does not implement.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.ratelimit.internal.RateLimitAttemptApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset to zero so that repeated Dispose calls do not free the global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRateLimitAttemptApiInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAttemptDelayMillis;
#pragma warning disable 0169
		static Delegate GetGetAttemptDelayMillisHandler ()
		{
			// Cached so that one delegate instance serves all native calls and is not collected
			// while Java may still use it.
			if (cb_getAttemptDelayMillis == null)
				cb_getAttemptDelayMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAttemptDelayMillis);
			return cb_getAttemptDelayMillis;
		}

		static long n_GetAttemptDelayMillis (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AttemptDelayMillis;
		}
#pragma warning restore 0169

		IntPtr id_getAttemptDelayMillis;
		public long AttemptDelayMillis {
			get {
				// Lazy lookup; zero means the method ID has not yet been resolved on class_ref.
				if (id_getAttemptDelayMillis == IntPtr.Zero)
					id_getAttemptDelayMillis = JNIEnv.GetMethodID (class_ref, "getAttemptDelayMillis", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getAttemptDelayMillis);
			}
		}

		static Delegate? cb_isAttemptAfterDelayAllowed;
#pragma warning disable 0169
		static Delegate GetIsAttemptAfterDelayAllowedHandler ()
		{
			if (cb_isAttemptAfterDelayAllowed == null)
				cb_isAttemptAfterDelayAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttemptAfterDelayAllowed);
			return cb_isAttemptAfterDelayAllowed;
		}

		static bool n_IsAttemptAfterDelayAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAttemptAfterDelayAllowed;
		}
#pragma warning restore 0169

		IntPtr id_isAttemptAfterDelayAllowed;
		public bool IsAttemptAfterDelayAllowed {
			get {
				if (id_isAttemptAfterDelayAllowed == IntPtr.Zero)
					id_isAttemptAfterDelayAllowed = JNIEnv.GetMethodID (class_ref, "isAttemptAfterDelayAllowed", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAttemptAfterDelayAllowed);
			}
		}

		static Delegate? cb_isAttemptAllowed;
#pragma warning disable 0169
		static Delegate GetIsAttemptAllowedHandler ()
		{
			if (cb_isAttemptAllowed == null)
				cb_isAttemptAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttemptAllowed);
			return cb_isAttemptAllowed;
		}

		static bool n_IsAttemptAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAttemptAllowed;
		}
#pragma warning restore 0169

		IntPtr id_isAttemptAllowed;
		public bool IsAttemptAllowed {
			get {
				if (id_isAttemptAllowed == IntPtr.Zero)
					id_isAttemptAllowed = JNIEnv.GetMethodID (class_ref, "isAttemptAllowed", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAttemptAllowed);
			}
		}

		/// <summary>
		/// Keyed by the interface's JNI name, so java_class_ref names the interface while member
		/// calls go through class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/ratelimit/internal/RateLimitAttemptApi", typeof (IRateLimitAttemptApiInvoker));
	}
}
