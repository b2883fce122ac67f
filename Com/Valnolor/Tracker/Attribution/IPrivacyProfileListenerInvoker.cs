/*
 * Lets managed code call a Java object that implements the PrivacyProfileListener interface, and
 * lets Java call a managed implementation through static callbacks. The constructor first checks
 * the handle against the interface class. It then keeps the object's concrete class as a global
 * reference. Each managed method looks up its method ID on that class the first time it is called,
 * puts the arguments in a JValue array and calls into Java. The n_ methods work the other way:
 * they turn raw handles from Java into managed peers and then call the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {
	/// <summary>
	/// Maps this type to the Java interface name. DoNotGenerateAcw tells the build not to emit a
	/// Java wrapper class for it, because it only wraps Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/PrivacyProfileListener", DoNotGenerateAcw=true)]
	internal class IPrivacyProfileListenerInvoker : global::Java.Lang.Object, IPrivacyProfileListener {
		/// <summary>
		/// Shared by all instances. Its type handle is the interface class that Validate tests
		/// against, unlike class_ref, which holds each object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/PrivacyProfileListener", typeof (IPrivacyProfileListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it and frees
		/// it in Dispose, and every method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static IPrivacyProfileListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrivacyProfileListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the argument to the base constructor, so a handle of the wrong type
			// throws InvalidCastException before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.PrivacyProfileListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete, so a second Dispose skips the release instead
			// of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrivacyProfileListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which only lasts for the current native
			// frame. It is promoted to a global reference so it survives across calls, and then
			// the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		/// <summary>
		/// Creates the marshalling delegate on first request and caches it in the static field, so
		/// later requests get the same delegate back.
		/// </summary>
		static Delegate GetOnPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler () => cb_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_);

		static void n_OnPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming references with the Java caller; the
			// managed peers only borrow them.
			var __this = GetObject<IPrivacyProfileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrivacyProfileCreated (p0);
		}

		IntPtr id_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		public unsafe void OnPrivacyProfileCreated (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0)
		{
			// A zero ID means it has not been resolved yet. After the first lookup it is cached
			// for this instance.
			if (id_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ == IntPtr.Zero)
				id_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ = JNIEnv.GetMethodID (class_ref, "onPrivacyProfileCreated", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a Java null. Otherwise the cast to Java.Lang.Object supplies
			// the handle, and an implementation that does not derive from it throws
			// InvalidCastException here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_, __args);
		}

		static Delegate? cb_onPrivacyProfileStatusChanged_Ljava_lang_String_Z;
		static Delegate GetOnPrivacyProfileStatusChanged_Ljava_lang_String_ZHandler () => cb_onPrivacyProfileStatusChanged_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnPrivacyProfileStatusChanged_Ljava_lang_String_Z);

		static void n_OnPrivacyProfileStatusChanged_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IPrivacyProfileListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrivacyProfileStatusChanged (p0, p1);
		}

		IntPtr id_onPrivacyProfileStatusChanged_Ljava_lang_String_Z;
		public unsafe void OnPrivacyProfileStatusChanged (string p0, bool p1)
		{
			if (id_onPrivacyProfileStatusChanged_Ljava_lang_String_Z == IntPtr.Zero)
				id_onPrivacyProfileStatusChanged_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onPrivacyProfileStatusChanged", "(Ljava/lang/String;Z)V");
			// NewString creates a local reference to a new Java string. It is deleted after the
			// call so that repeated calls do not build up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onPrivacyProfileStatusChanged_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
