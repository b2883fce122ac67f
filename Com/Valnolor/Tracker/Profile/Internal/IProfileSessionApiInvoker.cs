/*
 * Wraps a Java object that implements the profile session interface so managed code can call it,
 * and supplies static callbacks for calls going the other way. Each managed member looks up a JNI
 * method ID on first use against the object's runtime class, keeps it in an instance field, and
 * calls the Java method through JNIEnv. Each n_ callback finds the managed object behind the Java
 * this reference and forwards to the same interface member. Its Get...Handler method builds the
 * marshalling delegate once and reuses it. The constructor must finish before any member call,
 * because every lookup reads the class reference the constructor creates and Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/profile/internal/ProfileSessionApi", DoNotGenerateAcw=true)]
	internal class IProfileSessionApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi {
		/// <summary>
		/// Peer metadata keyed by the Java interface name. java_class_ref resolves to that
		/// interface's class, which Validate checks against, while member calls use class_ref
		/// instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileSessionApi", typeof (IProfileSessionApiInvoker));

		/// <summary>
		/// The handle is owned by _members, so this class reads it but never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped Java object's own runtime class, created in the
		/// constructor and released in Dispose. Every GetMethodID call below resolves against it,
		/// so each lookup finds the implementing class's method.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or wraps it. transfer says whether this
		/// call takes over ownership of the JNI reference.
		/// </summary>
		public static global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument. A handle whose object does not implement the Java
		/// interface therefore fails with InvalidCastException before any peer is built or any
		/// class reference is taken, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileSessionApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once, because the zeroed field makes a
		/// repeated Dispose skip the delete. The base call then releases the wrapped object's own
		/// reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileSessionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has set Handle. GetObjectClass yields a local
			// reference that is valid only in the current JNI frame. Promoting it to a global
			// reference keeps it usable in later calls. The local reference is dropped at once so
			// it does not take up a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getPausePayload calls, null until
		/// GetGetPausePayloadHandler first runs.
		/// </summary>
		static Delegate? cb_getPausePayload;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same instance afterwards, so each
		/// wrapper delegate is built once and shared by all instances.
		/// </summary>
		static Delegate GetGetPausePayloadHandler ()
		{
			if (cb_getPausePayload == null)
				cb_getPausePayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPausePayload);
			return cb_getPausePayload;
		}

		/// <summary>
		/// Uses DoNotTransfer because native__this belongs to the calling JNI frame. The returned
		/// handle is a new local reference for Java to receive, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetPausePayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PausePayload);
		}
#pragma warning restore 0169

		static Delegate? cb_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
#pragma warning disable 0169
		static Delegate GetSetPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler ()
		{
			if (cb_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == null)
				cb_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_);
			return cb_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		}

		/// <summary>
		/// The payload argument is also borrowed from the caller, so neither reference is taken
		/// over. A Java null arrives as IntPtr.Zero and becomes a null property value.
		/// </summary>
		static void n_SetPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PausePayload = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs start as IntPtr.Zero, which marks them as not yet looked up. Each is resolved
		/// on its first use and then reused by this instance.
		/// </summary>
		IntPtr id_getPausePayload;
		IntPtr id_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? PausePayload {
			get {
				if (id_getPausePayload == IntPtr.Zero)
					id_getPausePayload = JNIEnv.GetMethodID (class_ref, "getPausePayload", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to
				// GetObject, which takes ownership so the local reference is not left behind, and
				// a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (JNIEnv.CallObjectMethod (Handle, id_getPausePayload), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == IntPtr.Zero)
					id_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNIEnv.GetMethodID (class_ref, "setPausePayload", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V");
				// stackalloc keeps the one-element argument array on the stack. It lives only for
				// this call, which is all CallVoidMethod needs.
				JValue* __args = stackalloc JValue [1];
				// Null is passed as a Java null. Any other value must be a Java.Lang.Object to
				// expose a handle, and the cast throws InvalidCastException if it is not.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_, __args);
			}
		}

		static Delegate? cb_getWindowCount;
#pragma warning disable 0169
		static Delegate GetGetWindowCountHandler ()
		{
			if (cb_getWindowCount == null)
				cb_getWindowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowCount);
			return cb_getWindowCount;
		}

		/// <summary>
		/// Returns the Java long unchanged, since jlong and C# long are both 64-bit.
		/// </summary>
		static long n_GetWindowCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowCount;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowCount_J;
#pragma warning disable 0169
		static Delegate GetSetWindowCount_JHandler ()
		{
			if (cb_setWindowCount_J == null)
				cb_setWindowCount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWindowCount_J);
			return cb_setWindowCount_J;
		}

		/// <summary>
		/// Writes the incoming Java long straight into the managed implementation's property.
		/// </summary>
		static void n_SetWindowCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WindowCount = p0;
		}
#pragma warning restore 0169

		IntPtr id_getWindowCount;
		IntPtr id_setWindowCount_J;
		/// <summary>
		/// "J" in both signatures is the JNI code for long, so values are read and written as
		/// 64-bit numbers with no conversion.
		/// </summary>
		public unsafe long WindowCount {
			get {
				if (id_getWindowCount == IntPtr.Zero)
					id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getWindowCount);
			}
			set {
				if (id_setWindowCount_J == IntPtr.Zero)
					id_setWindowCount_J = JNIEnv.GetMethodID (class_ref, "setWindowCount", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowCount_J, __args);
			}
		}

		static Delegate? cb_isWindowPauseSent;
#pragma warning disable 0169
		static Delegate GetIsWindowPauseSentHandler ()
		{
			if (cb_isWindowPauseSent == null)
				cb_isWindowPauseSent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsWindowPauseSent);
			return cb_isWindowPauseSent;
		}

		/// <summary>
		/// The JNI boolean arrives here as a C# bool and is handed back unchanged.
		/// </summary>
		static bool n_IsWindowPauseSent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowPauseSent;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowPauseSent_Z;
#pragma warning disable 0169
		static Delegate GetSetWindowPauseSent_ZHandler ()
		{
			if (cb_setWindowPauseSent_Z == null)
				cb_setWindowPauseSent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWindowPauseSent_Z);
			return cb_setWindowPauseSent_Z;
		}

		static void n_SetWindowPauseSent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WindowPauseSent = p0;
		}
#pragma warning restore 0169

		IntPtr id_isWindowPauseSent;
		IntPtr id_setWindowPauseSent_Z;
		/// <summary>
		/// The getter's Java name uses the is prefix, and its signature code "Z" means boolean. The
		/// setter keeps the set prefix.
		/// </summary>
		public unsafe bool WindowPauseSent {
			get {
				if (id_isWindowPauseSent == IntPtr.Zero)
					id_isWindowPauseSent = JNIEnv.GetMethodID (class_ref, "isWindowPauseSent", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isWindowPauseSent);
			}
			set {
				if (id_setWindowPauseSent_Z == IntPtr.Zero)
					id_setWindowPauseSent_Z = JNIEnv.GetMethodID (class_ref, "setWindowPauseSent", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowPauseSent_Z, __args);
			}
		}

		static Delegate? cb_getWindowStartTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetWindowStartTimeMillisHandler ()
		{
			if (cb_getWindowStartTimeMillis == null)
				cb_getWindowStartTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowStartTimeMillis);
			return cb_getWindowStartTimeMillis;
		}

		/// <summary>
		/// Passes the Java long through unchanged. Any unit or time base is whatever the Java
		/// implementation uses.
		/// </summary>
		static long n_GetWindowStartTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowStartTimeMillis;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowStartTimeMillis_J;
#pragma warning disable 0169
		static Delegate GetSetWindowStartTimeMillis_JHandler ()
		{
			if (cb_setWindowStartTimeMillis_J == null)
				cb_setWindowStartTimeMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWindowStartTimeMillis_J);
			return cb_setWindowStartTimeMillis_J;
		}

		static void n_SetWindowStartTimeMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WindowStartTimeMillis = p0;
		}
#pragma warning restore 0169

		IntPtr id_getWindowStartTimeMillis;
		IntPtr id_setWindowStartTimeMillis_J;
		/// <summary>
		/// Uses the same pattern as WindowCount. Each value passes through as-is, so any range
		/// checking is left to the Java side.
		/// </summary>
		public unsafe long WindowStartTimeMillis {
			get {
				if (id_getWindowStartTimeMillis == IntPtr.Zero)
					id_getWindowStartTimeMillis = JNIEnv.GetMethodID (class_ref, "getWindowStartTimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getWindowStartTimeMillis);
			}
			set {
				if (id_setWindowStartTimeMillis_J == IntPtr.Zero)
					id_setWindowStartTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setWindowStartTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowStartTimeMillis_J, __args);
			}
		}

		static Delegate? cb_getWindowStateActiveCount;
#pragma warning disable 0169
		static Delegate GetGetWindowStateActiveCountHandler ()
		{
			if (cb_getWindowStateActiveCount == null)
				cb_getWindowStateActiveCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWindowStateActiveCount);
			return cb_getWindowStateActiveCount;
		}

		static int n_GetWindowStateActiveCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowStateActiveCount;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowStateActiveCount_I;
#pragma warning disable 0169
		static Delegate GetSetWindowStateActiveCount_IHandler ()
		{
			if (cb_setWindowStateActiveCount_I == null)
				cb_setWindowStateActiveCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWindowStateActiveCount_I);
			return cb_setWindowStateActiveCount_I;
		}

		static void n_SetWindowStateActiveCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WindowStateActiveCount = p0;
		}
#pragma warning restore 0169

		IntPtr id_getWindowStateActiveCount;
		IntPtr id_setWindowStateActiveCount_I;
		/// <summary>
		/// "I" marks a 32-bit Java int, so this counter is int rather than long like the other
		/// numeric properties.
		/// </summary>
		public unsafe int WindowStateActiveCount {
			get {
				if (id_getWindowStateActiveCount == IntPtr.Zero)
					id_getWindowStateActiveCount = JNIEnv.GetMethodID (class_ref, "getWindowStateActiveCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWindowStateActiveCount);
			}
			set {
				if (id_setWindowStateActiveCount_I == IntPtr.Zero)
					id_setWindowStateActiveCount_I = JNIEnv.GetMethodID (class_ref, "setWindowStateActiveCount", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowStateActiveCount_I, __args);
			}
		}

		static Delegate? cb_getWindowUptimeMillis;
#pragma warning disable 0169
		static Delegate GetGetWindowUptimeMillisHandler ()
		{
			if (cb_getWindowUptimeMillis == null)
				cb_getWindowUptimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowUptimeMillis);
			return cb_getWindowUptimeMillis;
		}

		static long n_GetWindowUptimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowUptimeMillis;
		}
#pragma warning restore 0169

		static Delegate? cb_setWindowUptimeMillis_J;
#pragma warning disable 0169
		static Delegate GetSetWindowUptimeMillis_JHandler ()
		{
			if (cb_setWindowUptimeMillis_J == null)
				cb_setWindowUptimeMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWindowUptimeMillis_J);
			return cb_setWindowUptimeMillis_J;
		}

		static void n_SetWindowUptimeMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WindowUptimeMillis = p0;
		}
#pragma warning restore 0169

		IntPtr id_getWindowUptimeMillis;
		IntPtr id_setWindowUptimeMillis_J;
		/// <summary>
		/// Uses the same long pattern again, with both method IDs cached separately on first use.
		/// </summary>
		public unsafe long WindowUptimeMillis {
			get {
				if (id_getWindowUptimeMillis == IntPtr.Zero)
					id_getWindowUptimeMillis = JNIEnv.GetMethodID (class_ref, "getWindowUptimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getWindowUptimeMillis);
			}
			set {
				if (id_setWindowUptimeMillis_J == IntPtr.Zero)
					id_setWindowUptimeMillis_J = JNIEnv.GetMethodID (class_ref, "setWindowUptimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setWindowUptimeMillis_J, __args);
			}
		}

		static Delegate? cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Forwards a Java load call to the managed implementation. The call has no arguments and
		/// no result.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}
#pragma warning restore 0169

		IntPtr id_load;
		/// <summary>
		/// No argument array is needed, so CallVoidMethod gets only the handle and the method ID.
		/// </summary>
		public unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate? cb_shutdown_Z;
#pragma warning disable 0169
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		/// <summary>
		/// The JNI boolean argument arrives as a C# bool and is forwarded as-is.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}
#pragma warning restore 0169

		IntPtr id_shutdown_Z;
		/// <summary>
		/// Passes the single boolean flag as a one-element JValue array. What the flag means is
		/// decided by the Java implementation.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

	}
}
