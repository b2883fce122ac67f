/*
 * Lets managed code drive a Java TrackerControllerApi object through JNI: read DeviceId, start it,
 * shut it down with a flag, and set an active-state override. Each managed member looks up its
 * Java method once against the class reference kept since construction, caches the ID, and calls
 * it on Handle. Any boolean argument is packed into a one-slot JValue buffer. The static n_
 * callbacks handle calls arriving from Java by finding the managed peer and forwarding the
 * arguments unchanged. No order between Start, Shutdown and SetActiveStateOverride is enforced
 * here; each call passes straight to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/internal/TrackerControllerApi", DoNotGenerateAcw=true)]
	internal class ITrackerControllerApiInvoker : global::Java.Lang.Object, ITrackerControllerApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/internal/TrackerControllerApi", typeof (ITrackerControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITrackerControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackerControllerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor, so a wrong handle throws
			// InvalidCastException instead of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.internal.TrackerControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrackerControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is kept as a global reference because every member's lazy method
			// lookup uses it after this frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getDeviceId;
		static Delegate GetGetDeviceIdHandler () => cb_getDeviceId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is created from the managed DeviceId and returned to the Java
			// caller.
			return JNIEnv.NewString (__this.DeviceId);
		}

		IntPtr id_getDeviceId;
		public unsafe string DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local string reference once it has
				// been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setActiveStateOverride_Z;
		static Delegate GetSetActiveStateOverride_ZHandler () => cb_setActiveStateOverride_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActiveStateOverride_Z);

		/// <summary>
		/// p0 arrives already converted from a JNI boolean to a managed bool.
		/// </summary>
		static void n_SetActiveStateOverride_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<ITrackerControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActiveStateOverride (p0);
		}

		IntPtr id_setActiveStateOverride_Z;
		public unsafe void SetActiveStateOverride (bool p0)
		{
			if (id_setActiveStateOverride_Z == IntPtr.Zero)
				id_setActiveStateOverride_Z = JNIEnv.GetMethodID (class_ref, "setActiveStateOverride", "(Z)V");
			// "(Z)V" takes one boolean, so a single stack slot holds p0; it lives only for the
			// duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActiveStateOverride_Z, __args);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<ITrackerControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			// Uses the same single-slot pattern as SetActiveStateOverride. p0 is passed as given,
			// and what it means is decided by the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_start;
		static Delegate GetStartHandler () => cb_start ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// The method takes no arguments, so the overload without a JValue buffer is used.
			JNIEnv.CallVoidMethod (Handle, id_start);
		}
	}
}
