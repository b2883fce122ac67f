/*
 * Lets managed code call a Java object that implements the ControllerApi interface, and lets Java
 * call into a managed implementation of that interface. Outgoing calls go through the public
 * members: each one looks up its JNI method ID once against the object's runtime class, packs the
 * arguments into JValue slots, calls through JNI on Handle and converts any result back. Incoming
 * calls arrive through the static n_ methods, which the Get...Handler methods wrap in cached
 * delegates; each n_ method finds the managed peer for the Java this, converts the arguments and
 * calls the matching interface member. Shared state is the static _members descriptor, the static
 * delegate caches, and per-instance method IDs resolved against class_ref. class_ref is created in
 * the constructor and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/ControllerApi", DoNotGenerateAcw=true)]
	internal class IControllerApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi
	{

		/// <summary>
		/// Handle of the Java interface type resolved by _members from its registered name. Only
		/// Validate uses it, for the instance check; class_ref is the concrete class of one wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared static descriptor, so every instance reports the same Java
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete runtime class of the wrapped object rather than the interface
			// type, because that is the class method IDs are resolved against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Yields the managed type recorded in _members, which is IControllerApiInvoker itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// every method ID lookup uses it, and it is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the managed peer for handle. Whether the caller's reference is kept or
			// released follows the transfer value passed in.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor argument, so a handle of the wrong type
			// throws before any peer is built or ownership is taken. For example, a handle to a
			// java.lang.String produces a message naming java.lang.String and the ControllerApi
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.ControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose skip the delete, so
			// the global class reference is freed once. base.Dispose then handles the object's own
			// Handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IControllerApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current native
			// frame. It is promoted to a global one so later calls can still use it, and the local
			// copy is deleted at once so it does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by all instances. It starts null and is filled the first
		/// time the handler is requested.
		/// </summary>
		static Delegate? cb_getAttribution;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate on first request and returns the same instance on
		/// every later request.
		/// </summary>
		static Delegate GetGetAttributionHandler ()
		{
			if (cb_getAttribution == null)
				cb_getAttribution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttribution);
			return cb_getAttribution;
		}

		/// <summary>
		/// Entry point when Java invokes getAttribution on the managed implementation. The peer is
		/// looked up with DoNotTransfer because the reference still belongs to the Java caller.
		/// </summary>
		static global::System.IntPtr n_GetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a fresh local reference for the result, which Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Attribution);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, where zero means not yet looked up. The first read
		/// of Attribution fills it and later reads reuse it.
		/// </summary>
		IntPtr id_getAttribution;
		public global::Com.Valnolor.Tracker.Attribution.IAttributionApi Attribution {
			get {
				if (id_getAttribution == IntPtr.Zero)
					id_getAttribution = JNIEnv.GetMethodID (class_ref, "getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;");
				// CallObjectMethod returns a local reference. TransferLocalRef passes it to
				// GetObject, which takes it over, so no local reference is left behind per call.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi> (JNIEnv.CallObjectMethod (Handle, id_getAttribution), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
#pragma warning disable 0169
		static Delegate GetRetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_Handler ()
		{
			if (cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ == null)
				cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_);
			return cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		}

		static void n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java null listener arrives as a zero handle and is passed on to
			// RetrieveAttribution as null.
			global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RetrieveAttribution (p0);
		}
#pragma warning restore 0169

		IntPtr id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		public unsafe void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? p0)
		{
			if (id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ == IntPtr.Zero)
				id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ = JNIEnv.GetMethodID (class_ref, "retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, which Java sees as null. Any other
			// listener is cast to Java.Lang.Object to read its handle, so an implementation that
			// does not derive from Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_, __args);
		}

		static Delegate? cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
#pragma warning disable 0169
		static Delegate GetProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler ()
		{
			if (cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ == null)
				cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_ProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_);
			return cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		}

		/// <summary>
		/// Java passes the string and listener as references it owns, and the long arrives directly
		/// as a 64-bit value.
		/// </summary>
		static void n_ProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string. DoNotTransfer leaves the reference
			// owned by Java.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ProcessDeeplink (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		public unsafe void ProcessDeeplink (string p0, long p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener p2)
		{
			// In the descriptor, String maps to p0, J to the long p1 and ProcessedDeeplinkListener
			// to p2. The JValue slots below must keep that order.
			if (id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ == IntPtr.Zero)
				id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ = JNIEnv.GetMethodID (class_ref, "processDeeplink", "(Ljava/lang/String;JLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V");
			// NewString creates a local Java string that exists only for this call. It is deleted
			// after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Same null-to-zero and Java.Lang.Object cast rule as the listener in
			// RetrieveAttribution.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static global::System.IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed DeviceId is copied into a new Java string, whose local reference becomes
			// the value returned to Java.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceId;
		public global::System.String DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string. TransferLocalRef frees
				// the local reference returned by CallObjectMethod once the copy is made.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_setActiveStateOverride_Z;
#pragma warning disable 0169
		static Delegate GetSetActiveStateOverride_ZHandler ()
		{
			if (cb_setActiveStateOverride_Z == null)
				cb_setActiveStateOverride_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetActiveStateOverride_Z);
			return cb_setActiveStateOverride_Z;
		}

		/// <summary>
		/// Java's boolean arrives already converted to a managed bool and is forwarded as is.
		/// </summary>
		static void n_SetActiveStateOverride_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetActiveStateOverride (p0);
		}
#pragma warning restore 0169

		IntPtr id_setActiveStateOverride_Z;
		public unsafe void SetActiveStateOverride (bool p0)
		{
			if (id_setActiveStateOverride_Z == IntPtr.Zero)
				id_setActiveStateOverride_Z = JNIEnv.GetMethodID (class_ref, "setActiveStateOverride", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setActiveStateOverride_Z, __args);
		}

		static Delegate? cb_shutdown_Z;
#pragma warning disable 0169
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}
#pragma warning restore 0169

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			// Shutdown follows the same pattern as SetActiveStateOverride with its own cached
			// method ID. The flag is passed through unchanged, so its meaning rests with the Java
			// side.
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// start takes no arguments, so the overload without an argument array is used.
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static global::System.IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed Context is returned to Java as a new local reference, as in
			// n_GetAttribution.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		IntPtr id_getContext;
		public global::Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// The local reference from getContext is handed to GetObject through
				// TransferLocalRef, the same ownership rule as Attribution.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_handlePushOpen_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandlePushOpen_Ljava_lang_String_Handler ()
		{
			if (cb_handlePushOpen_Ljava_lang_String_ == null)
				cb_handlePushOpen_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandlePushOpen_Ljava_lang_String_);
			return cb_handlePushOpen_Ljava_lang_String_;
		}

		static void n_HandlePushOpen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converted under the same DoNotTransfer rule as the string in n_ProcessDeeplink.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandlePushOpen (p0);
		}
#pragma warning restore 0169

		IntPtr id_handlePushOpen_Ljava_lang_String_;
		public unsafe void HandlePushOpen (string? p0)
		{
			if (id_handlePushOpen_Ljava_lang_String_ == IntPtr.Zero)
				id_handlePushOpen_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handlePushOpen", "(Ljava/lang/String;)V");
			// The local string reference is created before the call and deleted after it,
			// mirroring ProcessDeeplink.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_handlePushOpen_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPushEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushEnabled_ZHandler ()
		{
			if (cb_setPushEnabled_Z == null)
				cb_setPushEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPushEnabled_Z);
			return cb_setPushEnabled_Z;
		}

		static void n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetPushEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPushEnabled_Z;
		public unsafe void SetPushEnabled (bool p0)
		{
			if (id_setPushEnabled_Z == IntPtr.Zero)
				id_setPushEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPushEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushEnabled_Z, __args);
		}

		static Delegate? cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ == null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_Ljava_lang_String_;
		}

		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushToken (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPushToken_Ljava_lang_String_;
		public unsafe void SetPushToken (string? p0)
		{
			if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
			// The token string is built as a local Java string for the duration of the call, then
			// its reference is deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_;
#pragma warning disable 0169
		static Delegate GetSendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler ()
		{
			if (cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ == null)
				cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_);
			return cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		}

		static void n_SendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java null event arrives as a zero handle and reaches SendEvent as null.
			global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe void SendEvent (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p0)
		{
			if (id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [1];
			// The event object must be a Java.Lang.Object for the cast to succeed, and null is
			// sent as a zero handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		/// <summary>
		/// Static descriptor tying the JNI type name to this managed type. It supplies
		/// java_class_ref, JniPeerMembers and ThresholdType, and the static initializer creates it
		/// before any of them is first read.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/ControllerApi", typeof (IControllerApiInvoker));
	}
}
