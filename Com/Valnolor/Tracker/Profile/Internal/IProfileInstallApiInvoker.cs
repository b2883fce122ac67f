/*
 * Wraps a Java object that implements the Java ProfileInstallApi interface, so managed code can
 * use it through IProfileInstallApi. Static n_ callbacks, reached through cached delegates,
 * forward Java calls into a managed implementation of the same interface. Construction validates
 * the handle and then holds a global reference to the object's runtime class, and each accessor
 * and method resolves its JNI method ID against that class once per instance. Object-typed getters
 * take ownership of the returned local reference, and setters pass the value's own handle or a
 * Java null. IsSent is the only read-only property, and Load and Shutdown are the two plain
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/profile/internal/ProfileInstallApi", DoNotGenerateAcw=true)]
	internal class IProfileInstallApiInvoker : global::Java.Lang.Object, IProfileInstallApi {
		/// <summary>
		/// Member table for the Java interface. Its class handle backs java_class_ref for Validate,
		/// and its ManagedPeerType backs ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileInstallApi", typeof (IProfileInstallApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Exposes the runtime class stored in class_ref as this peer's class, not the interface
		/// class from the static table.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Owned global reference to the wrapped object's class. The constructor sets it once,
		/// Dispose clears it to zero, and every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds the managed peer already tied to handle or creates one. With TransferLocalRef the
		/// reference passes to the result; with DoNotTransfer the caller keeps it.
		/// </summary>
		public static IProfileInstallApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileInstallApi> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so an object that does not implement the
		/// Java interface fails with InvalidCastException before a peer exists. Otherwise the
		/// handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileInstallApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if one is held and then zeroes it, so Dispose can run
		/// twice without a double delete. The base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileInstallApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class comes back as a local reference that would lapse when the native
			// frame ends. NewGlobalRef keeps it for the wrapper's lifetime, and the local copy is
			// deleted right away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the isAppLimitAdTracking callback. ??= builds it on the first
		/// request and returns that same instance afterwards.
		/// </summary>
		static Delegate? cb_isAppLimitAdTracking;
		static Delegate GetIsAppLimitAdTrackingHandler () => cb_isAppLimitAdTracking ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAppLimitAdTracking);

		static bool n_IsAppLimitAdTracking (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this is resolved with DoNotTransfer, so the caller keeps its reference. The
			// ! asserts that a peer is found.
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppLimitAdTracking;
		}

		static Delegate? cb_setAppLimitAdTracking_Z;
		static Delegate GetSetAppLimitAdTracking_ZHandler () => cb_setAppLimitAdTracking_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAppLimitAdTracking_Z);

		static void n_SetAppLimitAdTracking_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppLimitAdTracking = value;
		}

		/// <summary>
		/// Each accessor has its own ID field, where zero marks one not yet looked up. The getter
		/// and setter therefore each do one lookup on first use.
		/// </summary>
		IntPtr id_isAppLimitAdTracking;
		IntPtr id_setAppLimitAdTracking_Z;
		public unsafe bool AppLimitAdTracking {
			get {
				// isAppLimitAdTracking is looked up with ()Z, meaning no arguments and a boolean
				// result.
				if (id_isAppLimitAdTracking == IntPtr.Zero)
					id_isAppLimitAdTracking = JNIEnv.GetMethodID (class_ref, "isAppLimitAdTracking", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAppLimitAdTracking);
			}
			set {
				if (id_setAppLimitAdTracking_Z == IntPtr.Zero)
					id_setAppLimitAdTracking_Z = JNIEnv.GetMethodID (class_ref, "setAppLimitAdTracking", "(Z)V");
				// The boolean goes into a one-element stack buffer, which is passed as the
				// argument array to setAppLimitAdTracking with signature (Z)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAppLimitAdTracking_Z, __args);
			}
		}

		static Delegate? cb_getAttribution;
		static Delegate GetGetAttributionHandler () => cb_getAttribution ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttribution);

		static IntPtr n_GetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Attribution value is handed to Java as a fresh local reference that the
			// Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.Attribution);
		}

		static Delegate? cb_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_;
		static Delegate GetSetAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_Handler () => cb_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_);

		static void n_SetAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also stays with the Java caller. Only a managed peer for it
			// is obtained, and that peer is then stored through the managed setter.
			var value = GetObject<global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Attribution = value;
		}

		IntPtr id_getAttribution;
		IntPtr id_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_;
		/// <summary>
		/// Bound to the Java getAttribution/setAttribution pair. Both signatures spell out the full
		/// AttributionResponseApi class path, which must match the Java side exactly or the method
		/// lookup fails.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApi Attribution {
			get {
				if (id_getAttribution == IntPtr.Zero)
					id_getAttribution = JNIEnv.GetMethodID (class_ref, "getAttribution", "()Lcom/valnolor/tracker/attribution/internal/AttributionResponseApi;");
				// The returned local reference is given to the wrapper with TransferLocalRef, so
				// this getter frees nothing itself.
				return GetObject<global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApi> (JNIEnv.CallObjectMethod (Handle, id_getAttribution), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_ == IntPtr.Zero)
					id_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_ = JNIEnv.GetMethodID (class_ref, "setAttribution", "(Lcom/valnolor/tracker/attribution/internal/AttributionResponseApi;)V");
				JValue* __args = stackalloc JValue [1];
				// Null becomes a Java null. A non-null value must derive from Java.Lang.Object or
				// the cast throws, and its handle is passed as is without a new reference.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_, __args);
			}
		}

		static Delegate? cb_getCustomDeviceIdentifiers;
		static Delegate GetGetCustomDeviceIdentifiersHandler () => cb_getCustomDeviceIdentifiers ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomDeviceIdentifiers);

		static IntPtr n_GetCustomDeviceIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed CustomDeviceIdentifiers value is returned to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.CustomDeviceIdentifiers);
		}

		static Delegate? cb_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		static void n_SetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CustomDeviceIdentifiers = value;
		}

		IntPtr id_getCustomDeviceIdentifiers;
		IntPtr id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// One of three properties typed as the Java JsonObjectApi, along with IdentityLink and
		/// UpdateWatched. Each keeps its own pair of cached method IDs, because the IDs belong to
		/// different Java methods.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi CustomDeviceIdentifiers {
			get {
				if (id_getCustomDeviceIdentifiers == IntPtr.Zero)
					id_getCustomDeviceIdentifiers = JNIEnv.GetMethodID (class_ref, "getCustomDeviceIdentifiers", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getCustomDeviceIdentifiers), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
					id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setCustomDeviceIdentifiers", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
				JValue* __args = stackalloc JValue [1];
				// Same null handling as the other object setters: a null value sends a Java null,
				// and any other value must be a Java.Lang.Object.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			}
		}

		static Delegate? cb_getHuaweiReferrer;
		static Delegate GetGetHuaweiReferrerHandler () => cb_getHuaweiReferrer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHuaweiReferrer);

		static IntPtr n_GetHuaweiReferrer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HuaweiReferrer);
		}

		static Delegate? cb_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_;
		static Delegate GetSetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_Handler () => cb_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_);

		static void n_SetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.HuaweiReferrer = value;
		}

		IntPtr id_getHuaweiReferrer;
		IntPtr id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_;
		public unsafe global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi HuaweiReferrer {
			get {
				if (id_getHuaweiReferrer == IntPtr.Zero)
					id_getHuaweiReferrer = JNIEnv.GetMethodID (class_ref, "getHuaweiReferrer", "()Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;");
				// Same ownership rule as the other object getters: TransferLocalRef gives the
				// returned reference to the found or new peer.
				return GetObject<global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi> (JNIEnv.CallObjectMethod (Handle, id_getHuaweiReferrer), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ == IntPtr.Zero)
					id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_ = JNIEnv.GetMethodID (class_ref, "setHuaweiReferrer", "(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_, __args);
			}
		}

		static Delegate? cb_getIdentityLink;
		static Delegate GetGetIdentityLinkHandler () => cb_getIdentityLink ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentityLink);

		static IntPtr n_GetIdentityLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// IdentityLink goes back to Java as a new local reference. The managed object keeps
			// its own reference.
			return JNIEnv.ToLocalJniHandle (__this.IdentityLink);
		}

		static Delegate? cb_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		static void n_SetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IdentityLink = value;
		}

		IntPtr id_getIdentityLink;
		IntPtr id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// setIdentityLink takes a JsonObjectApi argument, and its ID is resolved against class_ref
		/// on the first assignment only.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi IdentityLink {
			get {
				if (id_getIdentityLink == IntPtr.Zero)
					id_getIdentityLink = JNIEnv.GetMethodID (class_ref, "getIdentityLink", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getIdentityLink), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
					id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setIdentityLink", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			}
		}

		static Delegate? cb_getInstallReferrer;
		static Delegate GetGetInstallReferrerHandler () => cb_getInstallReferrer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstallReferrer);

		static IntPtr n_GetInstallReferrer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InstallReferrer is returned to the Java caller as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.InstallReferrer);
		}

		static Delegate? cb_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_;
		static Delegate GetSetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_Handler () => cb_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_);

		static void n_SetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming InstallReferrerApi handle is wrapped without taking its reference,
			// because the Java caller still owns it.
			var value = GetObject<global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InstallReferrer = value;
		}

		IntPtr id_getInstallReferrer;
		IntPtr id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_;
		public unsafe global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi InstallReferrer {
			get {
				if (id_getInstallReferrer == IntPtr.Zero)
					id_getInstallReferrer = JNIEnv.GetMethodID (class_ref, "getInstallReferrer", "()Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;");
				// getInstallReferrer returns the Java InstallReferrerApi type. The local reference
				// it yields passes to the wrapper.
				return GetObject<global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi> (JNIEnv.CallObjectMethod (Handle, id_getInstallReferrer), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ == IntPtr.Zero)
					id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_ = JNIEnv.GetMethodID (class_ref, "setInstallReferrer", "(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_, __args);
			}
		}

		static Delegate? cb_getInstantAppDeeplink;
		static Delegate GetGetInstantAppDeeplinkHandler () => cb_getInstantAppDeeplink ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstantAppDeeplink);

		static IntPtr n_GetInstantAppDeeplink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InstantAppDeeplink travels back to Java as a new local reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this.InstantAppDeeplink);
		}

		static Delegate? cb_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_;
		static Delegate GetSetInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_Handler () => cb_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_);

		static void n_SetInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.InstantAppDeeplink = value;
		}

		IntPtr id_getInstantAppDeeplink;
		IntPtr id_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_;
		public unsafe global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi InstantAppDeeplink {
			get {
				if (id_getInstantAppDeeplink == IntPtr.Zero)
					id_getInstantAppDeeplink = JNIEnv.GetMethodID (class_ref, "getInstantAppDeeplink", "()Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;");
				// The signature names the Java InstantAppDeeplinkApi return type, which must match
				// the Java method for GetMethodID to succeed.
				return GetObject<global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi> (JNIEnv.CallObjectMethod (Handle, id_getInstantAppDeeplink), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ == IntPtr.Zero)
					id_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_ = JNIEnv.GetMethodID (class_ref, "setInstantAppDeeplink", "(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_, __args);
			}
		}

		/// <summary>
		/// IsSent has only a getter callback, so there is no setter delegate, callback or method ID
		/// for it.
		/// </summary>
		static Delegate? cb_isSent;
		static Delegate GetIsSentHandler () => cb_isSent ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSent);

		static bool n_IsSent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSent;
		}

		IntPtr id_isSent;
		/// <summary>
		/// Read-only: only isSent with signature ()Z is bound, so the sent state can be read here
		/// but not changed.
		/// </summary>
		public unsafe bool IsSent {
			get {
				if (id_isSent == IntPtr.Zero)
					id_isSent = JNIEnv.GetMethodID (class_ref, "isSent", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSent);
			}
		}

		static Delegate? cb_getLastInstallInfo;
		static Delegate GetGetLastInstallInfoHandler () => cb_getLastInstallInfo ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastInstallInfo);

		static IntPtr n_GetLastInstallInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LastInstallInfo is handed to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.LastInstallInfo);
		}

		static Delegate? cb_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_;
		static Delegate GetSetLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_Handler () => cb_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_);

		static void n_SetLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.LastInstallInfo = value;
		}

		IntPtr id_getLastInstallInfo;
		IntPtr id_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_;
		public unsafe global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi LastInstallInfo {
			get {
				if (id_getLastInstallInfo == IntPtr.Zero)
					id_getLastInstallInfo = JNIEnv.GetMethodID (class_ref, "getLastInstallInfo", "()Lcom/valnolor/tracker/install/internal/LastInstallApi;");
				// Reads the Java LastInstallApi value, and ownership of the local reference passes
				// to the wrapper.
				return GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (JNIEnv.CallObjectMethod (Handle, id_getLastInstallInfo), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_ == IntPtr.Zero)
					id_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_ = JNIEnv.GetMethodID (class_ref, "setLastInstallInfo", "(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_, __args);
			}
		}

		static Delegate? cb_getPayload;
		static Delegate GetGetPayloadHandler () => cb_getPayload ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);

		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Payload value is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Payload);
		}

		static Delegate? cb_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		static Delegate GetSetPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler () => cb_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_);

		static void n_SetPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Payload = value;
		}

		IntPtr id_getPayload;
		IntPtr id_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi Payload {
			get {
				if (id_getPayload == IntPtr.Zero)
					id_getPayload = JNIEnv.GetMethodID (class_ref, "getPayload", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;");
				// getPayload yields a Java PayloadApi object, and TransferLocalRef makes the
				// wrapper responsible for that reference.
				return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (JNIEnv.CallObjectMethod (Handle, id_getPayload), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == IntPtr.Zero)
					id_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNIEnv.GetMethodID (class_ref, "setPayload", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V");
				JValue* __args = stackalloc JValue [1];
				// A null Payload is sent as a Java null; otherwise the value's existing handle is
				// passed.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_, __args);
			}
		}

		static Delegate? cb_getSentCount;
		static Delegate GetGetSentCountHandler () => cb_getSentCount ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSentCount);

		static long n_GetSentCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SentCount;
		}

		static Delegate? cb_setSentCount_J;
		static Delegate GetSetSentCount_JHandler () => cb_setSentCount_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSentCount_J);

		static void n_SetSentCount_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SentCount = value;
		}

		IntPtr id_getSentCount;
		IntPtr id_setSentCount_J;
		/// <summary>
		/// SentCount is a JNI long, read with ()J and written with (J)V. The 64-bit value passes
		/// through with no conversion or range check.
		/// </summary>
		public unsafe long SentCount {
			get {
				if (id_getSentCount == IntPtr.Zero)
					id_getSentCount = JNIEnv.GetMethodID (class_ref, "getSentCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getSentCount);
			}
			set {
				if (id_setSentCount_J == IntPtr.Zero)
					id_setSentCount_J = JNIEnv.GetMethodID (class_ref, "setSentCount", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSentCount_J, __args);
			}
		}

		/// <summary>
		/// These statics carry the same names as fields in the init-profile invoker, but they
		/// belong to this class, so each class caches its own delegates.
		/// </summary>
		static Delegate? cb_getSentTimeMillis;
		static Delegate GetGetSentTimeMillisHandler () => cb_getSentTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSentTimeMillis);

		static long n_GetSentTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SentTimeMillis;
		}

		static Delegate? cb_setSentTimeMillis_J;
		static Delegate GetSetSentTimeMillis_JHandler () => cb_setSentTimeMillis_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSentTimeMillis_J);

		static void n_SetSentTimeMillis_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SentTimeMillis = value;
		}

		IntPtr id_getSentTimeMillis;
		IntPtr id_setSentTimeMillis_J;
		/// <summary>
		/// The send time is a JNI long like SentCount. No unit conversion or range check happens in
		/// either accessor.
		/// </summary>
		public unsafe long SentTimeMillis {
			get {
				if (id_getSentTimeMillis == IntPtr.Zero)
					id_getSentTimeMillis = JNIEnv.GetMethodID (class_ref, "getSentTimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getSentTimeMillis);
			}
			set {
				if (id_setSentTimeMillis_J == IntPtr.Zero)
					id_setSentTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setSentTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSentTimeMillis_J, __args);
			}
		}

		static Delegate? cb_getUpdateWatched;
		static Delegate GetGetUpdateWatchedHandler () => cb_getUpdateWatched ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateWatched);

		static IntPtr n_GetUpdateWatched (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// UpdateWatched goes back to Java as a new local reference owned by the caller.
			return JNIEnv.ToLocalJniHandle (__this.UpdateWatched);
		}

		static Delegate? cb_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		static void n_SetUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.UpdateWatched = value;
		}

		IntPtr id_getUpdateWatched;
		IntPtr id_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The third JsonObjectApi-typed property. Setting it to null passes a Java null reference
		/// to setUpdateWatched.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi UpdateWatched {
			get {
				if (id_getUpdateWatched == IntPtr.Zero)
					id_getUpdateWatched = JNIEnv.GetMethodID (class_ref, "getUpdateWatched", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getUpdateWatched), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
					id_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setUpdateWatched", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			}
		}

		/// <summary>
		/// Delegate for the load callback. Its n_Load target takes only the environment and this
		/// pointers and returns nothing.
		/// </summary>
		static Delegate? cb_load;
		static Delegate GetLoadHandler () => cb_load ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}

		IntPtr id_load;
		public unsafe void Load ()
		{
			// load has signature ()V, so CallVoidMethod receives no argument array.
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IProfileInstallApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is forwarded to the managed Shutdown exactly as received, without interpretation.
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			// The boolean is marshalled in a one-slot stack buffer for the Java shutdown method,
			// which has signature (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}
	}
}
