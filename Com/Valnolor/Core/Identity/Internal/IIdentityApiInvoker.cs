/*
 * Wraps a Java object that implements the identity interface so managed code can call it, and also
 * provides the callbacks through which Java calls a managed implementation of the same interface.
 * The constructor first checks the handle against the interface class. It then keeps a global
 * reference to the object's actual runtime class, and every outgoing call resolves its method ID
 * on that class the first time it runs and caches the ID per instance. Incoming calls arrive
 * through the static n_ methods. The delegate for each n_ method is built once by its
 * Get...Handler method and kept in a static field. Dispose releases the class reference taken in
 * the constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Identity.Internal
{
	/// <summary>
	/// Binds this type to the Java interface by its JNI name. DoNotGenerateAcw keeps the build from
	/// creating a Java-side wrapper class for it, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/identity/internal/IdentityApi", DoNotGenerateAcw=true)]
	internal class IIdentityApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Identity.Internal.IIdentityApi {
		/// <summary>
		/// Peer members keyed by the interface's JNI name. JniPeerMembers, ThresholdType and
		/// java_class_ref all read from this one static instance, so every invoker object shares
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/identity/internal/IdentityApi", typeof (IIdentityApiInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; Validate uses it
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the per-instance runtime class captured in the constructor to the
		/// Java.Lang.Object base, while ThresholdType reports the managed type from the shared peer
		/// members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is zero until the constructor
		/// body sets it and again after Dispose, and every method-ID lookup below resolves against
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer for the handle through the base lookup; transfer decides whether
		/// the returned wrapper takes ownership of the reference passed in.
		/// </summary>
		public static new IIdentityApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Identity.Internal.IIdentityApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException before any wrapper state exists, and the
		/// message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.identity.internal.IdentityApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. The zero check and the reset
		/// together keep a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdentityApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the concrete class as a local reference, which is valid only
			// in the current JNI frame. Promoting it to a global reference lets class_ref serve
			// later calls, and the local reference is deleted right away so it does not hold a
			// local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getIdentities; it stays null until
		/// GetGetIdentitiesHandler first runs.
		/// </summary>
		static Delegate cb_getIdentities;
		/// <summary>
		/// Entry point when Java calls getIdentities on a managed implementation. It finds the
		/// managed object for native__this without taking ownership of that reference, reads
		/// Identities, and returns the value as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetIdentities (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Identities);
		}

		/// <summary>
		/// Creates the wrapper delegate on the first call and returns the same instance afterwards.
		/// Holding it in a static field keeps it reachable for as long as native code may call it.
		/// </summary>
		static Delegate GetGetIdentitiesHandler ()
		{
			if (cb_getIdentities == null)
				cb_getIdentities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentities);
			return cb_getIdentities;
		}

		static Delegate cb_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Callback for setIdentities. It wraps the incoming Java reference without taking
		/// ownership and assigns the wrapper to the managed implementation's Identities.
		/// </summary>
		static void n_SetIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Identities = p0;
		}

		static Delegate GetSetIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler ()
		{
			if (cb_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_ == null)
				cb_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_);
			return cb_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		}

		/// <summary>
		/// Method IDs for the two property accessors, resolved lazily and cached per instance;
		/// IntPtr.Zero means not yet resolved.
		/// </summary>
		IntPtr id_getIdentities;
		IntPtr id_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Identities {
			get {
				// The descriptor ()L...; means no arguments and an object result. Name and
				// descriptor must match the Java method exactly or the lookup fails.
				if (id_getIdentities == IntPtr.Zero)
					id_getIdentities = JNIEnv.GetMethodID (class_ref, "getIdentities", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper so the wrapper releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod  (Handle, id_getIdentities), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
					id_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setIdentities", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
				// One-slot argument array on the stack. A null value reaches Java as a null
				// reference; otherwise the value's handle is passed, which requires the
				// implementation to be a Java.Lang.Object or the cast throws InvalidCastException.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			}
		}

		static Delegate cb_isAnyIdentityRegistered;
		/// <summary>
		/// Callback for isAnyIdentityRegistered on a managed implementation; the bool result is
		/// returned directly and needs no reference conversion.
		/// </summary>
		static bool n_IsAnyIdentityRegistered (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAnyIdentityRegistered;
		}

		static Delegate GetIsAnyIdentityRegisteredHandler ()
		{
			if (cb_isAnyIdentityRegistered == null)
				cb_isAnyIdentityRegistered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnyIdentityRegistered);
			return cb_isAnyIdentityRegistered;
		}

		IntPtr id_isAnyIdentityRegistered;
		public unsafe bool IsAnyIdentityRegistered {
			get {
				// The descriptor ()Z means no arguments and a boolean result, read through
				// CallBooleanMethod.
				if (id_isAnyIdentityRegistered == IntPtr.Zero)
					id_isAnyIdentityRegistered = JNIEnv.GetMethodID (class_ref, "isAnyIdentityRegistered", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAnyIdentityRegistered);
			}
		}

		static Delegate cb_isAtMaxLength;
		/// <summary>
		/// Same shape as the isAnyIdentityRegistered callback, forwarding to IsAtMaxLength.
		/// </summary>
		static bool n_IsAtMaxLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAtMaxLength;
		}

		static Delegate GetIsAtMaxLengthHandler ()
		{
			if (cb_isAtMaxLength == null)
				cb_isAtMaxLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAtMaxLength);
			return cb_isAtMaxLength;
		}

		IntPtr id_isAtMaxLength;
		public unsafe bool IsAtMaxLength {
			get {
				if (id_isAtMaxLength == IntPtr.Zero)
					id_isAtMaxLength = JNIEnv.GetMethodID (class_ref, "isAtMaxLength", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAtMaxLength);
			}
		}

		static Delegate cb_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		/// <summary>
		/// Callback for addIdentityChangedListener. It wraps the listener reference from Java
		/// without taking ownership and passes it to the managed implementation.
		/// </summary>
		static void n_AddIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddIdentityChangedListener (p0);
		}

		static Delegate GetAddIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_Handler ()
		{
			if (cb_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ == null)
				cb_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_);
			return cb_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		}

		IntPtr id_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		/// <summary>
		/// Forwards the listener to the Java object. A null listener goes through as a Java null; a
		/// non-null one must be a Java.Lang.Object so that its handle can be passed.
		/// </summary>
		public unsafe void AddIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0)
		{
			if (id_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ == IntPtr.Zero)
				id_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ = JNIEnv.GetMethodID (class_ref, "addIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_, __args);
		}

		static Delegate cb_getIdentity_Ljava_lang_String_;
		/// <summary>
		/// Callback for getIdentity. It copies the Java string into a managed string without
		/// releasing Java's reference, calls GetIdentity, and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIdentity (p0));
			return __ret;
		}

		static Delegate GetGetIdentity_Ljava_lang_String_Handler ()
		{
			if (cb_getIdentity_Ljava_lang_String_ == null)
				cb_getIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIdentity_Ljava_lang_String_);
			return cb_getIdentity_Ljava_lang_String_;
		}

		IntPtr id_getIdentity_Ljava_lang_String_;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? GetIdentity (string? p0)
		{
			if (id_getIdentity_Ljava_lang_String_ == IntPtr.Zero)
				id_getIdentity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getIdentity", "(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;");
			// NewString creates a local Java string from p0. It is deleted only after the result
			// has been wrapped, because Java needs it alive during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef.
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? __ret = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (JNIEnv.CallObjectMethod  (Handle, id_getIdentity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_;
		/// <summary>
		/// Callback for registerIdentity. It converts the key string and the element reference,
		/// taking ownership of neither, and returns the managed result as the boolean Java
		/// receives.
		/// </summary>
		static bool n_RegisterIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p1 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RegisterIdentity (p0, p1);
			return __ret;
		}

		static Delegate GetRegisterIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_Handler ()
		{
			if (cb_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ == null)
				cb_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RegisterIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_);
			return cb_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_;
		}

		IntPtr id_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_;
		public unsafe bool RegisterIdentity (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p1)
		{
			if (id_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ == IntPtr.Zero)
				id_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ = JNIEnv.GetMethodID (class_ref, "registerIdentity", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Argument order must follow the descriptor: slot 0 holds the string, and slot 1 holds
			// the element handle or null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_registerIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_, __args);
			// Deletes only the string created here; the element's handle belongs to its wrapper
			// and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		/// <summary>
		/// Callback for removeIdentityChangedListener; it converts the listener the same way the
		/// add callback does.
		/// </summary>
		static void n_RemoveIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveIdentityChangedListener (p0);
		}

		static Delegate GetRemoveIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_Handler ()
		{
			if (cb_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ == null)
				cb_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_);
			return cb_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		}

		IntPtr id_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_;
		/// <summary>
		/// Passes the listener handle to Java's removeIdentityChangedListener; a null listener is
		/// sent as a Java null reference.
		/// </summary>
		public unsafe void RemoveIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0)
		{
			if (id_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ == IntPtr.Zero)
				id_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_, __args);
		}

		static Delegate cb_reset;
		/// <summary>
		/// Callback for reset. There are no arguments to convert, so it only resolves the managed
		/// object and calls Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			// The descriptor ()V means no arguments and no result.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate cb_unregisterAll;
		/// <summary>
		/// Callback for unregisterAll, with the same shape as the reset callback.
		/// </summary>
		static void n_UnregisterAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterAll ();
		}

		static Delegate GetUnregisterAllHandler ()
		{
			if (cb_unregisterAll == null)
				cb_unregisterAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterAll);
			return cb_unregisterAll;
		}

		IntPtr id_unregisterAll;
		public unsafe void UnregisterAll ()
		{
			if (id_unregisterAll == IntPtr.Zero)
				id_unregisterAll = JNIEnv.GetMethodID (class_ref, "unregisterAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterAll);
		}

		static Delegate cb_unregisterIdentity_Ljava_lang_String_;
		/// <summary>
		/// Callback for unregisterIdentity. It copies the key string without taking ownership and
		/// returns the managed boolean result.
		/// </summary>
		static bool n_UnregisterIdentity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.UnregisterIdentity (p0);
			return __ret;
		}

		static Delegate GetUnregisterIdentity_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterIdentity_Ljava_lang_String_ == null)
				cb_unregisterIdentity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UnregisterIdentity_Ljava_lang_String_);
			return cb_unregisterIdentity_Ljava_lang_String_;
		}

		IntPtr id_unregisterIdentity_Ljava_lang_String_;
		public unsafe bool UnregisterIdentity (string? p0)
		{
			if (id_unregisterIdentity_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterIdentity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterIdentity", "(Ljava/lang/String;)Z");
			// Temporary Java string for the key, deleted after CallBooleanMethod returns; the
			// boolean result needs no reference cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_unregisterIdentity_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
