/*
 * Wraps a Java object that implements DataPointCollectionInstanceApi so that managed code can push
 * values into it through a set of single-argument setters and the eight-argument
 * retrieveDataPoints. It also lets Java invoke a managed implementation of the same methods.
 * Construction validates the handle against the Java interface and keeps a global reference to the
 * object's concrete class. Every method ID is resolved against that class once per instance and
 * cached in its own id_ field. Going outward, strings and lists become temporary local references
 * that are deleted after each call, wrapped objects pass their existing handle or null, and the
 * long passes by value. Going inward, each method has a lazily created static delegate bound to a
 * static handler that wraps the incoming references without owning them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {
	/// <summary>
	/// Maps this type to the Java interface name. DoNotGenerateAcw means no Java class is emitted
	/// for this type, so instances only wrap Java objects created elsewhere.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi", DoNotGenerateAcw=true)]
	internal class IDataPointCollectionInstanceApiInvoker : global::Java.Lang.Object, IDataPointCollectionInstanceApi {
		/// <summary>
		/// Shared by all instances. Its JniPeerType supplies the interface class reference that
		/// Validate tests handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi", typeof (IDataPointCollectionInstanceApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Points at the concrete runtime class captured in the constructor, not at the interface
		/// class, so base lookups target the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's class, owned by this instance. Every setter
		/// resolves its method ID against it, and it is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one or creating one. The
		/// transfer flag says whether the caller's reference is handed over.
		/// </summary>
		public static IDataPointCollectionInstanceApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataPointCollectionInstanceApi> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base-constructor call, so a handle to an object that does not
		/// implement the interface throws InvalidCastException, naming its real class, before a
		/// peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.datapoint.internal.DataPointCollectionInstanceApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, lets Dispose run more than
			// once without deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base object is disposed only after this instance's own class reference has been
			// dropped.
			base.Dispose (disposing);
		}

		public IDataPointCollectionInstanceApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lasts only for the current JNI frame.
			// It is promoted to a global reference for reuse across later calls, then deleted so
			// its local slot is not held.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate Java calls for setAppGuid. It is filled on first request
		/// by the getter below and then reused by every instance.
		/// </summary>
		static Delegate? cb_setAppGuid_Ljava_lang_String_;
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static handler. The delegate type's letters
		/// match the JNI shape: environment and receiver pointers, one reference for the String,
		/// and a void return.
		/// </summary>
		static Delegate GetSetAppGuid_Ljava_lang_String_Handler () => cb_setAppGuid_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppGuid_Ljava_lang_String_);

		/// <summary>
		/// Finds the managed object behind native__this, turns the Java String into a managed
		/// string, and forwards it. DoNotTransfer is used because both references belong to the
		/// Java caller's frame.
		/// </summary>
		static void n_SetAppGuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppGuid (p0);
		}

		/// <summary>
		/// Zero means the method has not been looked up yet. The field is per instance because the
		/// ID comes from this instance's own class reference.
		/// </summary>
		IntPtr id_setAppGuid_Ljava_lang_String_;
		public unsafe void SetAppGuid (string p0)
		{
			if (id_setAppGuid_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppGuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppGuid", "(Ljava/lang/String;)V");
			// NewString creates a Java String as a local reference. It has to be deleted once the
			// call returns, or local references pile up in a long-lived frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setAppGuid_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setAppLimitAdTracking_Ljava_lang_Boolean_;
		static Delegate GetSetAppLimitAdTracking_Ljava_lang_Boolean_Handler () => cb_setAppLimitAdTracking_Ljava_lang_Boolean_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppLimitAdTracking_Ljava_lang_Boolean_);

		/// <summary>
		/// The argument arrives as a boxed java.lang.Boolean reference rather than a primitive, so
		/// GetObject wraps it, and a null reference yields a null p0 instead of false.
		/// </summary>
		static void n_SetAppLimitAdTracking_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppLimitAdTracking (p0);
		}

		IntPtr id_setAppLimitAdTracking_Ljava_lang_Boolean_;
		/// <summary>
		/// Takes a Java Boolean object, not a bool, so callers can pass null. Null reaches Java as
		/// a null reference, distinct from false.
		/// </summary>
		public unsafe void SetAppLimitAdTracking (global::Java.Lang.Boolean p0)
		{
			if (id_setAppLimitAdTracking_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setAppLimitAdTracking_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setAppLimitAdTracking", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			// The wrapped Boolean's existing handle is passed directly. No new local reference is
			// made, so there is nothing to delete after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAppLimitAdTracking_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the incoming JSON object reference as the managed JSON interface without owning
		/// it, then hands it to the managed implementation.
		/// </summary>
		static void n_SetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomDeviceIdentifiers (p0);
		}

		IntPtr id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// A non-null p0 is cast to Java.Lang.Object to reach its handle, so an implementation that
		/// is not a Java.Lang.Object makes this throw InvalidCastException.
		/// </summary>
		public unsafe void SetCustomDeviceIdentifiers (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0)
		{
			if (id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setCustomDeviceIdentifiers", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_;
		static Delegate GetSetDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_Handler () => cb_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_);

		/// <summary>
		/// Same inbound pattern, with the deeplink argument wrapped as its managed interface type
		/// before forwarding.
		/// </summary>
		static void n_SetDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeeplinks (p0);
		}

		IntPtr id_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_;
		public unsafe void SetDeeplinks (global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi p0)
		{
			// The name and signature string must match the Java method exactly. A mismatch
			// surfaces when GetMethodID fails on the first call, not at construction.
			if (id_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ == IntPtr.Zero)
				id_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ = JNIEnv.GetMethodID (class_ref, "setDeeplinks", "(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_, __args);
		}

		static Delegate? cb_setDeviceId_Ljava_lang_String_;
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler () => cb_setDeviceId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceId_Ljava_lang_String_);

		/// <summary>
		/// The device id arrives as a Java String and is converted to a managed string before
		/// forwarding. A null reference gives a null string.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceId (p0);
		}

		IntPtr id_setDeviceId_Ljava_lang_String_;
		public unsafe void SetDeviceId (string p0)
		{
			if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
			// Like the other string setters, this creates a local Java String only for the
			// duration of the call and deletes it right after.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setDeviceId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_;
		static Delegate GetSetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_Handler () => cb_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_);

		/// <summary>
		/// Wraps the referrer argument as its managed interface type, without taking ownership, and
		/// forwards it.
		/// </summary>
		static void n_SetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHuaweiReferrer (p0);
		}

		IntPtr id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_;
		public unsafe void SetHuaweiReferrer (global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi p0)
		{
			// The ID is looked up against class_ref, so this call needs a constructed, undisposed
			// instance.
			if (id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ == IntPtr.Zero)
				id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ = JNIEnv.GetMethodID (class_ref, "setHuaweiReferrer", "(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_, __args);
		}

		static Delegate? cb_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// The identity link arrives as a JSON object reference and is wrapped as the managed JSON
		/// interface before forwarding.
		/// </summary>
		static void n_SetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetIdentityLink (p0);
		}

		IntPtr id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe void SetIdentityLink (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0)
		{
			if (id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setIdentityLink", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle; otherwise the JSON object's own handle is passed and
			// remains owned by the wrapped object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_;
		static Delegate GetSetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_Handler () => cb_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_);

		/// <summary>
		/// Wraps the install referrer reference with DoNotTransfer, since the Java caller keeps
		/// ownership, and forwards it.
		/// </summary>
		static void n_SetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstallReferrer (p0);
		}

		IntPtr id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_;
		public unsafe void SetInstallReferrer (global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi p0)
		{
			if (id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ == IntPtr.Zero)
				id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ = JNIEnv.GetMethodID (class_ref, "setInstallReferrer", "(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_, __args);
		}

		static Delegate? cb_setInstanceId_Ljava_lang_String_;
		static Delegate GetSetInstanceId_Ljava_lang_String_Handler () => cb_setInstanceId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstanceId_Ljava_lang_String_);

		static void n_SetInstanceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The instance id string is converted from its Java reference. The managed string
			// keeps no link to the Java object afterwards.
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstanceId (p0);
		}

		IntPtr id_setInstanceId_Ljava_lang_String_;
		public unsafe void SetInstanceId (string p0)
		{
			if (id_setInstanceId_Ljava_lang_String_ == IntPtr.Zero)
				id_setInstanceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstanceId", "(Ljava/lang/String;)V");
			// The new Java String lives only until the DeleteLocalRef after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setInstanceId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_;
		static Delegate GetSetLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_Handler () => cb_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_);

		/// <summary>
		/// The last-install argument is wrapped as its managed interface type and forwarded
		/// unchanged.
		/// </summary>
		static void n_SetLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLastInstall (p0);
		}

		IntPtr id_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_;
		public unsafe void SetLastInstall (global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi p0)
		{
			if (id_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_ == IntPtr.Zero)
				id_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_ = JNIEnv.GetMethodID (class_ref, "setLastInstall", "(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the existing handle is passed here. Unlike the string setters, no temporary
			// reference is created or released.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_, __args);
		}

		static Delegate? cb_setPartnerName_Ljava_lang_String_;
		static Delegate GetSetPartnerName_Ljava_lang_String_Handler () => cb_setPartnerName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPartnerName_Ljava_lang_String_);

		/// <summary>
		/// Converts the partner name from its Java String reference and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_SetPartnerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPartnerName (p0);
		}

		IntPtr id_setPartnerName_Ljava_lang_String_;
		public unsafe void SetPartnerName (string p0)
		{
			if (id_setPartnerName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPartnerName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPartnerName", "(Ljava/lang/String;)V");
			// Creating and deleting the Java String around the call keeps one local reference
			// alive per invocation, never more.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPartnerName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPlatform_Ljava_lang_String_;
		static Delegate GetSetPlatform_Ljava_lang_String_Handler () => cb_setPlatform_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlatform_Ljava_lang_String_);

		/// <summary>
		/// Receives the platform string from Java, converts it to a managed string, and forwards
		/// it.
		/// </summary>
		static void n_SetPlatform_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlatform (p0);
		}

		IntPtr id_setPlatform_Ljava_lang_String_;
		public unsafe void SetPlatform (string p0)
		{
			if (id_setPlatform_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlatform_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlatform", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPlatform_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPushToken_Ljava_lang_String_;
		static Delegate GetSetPushToken_Ljava_lang_String_Handler () => cb_setPushToken_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);

		/// <summary>
		/// Converts the incoming push token from a Java String and passes it to the managed
		/// implementation.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushToken (p0);
		}

		IntPtr id_setPushToken_Ljava_lang_String_;
		public unsafe void SetPushToken (string p0)
		{
			if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setSdkBuildDate_Ljava_lang_String_;
		static Delegate GetSetSdkBuildDate_Ljava_lang_String_Handler () => cb_setSdkBuildDate_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkBuildDate_Ljava_lang_String_);

		/// <summary>
		/// The build-date value arrives as a Java String and is forwarded as a managed string
		/// without parsing.
		/// </summary>
		static void n_SetSdkBuildDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSdkBuildDate (p0);
		}

		IntPtr id_setSdkBuildDate_Ljava_lang_String_;
		public unsafe void SetSdkBuildDate (string p0)
		{
			if (id_setSdkBuildDate_Ljava_lang_String_ == IntPtr.Zero)
				id_setSdkBuildDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSdkBuildDate", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSdkBuildDate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setSdkProtocol_Ljava_lang_String_;
		static Delegate GetSetSdkProtocol_Ljava_lang_String_Handler () => cb_setSdkProtocol_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkProtocol_Ljava_lang_String_);

		/// <summary>
		/// Converts the protocol string from its Java reference and forwards it.
		/// </summary>
		static void n_SetSdkProtocol_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSdkProtocol (p0);
		}

		IntPtr id_setSdkProtocol_Ljava_lang_String_;
		public unsafe void SetSdkProtocol (string p0)
		{
			if (id_setSdkProtocol_Ljava_lang_String_ == IntPtr.Zero)
				id_setSdkProtocol_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSdkProtocol", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSdkProtocol_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setSdkVersion_Ljava_lang_String_;
		static Delegate GetSetSdkVersion_Ljava_lang_String_Handler () => cb_setSdkVersion_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSdkVersion_Ljava_lang_String_);

		/// <summary>
		/// Converts the version string from its Java reference and forwards it.
		/// </summary>
		static void n_SetSdkVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSdkVersion (p0);
		}

		IntPtr id_setSdkVersion_Ljava_lang_String_;
		public unsafe void SetSdkVersion (string p0)
		{
			if (id_setSdkVersion_Ljava_lang_String_ == IntPtr.Zero)
				id_setSdkVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSdkVersion", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setSdkVersion_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setStartCount_J;
		/// <summary>
		/// J is the JNI code for a 64-bit long, so the delegate takes the count as a plain long
		/// after the two pointers.
		/// </summary>
		static Delegate GetSetStartCount_JHandler () => cb_setStartCount_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetStartCount_J);

		/// <summary>
		/// Because the count is a primitive, only the receiver needs wrapping before forwarding.
		/// </summary>
		static void n_SetStartCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStartCount (p0);
		}

		IntPtr id_setStartCount_J;
		public unsafe void SetStartCount (long p0)
		{
			if (id_setStartCount_J == IntPtr.Zero)
				id_setStartCount_J = JNIEnv.GetMethodID (class_ref, "setStartCount", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// JValue stores the long itself. No reference is created, so nothing needs deleting
			// afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setStartCount_J, __args);
		}

		static Delegate? cb_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetRetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZLLLLL_V) n_RetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Mirrors the other invoker's inbound handler: the two objects and two JSON arguments are
		/// wrapped, the boolean passes through as is, and the three java.util.List arguments become
		/// JavaList&lt;string&gt; wrappers.
		/// </summary>
		static void n_RetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			var __this = GetObject<IDataPointCollectionInstanceApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p6, JniHandleOwnership.DoNotTransfer);
			var p7 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveDataPoints (p0, p1, p2, p3, p4, p5, p6, p7);
		}

		IntPtr id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Eight arguments in Java order: context, payload metadata, flag, three string lists, and
		/// two JSON objects. Their positions in the JValue array must match the signature string
		/// exactly.
		/// </summary>
		public unsafe void RetrieveDataPoints (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi p1, bool p2, global::System.Collections.Generic.IList<string> p3, global::System.Collections.Generic.IList<string> p4, global::System.Collections.Generic.IList<string> p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p7)
		{
			if (id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "retrieveDataPoints", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			// Each managed list becomes a new local Java list reference. The three references are
			// released after the call returns.
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p5);
			// The stack array holds exactly eight slots, one per Java parameter, and is freed
			// automatically when the method returns.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The bool is stored as a JNI boolean value, matching the Z in the signature.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			__args [7] = new JValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			// Releases the three list references made before the call. The object arguments passed
			// their own handles, so they need no release.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}
	}
}
