/*
 * Wraps a Java PushNotificationsApi object and exposes a boolean flag and a string ID. Each getter
 * looks up its Java method ID on first use against class_ref, the object's runtime class captured
 * in the constructor, and calls it on Handle. The boolean comes back directly; the string result
 * is converted from java.lang.String to a managed string. The n_ methods let Java read the same
 * two values from a managed implementer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponsePushNotificationsApi", DoNotGenerateAcw=true)]
	internal class IInitResponsePushNotificationsApiInvoker : global::Java.Lang.Object, IInitResponsePushNotificationsApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponsePushNotificationsApi", typeof (IInitResponsePushNotificationsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponsePushNotificationsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponsePushNotificationsApi> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the PushNotificationsApi interface,
		/// naming its actual Java class in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponsePushNotificationsApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference is made global so the cached method lookups in both getters stay
		/// valid for the life of this wrapper.
		/// </summary>
		public IInitResponsePushNotificationsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isEnabled;
		static Delegate GetIsEnabledHandler () => cb_isEnabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);

		/// <summary>
		/// Read from Java on a managed implementer; the peer is found without taking ownership of
		/// native__this.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponsePushNotificationsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnabled;
		}

		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		static Delegate? cb_getResendId;
		static Delegate GetGetResendIdHandler () => cb_getResendId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResendId);

		static IntPtr n_GetResendId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponsePushNotificationsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed value and returns it as the JNI
			// result.
			return JNIEnv.NewString (__this.ResendId);
		}

		IntPtr id_getResendId;
		public unsafe string ResendId {
			get {
				if (id_getResendId == IntPtr.Zero)
					id_getResendId = JNIEnv.GetMethodID (class_ref, "getResendId", "()Ljava/lang/String;");
				// GetString takes over the local reference from CallObjectMethod and returns its
				// contents as a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getResendId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
