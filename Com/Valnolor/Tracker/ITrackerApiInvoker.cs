/*
 * Wraps a Java tracker object so managed code can start, configure, query and shut it down, and
 * lets Java call into a managed implementation of the same interface. Outbound calls share one
 * routine: resolve the method ID on the cached runtime class the first time, convert strings and
 * arrays into new local references, pass existing Java objects by handle, call, then delete only
 * the references created for that call. Inbound n_ callbacks convert JNI arguments without taking
 * ownership and forward to the managed method. The string-array method also copies elements back
 * after the call in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker {
	[global::Android.Runtime.Register ("com/valnolor/tracker/TrackerApi", DoNotGenerateAcw=true)]
	internal class ITrackerApiInvoker : global::Java.Lang.Object, ITrackerApi {
		/// <summary>
		/// Describes the Java interface; its class handle, java_class_ref, is used only to validate
		/// incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/TrackerApi", typeof (ITrackerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Threshold values point at the wrapped object's concrete runtime class and this invoker's
		/// managed peer type.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the object's runtime class. It is the class every GetMethodID below
		/// searches, and it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITrackerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackerApi> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so a handle of another type
		/// throws an InvalidCastException carrying its class name and
		/// "com.valnolor.tracker.TrackerApi".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.TrackerApi"));
			return handle;
		}

		/// <summary>
		/// Freeing and zeroing class_ref before base.Dispose means a repeated Dispose skips the
		/// DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference; it is promoted to a global one so it survives
		/// past the current JNI frame, and the local reference is freed right away.
		/// </summary>
		public ITrackerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAttribution;
		/// <summary>
		/// The delegate is built once and kept in a static field, so all instances share it for
		/// Java's getAttribution callback.
		/// </summary>
		static Delegate GetGetAttributionHandler () => cb_getAttribution ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttribution);

		static IntPtr n_GetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed attribution object becomes a new local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Attribution);
		}

		/// <summary>
		/// Each method ID is cached per instance; zero marks "not yet looked up", and the first use
		/// of the property fills it in.
		/// </summary>
		IntPtr id_getAttribution;
		public unsafe global::Com.Valnolor.Tracker.Attribution.IAttributionApi? Attribution {
			get {
				if (id_getAttribution == IntPtr.Zero)
					id_getAttribution = JNIEnv.GetMethodID (class_ref, "getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;");
				// The object reference returned by CallObjectMethod is passed to GetObject with
				// TransferLocalRef, so GetObject takes over freeing it and the result comes back
				// as the managed attribution interface.
				return GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi> (JNIEnv.CallObjectMethod (Handle, id_getAttribution), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDeviceId;
		static Delegate GetGetDeviceIdHandler () => cb_getDeviceId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string local reference from the managed value, which
			// serves as the JNI return value.
			return JNIEnv.NewString (__this.DeviceId);
		}

		IntPtr id_getDeviceId;
		public unsafe string? DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isStarted;
		static Delegate GetIsStartedHandler () => cb_isStarted ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStarted);

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStarted;
		}

		IntPtr id_isStarted;
		public unsafe bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				// A boolean result needs no reference handling; the value comes straight from
				// CallBooleanMethod.
				return JNIEnv.CallBooleanMethod (Handle, id_isStarted);
			}
		}

		static Delegate? cb_getVersion;
		static Delegate GetGetVersionHandler () => cb_getVersion ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}

		IntPtr id_getVersion;
		/// <summary>
		/// Follows the same path as DeviceId: "()Ljava/lang/String;" is resolved once, and each
		/// read converts and frees the returned string reference.
		/// </summary>
		public unsafe string? Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate GetCreatePrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_Handler () => cb_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CreatePrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_);

		static void n_CreatePrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed string array; the cast is
			// needed because GetArray returns a general Array.
			var p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.CreatePrivacyProfile (p0, p1);
			// After the managed method runs, its element changes are copied back into the caller's
			// Java array, so Java sees what the implementation wrote. This is skipped when Java
			// passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_;
		public unsafe void CreatePrivacyProfile (string? p0, string?[]? p1)
		{
			if (id_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createPrivacyProfile", "(Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a separate Java String[] holding the managed elements, so changes
			// made on the Java side land in that copy, not in p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_createPrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// The Java array's elements are copied back into p1 so that changes made by the Java
			// method reach the managed caller. The array's local reference is deleted inside this
			// branch, after the copy.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_enableInstantApps_Ljava_lang_String_;
		static Delegate GetEnableInstantApps_Ljava_lang_String_Handler () => cb_enableInstantApps_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableInstantApps_Ljava_lang_String_);

		static void n_EnableInstantApps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableInstantApps (p0);
		}

		IntPtr id_enableInstantApps_Ljava_lang_String_;
		public unsafe void EnableInstantApps (string? p0)
		{
			if (id_enableInstantApps_Ljava_lang_String_ == IntPtr.Zero)
				id_enableInstantApps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enableInstantApps", "(Ljava/lang/String;)V");
			// The string argument is the only reference created here, and it is released as soon
			// as the Java method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_enableInstantApps_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetExecuteAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_Handler () => cb_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ExecuteAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_);

		static void n_ExecuteAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are converted from references that Java still owns, so DoNotTransfer
			// leaves them to the calling frame.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteAdvancedInstruction (p0, p1);
		}

		IntPtr id_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void ExecuteAdvancedInstruction (string? p0, string? p1)
		{
			if (id_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "executeAdvancedInstruction", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two new local references, one per string, fill the argument slots in Java parameter
			// order and are both deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_executeAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		static Delegate GetProcessDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler () => cb_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProcessDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_);

		static void n_ProcessDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The listener has already been wrapped as its managed interface type, so the managed
			// implementation can call it like any other managed object.
			__this.ProcessDeeplink (p0, p1);
		}

		IntPtr id_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		/// <summary>
		/// Two processDeeplink overloads exist. They share the Java name, are told apart only by
		/// their JNI signatures, and each caches its method ID in its own field.
		/// </summary>
		public unsafe void ProcessDeeplink (string? p0, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p1)
		{
			if (id_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ == IntPtr.Zero)
				id_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ = JNIEnv.GetMethodID (class_ref, "processDeeplink", "(Ljava/lang/String;Lcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The listener goes through its existing handle, so no reference is created for it and
			// only the string is deleted; a null listener reaches Java as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		/// <summary>
		/// The delegate shape PPLDL_V stands for an object, a double and an object with a void
		/// return, matching the three-argument callback below.
		/// </summary>
		static Delegate GetProcessDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler () => cb_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_ProcessDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_);

		static void n_ProcessDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The double p1 arrives as a plain value and is forwarded unchanged; only the string
			// and the listener need conversion.
			var p2 = GetObject<global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ProcessDeeplink (p0, p1, p2);
		}

		IntPtr id_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		public unsafe void ProcessDeeplink (string? p0, double p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2)
		{
			if (id_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ == IntPtr.Zero)
				id_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ = JNIEnv.GetMethodID (class_ref, "processDeeplink", "(Ljava/lang/String;DLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The middle slot carries the double by value, matching the "D" in the signature
			// "(Ljava/lang/String;DL...;)V".
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetRegisterCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_Handler () => cb_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_);

		static void n_RegisterCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCustomDeviceIdentifier (p0, p1);
		}

		IntPtr id_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void RegisterCustomDeviceIdentifier (string? p0, string? p1)
		{
			if (id_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerCustomDeviceIdentifier", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each string gets its own local reference, and both are released after the Java
			// method returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_registerCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetRegisterIdentityLink_Ljava_lang_String_Ljava_lang_String_Handler () => cb_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterIdentityLink_Ljava_lang_String_Ljava_lang_String_);

		static void n_RegisterIdentityLink_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterIdentityLink (p0, p1);
		}

		IntPtr id_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Uses the same two-string marshalling as RegisterCustomDeviceIdentifier, under a
		/// different Java method name.
		/// </summary>
		public unsafe void RegisterIdentityLink (string? p0, string? p1)
		{
			if (id_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerIdentityLink", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_registerIdentityLink_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		static Delegate GetRetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_Handler () => cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_);

		static void n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped without taking ownership, because the Java caller
			// still holds it.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveAttribution (p0);
		}

		IntPtr id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		public unsafe void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? p0)
		{
			if (id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ == IntPtr.Zero)
				id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ = JNIEnv.GetMethodID (class_ref, "retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Only an existing handle is passed and nothing is allocated, so there is nothing to
			// free after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_, __args);
		}

		static Delegate? cb_setAppLimitAdTracking_Z;
		static Delegate GetSetAppLimitAdTracking_ZHandler () => cb_setAppLimitAdTracking_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAppLimitAdTracking_Z);

		static void n_SetAppLimitAdTracking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean is forwarded exactly as JNI delivered it.
			__this.SetAppLimitAdTracking (p0);
		}

		IntPtr id_setAppLimitAdTracking_Z;
		public unsafe void SetAppLimitAdTracking (bool p0)
		{
			if (id_setAppLimitAdTracking_Z == IntPtr.Zero)
				id_setAppLimitAdTracking_Z = JNIEnv.GetMethodID (class_ref, "setAppLimitAdTracking", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue stores the boolean in the Z slot that the "(Z)V" signature expects.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setAppLimitAdTracking_Z, __args);
		}

		static Delegate? cb_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_;
		static Delegate GetSetLogLevel_Lcom_valnolor_tracker_log_LogLevel_Handler () => cb_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogLevel_Lcom_valnolor_tracker_log_LogLevel_);

		static void n_SetLogLevel_Lcom_valnolor_tracker_log_LogLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java log-level object is wrapped as its managed peer type before it is
			// forwarded.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLogLevel (p0);
		}

		IntPtr id_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_;
		public unsafe void SetLogLevel (global::Com.Valnolor.Tracker.Log.LogLevel? p0)
		{
			if (id_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_ == IntPtr.Zero)
				id_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_ = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(Lcom/valnolor/tracker/log/LogLevel;)V");
			JValue* __args = stackalloc JValue [1];
			// The log level is passed by its existing handle; a null value reaches Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLogLevel_Lcom_valnolor_tracker_log_LogLevel_, __args);
		}

		static Delegate? cb_setPrivacyProfileStatus_Ljava_lang_String_Z;
		static Delegate GetSetPrivacyProfileStatus_Ljava_lang_String_ZHandler () => cb_setPrivacyProfileStatus_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetPrivacyProfileStatus_Ljava_lang_String_Z);

		static void n_SetPrivacyProfileStatus_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrivacyProfileStatus (p0, p1);
		}

		IntPtr id_setPrivacyProfileStatus_Ljava_lang_String_Z;
		public unsafe void SetPrivacyProfileStatus (string? p0, bool p1)
		{
			if (id_setPrivacyProfileStatus_Ljava_lang_String_Z == IntPtr.Zero)
				id_setPrivacyProfileStatus_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setPrivacyProfileStatus", "(Ljava/lang/String;Z)V");
			// Only the string needs a local reference; the boolean goes into the second slot by
			// value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setPrivacyProfileStatus_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setSleep_Z;
		static Delegate GetSetSleep_ZHandler () => cb_setSleep_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSleep_Z);

		static void n_SetSleep_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSleep (p0);
		}

		IntPtr id_setSleep_Z;
		public unsafe void SetSleep (bool p0)
		{
			if (id_setSleep_Z == IntPtr.Zero)
				id_setSleep_Z = JNIEnv.GetMethodID (class_ref, "setSleep", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The method takes a single boolean and returns nothing, so the call needs no
			// reference cleanup.
			JNIEnv.CallVoidMethod (Handle, id_setSleep_Z, __args);
		}

		static Delegate? cb_shutdown_Landroid_content_Context_Z;
		static Delegate GetShutdown_Landroid_content_Context_ZHandler () => cb_shutdown_Landroid_content_Context_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Shutdown_Landroid_content_Context_Z);

		static void n_Shutdown_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown (p0, p1);
		}

		IntPtr id_shutdown_Landroid_content_Context_Z;
		public unsafe void Shutdown (global::Android.Content.Context? p0, bool p1)
		{
			if (id_shutdown_Landroid_content_Context_Z == IntPtr.Zero)
				id_shutdown_Landroid_content_Context_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Landroid/content/Context;Z)V");
			JValue* __args = stackalloc JValue [2];
			// The Context is passed through its own handle, and the boolean by value, so neither
			// needs freeing.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Landroid_content_Context_Z, __args);
		}

		static Delegate? cb_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetStartWithAppGuid_Landroid_content_Context_Ljava_lang_String_Handler () => cb_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartWithAppGuid_Landroid_content_Context_Ljava_lang_String_);

		static void n_StartWithAppGuid_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context handle is wrapped as a managed Context without taking ownership of the
			// caller's reference.
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartWithAppGuid (p0, p1);
		}

		IntPtr id_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_;
		public unsafe void StartWithAppGuid (global::Android.Content.Context? p0, string? p1)
		{
			if (id_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startWithAppGuid", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string becomes a new local reference; the Context in slot 0 uses its
			// existing handle, so native_p1 is the single reference deleted afterwards.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_startWithAppGuid_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetStartWithPartnerName_Landroid_content_Context_Ljava_lang_String_Handler () => cb_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartWithPartnerName_Landroid_content_Context_Ljava_lang_String_);

		static void n_StartWithPartnerName_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ITrackerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartWithPartnerName (p0, p1);
		}

		IntPtr id_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_;
		public unsafe void StartWithPartnerName (global::Android.Content.Context? p0, string? p1)
		{
			if (id_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startWithPartnerName", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Marshals exactly like StartWithAppGuid, with the string freed after the call and the
			// Context passed by handle; only the Java method name differs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_startWithPartnerName_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
