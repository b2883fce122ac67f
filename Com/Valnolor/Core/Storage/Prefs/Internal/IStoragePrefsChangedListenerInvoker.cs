/*
 * Lets managed code call a Java object that implements StoragePrefsChangedListener through JNI.
 * The constructor checks the handle's type and keeps a global reference to the object's class.
 * OnStoragePrefsChanged looks up the Java method ID once, converts its arguments and calls Java.
 * The static n_ method works the other way: it turns raw JNI arguments into managed values and
 * forwards them to the managed listener behind the incoming handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Storage.Prefs.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener", DoNotGenerateAcw=true)]
	internal class IStoragePrefsChangedListenerInvoker : global::Java.Lang.Object, IStoragePrefsChangedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener", typeof (IStoragePrefsChangedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IStoragePrefsChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStoragePrefsChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not an instance of the listener interface, so a
		/// mismatched object fails at construction with an InvalidCastException that names both
		/// types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.storage.prefs.internal.StoragePrefsChangedListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor; setting the field to zero
		/// keeps a second Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStoragePrefsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one that can be reused across calls, and the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_;
		/// <summary>
		/// The marshalling delegate is built on the first request and then kept in the static field
		/// for every later request.
		/// </summary>
		static Delegate GetOnStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_Handler () => cb_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_);

		static void n_OnStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming references with the caller, so
			// nothing is released here.
			var __this = GetObject<IStoragePrefsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStoragePrefsChanged (p0, p1);
		}

		IntPtr id_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_;
		public unsafe void OnStoragePrefsChanged (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? p0, string? p1)
		{
			// The method ID is looked up once per instance, on the first call, and reused
			// afterwards.
			if (id_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_ == IntPtr.Zero)
				id_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStoragePrefsChanged", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsApi;Ljava/lang/String;)V");
			// The managed string becomes a new JNI local reference that is freed once the call
			// returns; a null p0 is passed as a zero handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
