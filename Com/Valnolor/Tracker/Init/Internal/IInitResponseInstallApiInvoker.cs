/*
 * Gives managed code access to a Java InitResponseInstallApi object: three string values (an app
 * ID override, a device ID override and a resend ID) and an updates-enabled flag. Strings are
 * converted with JNIEnv.GetString when read from Java, and with JNIEnv.NewString when a managed
 * implementation answers a Java call. The constructor checks the type and keeps a global class
 * reference, and each getter caches its method ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstallApi", DoNotGenerateAcw=true)]
	internal class IInitResponseInstallApiInvoker : global::Java.Lang.Object, IInitResponseInstallApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseInstallApi", typeof (IInitResponseInstallApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseInstallApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseInstallApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests the object against the interface class, so any Java class
			// implementing that interface is accepted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseInstallApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseInstallApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAppIdOverride;
		/// <summary>
		/// _JniMarshal_PP_L is used because a String is returned to Java as an object reference.
		/// </summary>
		static Delegate GetGetAppIdOverrideHandler () => cb_getAppIdOverride ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppIdOverride);

		static IntPtr n_GetAppIdOverride (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string from the managed value and returns it as a local
			// reference for the Java caller.
			return JNIEnv.NewString (__this.AppIdOverride);
		}

		IntPtr id_getAppIdOverride;
		public unsafe string AppIdOverride {
			get {
				if (id_getAppIdOverride == IntPtr.Zero)
					id_getAppIdOverride = JNIEnv.GetMethodID (class_ref, "getAppIdOverride", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed one, and TransferLocalRef lets
				// it release the local reference returned by CallObjectMethod.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppIdOverride), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDeviceIdOverride;
		static Delegate GetGetDeviceIdOverrideHandler () => cb_getDeviceIdOverride ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceIdOverride);

		static IntPtr n_GetDeviceIdOverride (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceIdOverride);
		}

		IntPtr id_getDeviceIdOverride;
		public unsafe string DeviceIdOverride {
			get {
				if (id_getDeviceIdOverride == IntPtr.Zero)
					id_getDeviceIdOverride = JNIEnv.GetMethodID (class_ref, "getDeviceIdOverride", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceIdOverride), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isUpdatesEnabled;
		static Delegate GetIsUpdatesEnabledHandler () => cb_isUpdatesEnabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUpdatesEnabled);

		static bool n_IsUpdatesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsUpdatesEnabled;
		}

		IntPtr id_isUpdatesEnabled;
		/// <summary>
		/// IsUpdatesEnabled follows the boolean path: it uses signature ()Z and CallBooleanMethod,
		/// and has no reference to release.
		/// </summary>
		public unsafe bool IsUpdatesEnabled {
			get {
				if (id_isUpdatesEnabled == IntPtr.Zero)
					id_isUpdatesEnabled = JNIEnv.GetMethodID (class_ref, "isUpdatesEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isUpdatesEnabled);
			}
		}

		static Delegate? cb_getResendId;
		static Delegate GetGetResendIdHandler () => cb_getResendId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResendId);

		static IntPtr n_GetResendId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ResendId takes the same string path as the two override getters above, in both
			// directions.
			return JNIEnv.NewString (__this.ResendId);
		}

		IntPtr id_getResendId;
		public unsafe string ResendId {
			get {
				if (id_getResendId == IntPtr.Zero)
					id_getResendId = JNIEnv.GetMethodID (class_ref, "getResendId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResendId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
