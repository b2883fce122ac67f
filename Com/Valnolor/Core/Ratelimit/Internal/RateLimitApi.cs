/*
 * Wraps any Java object that implements the rate-limit interface when no more specific managed
 * class matches it. In the C#-to-Java direction, each property and Attempt looks up its Java
 * method ID on the object's own runtime class once, caches it in an instance field, then calls
 * through JNIEnv. The static n_ callbacks serve the reverse direction: Java calls into a managed
 * implementation, and each callback finds the managed object and reads or sets the matching
 * member. The constructor must obtain a global reference to the runtime class before any call can
 * work, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Ratelimit.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']"
	[Register ("com/valnolor/core/ratelimit/internal/RateLimitApi", DoNotGenerateAcw=true)]
	internal class IRateLimitApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi {
		/// <summary>
		/// Handle of the interface type itself; only Validate uses it, to check instances, and
		/// unlike class_ref it is shared and never deleted here.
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
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; every GetMethodID below resolves against it.
		/// </summary>
		nint class_ref;

		public static IRateLimitApi? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRateLimitApi> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs before the base constructor because it is evaluated as that constructor's
			// argument. A handle whose object does not implement the interface therefore throws
			// InvalidCastException naming its actual Java class, and no peer is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.ratelimit.internal.RateLimitApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRateLimitApiInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// it is promoted to a global one so it lives as long as this wrapper, and the local
			// one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isRateDisabled;
#pragma warning disable 0169
		static Delegate GetIsRateDisabledHandler ()
		{
			// Built once and cached in a static field so the same delegate stays reachable for as
			// long as native code may call it.
			if (cb_isRateDisabled == null)
				cb_isRateDisabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRateDisabled);
			return cb_isRateDisabled;
		}

		static bool n_IsRateDisabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the Java caller; GetObject only finds or
			// creates the managed object for it.
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRateDisabled;
		}
#pragma warning restore 0169

		IntPtr id_isRateDisabled;
		public bool IsRateDisabled {
			get {
				// The method ID is looked up on first use and kept for later calls; zero marks it
				// as not yet resolved.
				if (id_isRateDisabled == IntPtr.Zero)
					id_isRateDisabled = JNIEnv.GetMethodID (class_ref, "isRateDisabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isRateDisabled);
			}
		}

		static Delegate? cb_isRateLimited;
#pragma warning disable 0169
		static Delegate GetIsRateLimitedHandler ()
		{
			if (cb_isRateLimited == null)
				cb_isRateLimited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRateLimited);
			return cb_isRateLimited;
		}

		static bool n_IsRateLimited (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRateLimited;
		}
#pragma warning restore 0169

		IntPtr id_isRateLimited;
		public bool IsRateLimited {
			get {
				if (id_isRateLimited == IntPtr.Zero)
					id_isRateLimited = JNIEnv.GetMethodID (class_ref, "isRateLimited", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isRateLimited);
			}
		}

		static Delegate? cb_isRateUnlimited;
#pragma warning disable 0169
		static Delegate GetIsRateUnlimitedHandler ()
		{
			if (cb_isRateUnlimited == null)
				cb_isRateUnlimited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRateUnlimited);
			return cb_isRateUnlimited;
		}

		static bool n_IsRateUnlimited (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRateUnlimited;
		}
#pragma warning restore 0169

		IntPtr id_isRateUnlimited;
		public bool IsRateUnlimited {
			get {
				if (id_isRateUnlimited == IntPtr.Zero)
					id_isRateUnlimited = JNIEnv.GetMethodID (class_ref, "isRateUnlimited", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isRateUnlimited);
			}
		}

		static Delegate? cb_getWindowLengthMillis;
#pragma warning disable 0169
		static Delegate GetGetWindowLengthMillisHandler ()
		{
			if (cb_getWindowLengthMillis == null)
				cb_getWindowLengthMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowLengthMillis);
			return cb_getWindowLengthMillis;
		}

		static long n_GetWindowLengthMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WindowLengthMillis;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowLengthMillis_J;
#pragma warning disable 0169
		static Delegate GetSetWindowLengthMillis_JHandler ()
		{
			if (cb_setWindowLengthMillis_J == null)
				cb_setWindowLengthMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWindowLengthMillis_J);
			return cb_setWindowLengthMillis_J;
		}

		static void n_SetWindowLengthMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java-supplied long through the managed setter, so a managed
			// implementation receives the same value Java passed.
			__this.WindowLengthMillis = p0;
		}
#pragma warning restore 0169

		IntPtr id_getWindowLengthMillis;
		IntPtr id_setWindowLengthMillis_J;
		/// <summary>
		/// Getter and setter cache separate method IDs because they are distinct Java methods, with
		/// signatures "()J" and "(J)V".
		/// </summary>
		public unsafe long WindowLengthMillis {
			get {
				if (id_getWindowLengthMillis == IntPtr.Zero)
					id_getWindowLengthMillis = JNIEnv.GetMethodID (class_ref, "getWindowLengthMillis", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getWindowLengthMillis);
			}
			set {
				if (id_setWindowLengthMillis_J == IntPtr.Zero)
					id_setWindowLengthMillis_J = JNIEnv.GetMethodID (class_ref, "setWindowLengthMillis", "(J)V");
				// JValue is the argument type JNIEnv.CallVoidMethod takes; its single slot carries
				// the long.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowLengthMillis_J, __args);
			}
		}

		static Delegate? cb_attempt;
#pragma warning disable 0169
		static Delegate GetAttemptHandler ()
		{
			if (cb_attempt == null)
				cb_attempt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Attempt);
			return cb_attempt;
		}

		static IntPtr n_Attempt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI handle, since a local reference is
			// what a native method returns to Java.
			return JNIEnv.ToLocalJniHandle ( __this.Attempt ());
		}
#pragma warning restore 0169

		IntPtr id_attempt;
		public global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi Attempt ()
		{
			if (id_attempt == IntPtr.Zero)
				id_attempt = JNIEnv.GetMethodID (class_ref, "attempt", "()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;");
			// CallObjectMethod returns a local reference, and TransferLocalRef moves its ownership
			// to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (JNIEnv.CallObjectMethod  (Handle, id_attempt), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Registered under the interface name, so java_class_ref resolves to the interface while
		/// member calls go through class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/ratelimit/internal/RateLimitApi", typeof (IRateLimitApiInvoker));
	}
}
