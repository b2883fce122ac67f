/*
 * Wraps a Java object that implements the session manager interface so managed code can call it,
 * and lets Java call managed implementations back. The constructor checks the handle's type and
 * keeps a global reference to the object's own runtime class. Each property or method looks up its
 * JNI method ID against that class on first use, caches it in a per-instance field, and calls
 * through Handle. The static n_ functions run the other way: each finds the managed peer for a
 * Java this-pointer and forwards to the matching interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Session.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/session/internal/SessionManagerApi", DoNotGenerateAcw=true)]
	internal class ISessionManagerApiInvoker : global::Java.Lang.Object, ISessionManagerApi {
		/// <summary>
		/// _members describes the interface type, and java_class_ref, taken from it, is what
		/// Validate tests handles against; class_ref below is instead the concrete class of this
		/// particular object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/session/internal/SessionManagerApi", typeof (ISessionManagerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose, where zero means released. Method IDs are resolved against it, so
		/// each lookup finds the implementing class's method.
		/// </summary>
		IntPtr class_ref;

		public static ISessionManagerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISessionManagerApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.session.internal.SessionManagerApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a repeated Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISessionManagerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native call, so it is promoted to a global one for the object's lifetime and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isStateActive;
		/// <summary>
		/// The delegate is created on the first request and then reused from the static field.
		/// </summary>
		static Delegate GetIsStateActiveHandler () => cb_isStateActive ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStateActive);

		static bool n_IsStateActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller's reference untouched; the ! only silences the
			// nullable warning and adds no check.
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStateActive;
		}

		IntPtr id_isStateActive;
		public unsafe bool IsStateActive {
			get {
				// A zero ID means the lookup has not run yet. "()Z" is the JNI signature for no
				// arguments returning a boolean.
				if (id_isStateActive == IntPtr.Zero)
					id_isStateActive = JNIEnv.GetMethodID (class_ref, "isStateActive", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isStateActive);
			}
		}

		static Delegate? cb_getStateActiveCount;
		static Delegate GetGetStateActiveCountHandler () => cb_getStateActiveCount ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStateActiveCount);

		static int n_GetStateActiveCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StateActiveCount;
		}

		IntPtr id_getStateActiveCount;
		public unsafe int StateActiveCount {
			get {
				// Same lazy lookup as IsStateActive; "()I" returns a Java int.
				if (id_getStateActiveCount == IntPtr.Zero)
					id_getStateActiveCount = JNIEnv.GetMethodID (class_ref, "getStateActiveCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStateActiveCount);
			}
		}

		static Delegate? cb_getUptimeMillis;
		static Delegate GetGetUptimeMillisHandler () => cb_getUptimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUptimeMillis);

		static long n_GetUptimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UptimeMillis;
		}

		IntPtr id_getUptimeMillis;
		public unsafe long UptimeMillis {
			get {
				// "()J" is a Java long, which matches the 64-bit result.
				if (id_getUptimeMillis == IntPtr.Zero)
					id_getUptimeMillis = JNIEnv.GetMethodID (class_ref, "getUptimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getUptimeMillis);
			}
		}

		static Delegate? cb_setActiveStateOverride_Z;
		static Delegate GetSetActiveStateOverride_ZHandler () => cb_setActiveStateOverride_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActiveStateOverride_Z);

		static void n_SetActiveStateOverride_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActiveStateOverride (p0);
		}

		IntPtr id_setActiveStateOverride_Z;
		public unsafe void SetActiveStateOverride (bool p0)
		{
			if (id_setActiveStateOverride_Z == IntPtr.Zero)
				id_setActiveStateOverride_Z = JNIEnv.GetMethodID (class_ref, "setActiveStateOverride", "(Z)V");
			// A single stack-allocated JValue carries the boolean for the "(Z)V" call and lasts
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActiveStateOverride_Z, __args);
		}

		static Delegate? cb_shutdown;
		static Delegate GetShutdownHandler () => cb_shutdown ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Shutdown);

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown ();
		}

		IntPtr id_shutdown;
		public unsafe void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			JNIEnv.CallVoidMethod (Handle, id_shutdown);
		}

		static Delegate? cb_start;
		static Delegate GetStartHandler () => cb_start ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISessionManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}
	}
}
