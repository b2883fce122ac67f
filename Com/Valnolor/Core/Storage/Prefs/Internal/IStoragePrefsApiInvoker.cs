/*
 * Wraps a reference to a Java object that implements the Java interface StoragePrefsApi, so that
 * managed code can call each of its methods over JNI. It also exposes static callbacks that route
 * calls arriving from Java into a managed IStoragePrefsApi implementation. The constructor checks
 * the handle against the interface class, then keeps a global reference to the object's runtime
 * class. Each outgoing method resolves its JNI method ID against that class once, caches the ID in
 * an instance field, marshals its arguments into a stack buffer of JValue, calls through Handle
 * and releases any Java strings it created. Incoming calls run through delegates that are built
 * lazily and cached statically; they resolve the managed target and arguments without taking
 * ownership of the references Java passes. Dispose releases the class reference, which every
 * outgoing call relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Storage.Prefs.Internal {
	/// <summary>
	/// Binds this managed type to the Java interface name so the runtime can choose it when it
	/// wraps instances of that interface. DoNotGenerateAcw=true means no Java callable wrapper
	/// class is produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/storage/prefs/internal/StoragePrefsApi", DoNotGenerateAcw=true)]
	internal class IStoragePrefsApiInvoker : global::Java.Lang.Object, IStoragePrefsApi {
		/// <summary>
		/// Peer-member table for the Java interface type, shared by all instances. It is built once
		/// from the JNI type name and supplies both the interface class handle below and the
		/// managed peer type used by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/storage/prefs/internal/StoragePrefsApi", typeof (IStoragePrefsApiInvoker));
		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; Validate uses it to
		/// test whether an incoming object really implements the interface.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns the per-instance runtime class (class_ref) rather than the interface class, so
		/// base-class dispatch works against the concrete Java class behind this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and it is the class against which every method ID
		/// in this type is looked up. A zero value means the instance has been disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing or new managed wrapper for the handle, typed as the interface;
		/// transfer decides whether the wrapper takes over the reference passed in.
		/// </summary>
		public static IStoragePrefsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStoragePrefsApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor sees the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException naming its actual Java class
		/// before any wrapper state is set up. On success the same handle is passed on unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.storage.prefs.internal.StoragePrefsApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes it, so a second
		/// Dispose call finds IntPtr.Zero and skips the delete instead of releasing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied inside the base-constructor argument, so the type check happens
		/// before Java.Lang.Object stores the handle according to transfer.
		/// </summary>
		public IStoragePrefsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid during the current native
			// frame, so it is promoted to a global reference to keep it usable across calls. The
			// local copy is then deleted at once so that local reference slots do not build up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that wraps n_AddPrefsChangedListener; it stays null until the
		/// handler accessor is first used and is then shared by all instances.
		/// </summary>
		static Delegate? cb_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_;
		/// <summary>
		/// Builds the delegate on first use with ??= and returns the cached one afterwards. The
		/// _JniMarshal_PPL_V delegate type matches the callback's parameter list (two pointers, one
		/// object reference, void return), and JNINativeWrapper.CreateDelegate wraps the call so
		/// managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetAddPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_Handler () => cb_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_);

		/// <summary>
		/// Entry point for a call arriving from Java: native__this and native_p0 are JNI references
		/// owned by the calling Java frame.
		/// </summary>
		static void n_AddPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java still owns the this reference; the null-forgiving
			// operator assumes the Java caller always passes a live object.
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_p0 yields a null listener, which is passed through to the managed
			// implementation unchanged.
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPrefsChangedListener (p0);
		}

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means it has not been looked up yet. It is not
		/// static because the lookup uses this instance's own runtime class.
		/// </summary>
		IntPtr id_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_;
		/// <summary>
		/// Passes the listener's Java handle to the wrapped object's addPrefsChangedListener, whose
		/// descriptor takes one StoragePrefsChangedListener and returns void (V).
		/// </summary>
		public unsafe void AddPrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? p0)
		{
			// Looks the method ID up only on the first call; later calls reuse the cached value
			// and skip the JNI reflection lookup.
			if (id_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ == IntPtr.Zero)
				id_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ = JNIEnv.GetMethodID (class_ref, "addPrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V");
			// One JValue slot on the stack per Java parameter; the buffer lives only for the
			// duration of this call, which is all that CallVoidMethod needs.
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// interface is cast to Java.Lang.Object to reach its handle, which assumes every
			// implementation is a Java peer.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for the two-reference, boolean-returning contains callback
		/// (_JniMarshal_PPLL_Z).
		/// </summary>
		static Delegate? cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_Object_Handler () => cb_contains_Ljava_lang_String_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Contains_Ljava_lang_String_Ljava_lang_Object_);

		/// <summary>
		/// Converts the Java string to a managed string and wraps the second reference as a general
		/// Java.Lang.Object, neither taking ownership, then returns the managed bool directly
		/// because JNI booleans need no reference handling.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0, p1);
		}

		IntPtr id_contains_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Calls contains with a string and any Java object; the descriptor ends in Z, so the
		/// result comes back through CallBooleanMethod as a plain bool.
		/// </summary>
		public unsafe bool Contains (string? p0, global::Java.Lang.Object? p1)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// NewString creates a new Java string as a local reference that this method owns; it
			// must be deleted after the call, which the later DeleteLocalRef does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The result is captured before the string reference is deleted, because the argument
			// must stay valid for the whole Java call.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_Ljava_lang_Object_, __args);
			// Deleting the local reference here keeps repeated calls from filling the local
			// reference table, which matters when the caller loops on the managed side for a long
			// time.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for getBoolean; PPLL_L means it takes two references and returns
		/// one.
		/// </summary>
		static Delegate? cb_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		static Delegate GetGetBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler () => cb_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBoolean_Ljava_lang_String_Ljava_lang_Boolean_);

		/// <summary>
		/// Incoming getBoolean: the managed result is a boxed Java.Lang.Boolean, which may be null,
		/// rather than a primitive.
		/// </summary>
		static IntPtr n_GetBoolean_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the returned object, and Java
			// takes it as the method result; a null result comes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBoolean (p0, p1));
		}

		IntPtr id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		/// <summary>
		/// Both the fallback argument and the result are boxed Java.Lang.Boolean, so null can be
		/// passed in and can come back. This differs from SetBoolean, which takes a primitive bool.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? GetBoolean (string? p0, global::Java.Lang.Boolean? p1)
		{
			if (id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the wrapper
			// that GetObject returns, which is why no separate DeleteLocalRef follows for the
			// result.
			var __ret = GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getDouble, which has the same shape as getBoolean: a string and a
		/// boxed value in, a boxed value out.
		/// </summary>
		static Delegate? cb_getDouble_Ljava_lang_String_Ljava_lang_Double_;
		static Delegate GetGetDouble_Ljava_lang_String_Ljava_lang_Double_Handler () => cb_getDouble_Ljava_lang_String_Ljava_lang_Double_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDouble_Ljava_lang_String_Ljava_lang_Double_);

		/// <summary>
		/// Incoming getDouble, marshalled like getBoolean but with Java.Lang.Double as the boxed
		/// argument and result.
		/// </summary>
		static IntPtr n_GetDouble_Ljava_lang_String_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Double> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDouble (p0, p1));
		}

		IntPtr id_getDouble_Ljava_lang_String_Ljava_lang_Double_;
		/// <summary>
		/// Outgoing getDouble; the descriptor uses java/lang/Double on both sides, so p1 and the
		/// result are nullable objects, not primitive doubles.
		/// </summary>
		public unsafe global::Java.Lang.Double? GetDouble (string? p0, global::Java.Lang.Double? p1)
		{
			if (id_getDouble_Ljava_lang_String_Ljava_lang_Double_ == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_Ljava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is adopted by the Double wrapper through
			// TransferLocalRef; a null Java result gives a null return.
			var __ret = GetObject<global::Java.Lang.Double> (JNIEnv.CallObjectMethod (Handle, id_getDouble_Ljava_lang_String_Ljava_lang_Double_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getFloat, again a string and a boxed value in, a boxed value out.
		/// </summary>
		static Delegate? cb_getFloat_Ljava_lang_String_Ljava_lang_Float_;
		static Delegate GetGetFloat_Ljava_lang_String_Ljava_lang_Float_Handler () => cb_getFloat_Ljava_lang_String_Ljava_lang_Float_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetFloat_Ljava_lang_String_Ljava_lang_Float_);

		/// <summary>
		/// Incoming getFloat; the boxed Java.Lang.Float argument is wrapped without taking
		/// ownership.
		/// </summary>
		static IntPtr n_GetFloat_Ljava_lang_String_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Float> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFloat (p0, p1));
		}

		IntPtr id_getFloat_Ljava_lang_String_Ljava_lang_Float_;
		/// <summary>
		/// Outgoing getFloat using java/lang/Float for both the second parameter and the result.
		/// </summary>
		public unsafe global::Java.Lang.Float? GetFloat (string? p0, global::Java.Lang.Float? p1)
		{
			if (id_getFloat_Ljava_lang_String_Ljava_lang_Float_ == IntPtr.Zero)
				id_getFloat_Ljava_lang_String_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "getFloat", "(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;");
			// Only the string argument needs a reference created here; p1 already has a handle
			// owned by its wrapper and is not deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __ret = GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getFloat_Ljava_lang_String_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getInt, which follows the same boxed pattern with java/lang/Integer.
		/// </summary>
		static Delegate? cb_getInt_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate GetGetInt_Ljava_lang_String_Ljava_lang_Integer_Handler () => cb_getInt_Ljava_lang_String_Ljava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetInt_Ljava_lang_String_Ljava_lang_Integer_);

		/// <summary>
		/// Incoming getInt; the boxed result is returned as a new local reference through
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetInt_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInt (p0, p1));
		}

		IntPtr id_getInt_Ljava_lang_String_Ljava_lang_Integer_;
		/// <summary>
		/// Outgoing getInt: the result is a nullable Java.Lang.Integer, so callers must handle null
		/// instead of a default of 0.
		/// </summary>
		public unsafe global::Java.Lang.Integer? GetInt (string? p0, global::Java.Lang.Integer? p1)
		{
			if (id_getInt_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getInt_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getInt", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __ret = GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getInt_Ljava_lang_String_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getJsonArray overload whose second parameter is a primitive
		/// boolean; PPLZ_L takes one reference and one bool and returns a reference.
		/// </summary>
		static Delegate? cb_getJsonArray_Ljava_lang_String_Z;
		static Delegate GetGetJsonArray_Ljava_lang_String_ZHandler () => cb_getJsonArray_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetJsonArray_Ljava_lang_String_Z);

		/// <summary>
		/// The bool argument arrives by value, so only the string needs converting; there is no
		/// second reference to wrap.
		/// </summary>
		static IntPtr n_GetJsonArray_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (p0, p1));
		}

		IntPtr id_getJsonArray_Ljava_lang_String_Z;
		/// <summary>
		/// First of two getJsonArray overloads, told apart only by their second parameter: here a
		/// primitive boolean (Z in the descriptor).
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? p0, bool p1)
		{
			if (id_getJsonArray_Ljava_lang_String_Z == IntPtr.Zero)
				id_getJsonArray_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A primitive bool goes straight into the JValue slot, with no reference to create or
			// free.
			__args [1] = new JValue (p1);
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getJsonArray overload whose second parameter is a JsonArrayApi
		/// object.
		/// </summary>
		static Delegate? cb_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		static Delegate GetGetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler () => cb_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_);

		/// <summary>
		/// Incoming object-argument getJsonArray; the second reference is wrapped as IJsonArrayApi
		/// without transfer.
		/// </summary>
		static IntPtr n_GetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (p0, p1));
		}

		/// <summary>
		/// Separate cache from the boolean overload's ID, since the two descriptors resolve to
		/// different Java methods.
		/// </summary>
		IntPtr id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// Second getJsonArray overload: it passes a JsonArrayApi object, or Java null, as the
		/// second argument and gets a JsonArrayApi back.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? p1)
		{
			if (id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
				id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The result is wrapped as IJsonArrayApi with TransferLocalRef, so the returned
			// wrapper owns the reference Java produced.
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the boolean form of getJsonObject.
		/// </summary>
		static Delegate? cb_getJsonObject_Ljava_lang_String_Z;
		static Delegate GetGetJsonObject_Ljava_lang_String_ZHandler () => cb_getJsonObject_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetJsonObject_Ljava_lang_String_Z);

		/// <summary>
		/// Incoming boolean-form getJsonObject; it mirrors the getJsonArray boolean callback with
		/// an object result.
		/// </summary>
		static IntPtr n_GetJsonObject_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (p0, p1));
		}

		IntPtr id_getJsonObject_Ljava_lang_String_Z;
		/// <summary>
		/// Boolean form of getJsonObject, marked by Z in its descriptor, which returns a
		/// JsonObjectApi wrapper or null.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? p0, bool p1)
		{
			if (id_getJsonObject_Ljava_lang_String_Z == IntPtr.Zero)
				id_getJsonObject_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The primitive flag is stored directly in the second JValue slot.
			__args [1] = new JValue (p1);
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getJsonObject taking a JsonObjectApi second argument.
		/// </summary>
		static Delegate? cb_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetGetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Incoming object-argument getJsonObject; both arguments are borrowed from the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (p0, p1));
		}

		IntPtr id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Object-argument overload of getJsonObject; it is resolved through its own descriptor and
		/// cached ID, separate from the boolean form.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p1)
		{
			if (id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Java's returned local reference is adopted by the IJsonObjectApi wrapper, and only
			// the string argument is deleted afterwards.
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getLong, with a boxed java/lang/Long in and out.
		/// </summary>
		static Delegate? cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler () => cb_getLong_Ljava_lang_String_Ljava_lang_Long_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);

		/// <summary>
		/// Incoming getLong, marshalled like the other boxed getters.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLong (p0, p1));
		}

		IntPtr id_getLong_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// Outgoing getLong: p1 and the result are nullable Java.Lang.Long objects, unlike
		/// SetLong's primitive long.
		/// </summary>
		public unsafe global::Java.Lang.Long? GetLong (string? p0, global::Java.Lang.Long? p1)
		{
			if (id_getLong_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __ret = GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getLong_Ljava_lang_String_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getString, which takes two string references and returns one.
		/// </summary>
		static Delegate? cb_getString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_getString_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);

		/// <summary>
		/// Both Java strings are copied into managed strings without transfer; the Java caller
		/// keeps ownership of its references.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString produces a new local reference for the managed result, and that reference
			// is what Java receives as the return value.
			return JNIEnv.NewString (__this.GetString (p0, p1));
		}

		IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Both arguments are strings here, so two local references are created and both must be
		/// released after the call.
		/// </summary>
		public unsafe string? GetString (string? p0, string? p1)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// GetString with TransferLocalRef converts the returned Java string to a managed
			// string and takes over its local reference, so no separate delete is needed for the
			// result.
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument references are deleted only after CallObjectMethod has returned,
			// because Java reads them during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for has, which takes one reference and returns a boolean (PPL_Z).
		/// </summary>
		static Delegate? cb_has_Ljava_lang_String_;
		static Delegate GetHas_Ljava_lang_String_Handler () => cb_has_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Has_Ljava_lang_String_);

		/// <summary>
		/// Incoming has: the key string is converted, and the managed bool is returned directly.
		/// </summary>
		static bool n_Has_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Has (p0);
		}

		IntPtr id_has_Ljava_lang_String_;
		/// <summary>
		/// Calls has with a single string; the descriptor ends in Z, so the answer comes back as a
		/// primitive bool.
		/// </summary>
		public unsafe bool Has (string? p0)
		{
			if (id_has_Ljava_lang_String_ == IntPtr.Zero)
				id_has_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "has", "(Ljava/lang/String;)Z");
			// The only reference created is the key string; it is deleted right after the boolean
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_has_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for length, which takes no arguments beyond jnienv and this and returns
		/// an int (PP_I).
		/// </summary>
		static Delegate? cb_length;
		static Delegate GetLengthHandler () => cb_length ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);

		/// <summary>
		/// Incoming length has no arguments to convert; it only resolves the managed target and
		/// returns its int.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length ();
		}

		IntPtr id_length;
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			// No argument buffer is needed, so the CallIntMethod overload without a JValue pointer
			// is used.
			return JNIEnv.CallIntMethod (Handle, id_length);
		}

		/// <summary>
		/// Delegate cache for remove, which takes one reference and returns void (PPL_V).
		/// </summary>
		static Delegate? cb_remove_Ljava_lang_String_;
		static Delegate GetRemove_Ljava_lang_String_Handler () => cb_remove_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_String_);

		/// <summary>
		/// Incoming remove: it converts the string and calls the managed implementation; nothing is
		/// returned to Java.
		/// </summary>
		static void n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}

		IntPtr id_remove_Ljava_lang_String_;
		/// <summary>
		/// Passes one string to remove; the descriptor returns void, so nothing needs to be wrapped
		/// or freed afterwards apart from the argument.
		/// </summary>
		public unsafe void Remove (string? p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for removeAll, which takes no arguments and returns void (PP_V).
		/// </summary>
		static Delegate? cb_removeAll;
		static Delegate GetRemoveAllHandler () => cb_removeAll ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);

		/// <summary>
		/// Incoming removeAll only resolves the target and forwards the call.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}

		IntPtr id_removeAll;
		/// <summary>
		/// Calls removeAll with no arguments, so there is neither a JValue buffer nor any reference
		/// cleanup.
		/// </summary>
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAll);
		}

		/// <summary>
		/// Delegate cache for removePrefsChangedListener, shaped like the add callback.
		/// </summary>
		static Delegate? cb_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_;
		static Delegate GetRemovePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_Handler () => cb_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_);

		/// <summary>
		/// Incoming removePrefsChangedListener; the listener reference is borrowed from Java and
		/// may be null.
		/// </summary>
		static void n_RemovePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePrefsChangedListener (p0);
		}

		IntPtr id_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_;
		/// <summary>
		/// Counterpart of AddPrefsChangedListener. It passes the handle of the given listener
		/// wrapper, or Java null, to the wrapped object's removePrefsChangedListener.
		/// </summary>
		public unsafe void RemovePrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? p0)
		{
			if (id_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ == IntPtr.Zero)
				id_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_ = JNIEnv.GetMethodID (class_ref, "removePrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener's handle is borrowed from its wrapper rather than created here, so no
			// reference is deleted after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_, __args);
		}

		/// <summary>
		/// Delegate cache for setBoolean, which takes a reference and a primitive bool (PPLZ_V).
		/// </summary>
		static Delegate? cb_setBoolean_Ljava_lang_String_Z;
		static Delegate GetSetBoolean_Ljava_lang_String_ZHandler () => cb_setBoolean_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolean_Ljava_lang_String_Z);

		/// <summary>
		/// Incoming setBoolean: p1 arrives as a managed bool with no conversion, and only the key
		/// string is converted.
		/// </summary>
		static void n_SetBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBoolean (p0, p1);
		}

		IntPtr id_setBoolean_Ljava_lang_String_Z;
		/// <summary>
		/// Outgoing setBoolean takes a primitive boolean (Z), so unlike GetBoolean it cannot carry
		/// null.
		/// </summary>
		public unsafe void SetBoolean (string? p0, bool p1)
		{
			if (id_setBoolean_Ljava_lang_String_Z == IntPtr.Zero)
				id_setBoolean_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setBoolean", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// JValue's bool constructor stores the flag directly; there is no reference to
			// release.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setBoolean_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setDouble; D in PPLD_V marks the primitive double argument.
		/// </summary>
		static Delegate? cb_setDouble_Ljava_lang_String_D;
		static Delegate GetSetDouble_Ljava_lang_String_DHandler () => cb_setDouble_Ljava_lang_String_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_SetDouble_Ljava_lang_String_D);

		/// <summary>
		/// Incoming setDouble receives the double by value alongside the borrowed key string.
		/// </summary>
		static void n_SetDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDouble (p0, p1);
		}

		IntPtr id_setDouble_Ljava_lang_String_D;
		/// <summary>
		/// Outgoing setDouble with descriptor (Ljava/lang/String;D)V, where D is a primitive
		/// double.
		/// </summary>
		public unsafe void SetDouble (string? p0, double p1)
		{
			if (id_setDouble_Ljava_lang_String_D == IntPtr.Zero)
				id_setDouble_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setDouble", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The double goes into the JValue slot by value; only native_p0 needs deleting
			// afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setDouble_Ljava_lang_String_D, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setFloat; F marks the primitive float argument.
		/// </summary>
		static Delegate? cb_setFloat_Ljava_lang_String_F;
		static Delegate GetSetFloat_Ljava_lang_String_FHandler () => cb_setFloat_Ljava_lang_String_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_SetFloat_Ljava_lang_String_F);

		/// <summary>
		/// Incoming setFloat: the float arrives by value, and only the key is converted.
		/// </summary>
		static void n_SetFloat_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFloat (p0, p1);
		}

		IntPtr id_setFloat_Ljava_lang_String_F;
		/// <summary>
		/// Outgoing setFloat with descriptor (Ljava/lang/String;F)V.
		/// </summary>
		public unsafe void SetFloat (string? p0, float p1)
		{
			if (id_setFloat_Ljava_lang_String_F == IntPtr.Zero)
				id_setFloat_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "setFloat", "(Ljava/lang/String;F)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// JValue holds the float directly, so there is no boxing and no extra reference.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setFloat_Ljava_lang_String_F, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setInt_Ljava_lang_String_I;
		static Delegate GetSetInt_Ljava_lang_String_IHandler () => cb_setInt_Ljava_lang_String_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetInt_Ljava_lang_String_I);

		/// <summary>
		/// Incoming setInt: the int arrives by value.
		/// </summary>
		static void n_SetInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInt (p0, p1);
		}

		IntPtr id_setInt_Ljava_lang_String_I;
		/// <summary>
		/// Outgoing setInt with descriptor (Ljava/lang/String;I)V; p1 is a primitive int, not the
		/// boxed Integer that GetInt uses.
		/// </summary>
		public unsafe void SetInt (string? p0, int p1)
		{
			if (id_setInt_Ljava_lang_String_I == IntPtr.Zero)
				id_setInt_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setInt", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The int is stored by value in the second JValue slot.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setInt_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setJsonArray, which takes two references and returns void (PPLL_V).
		/// </summary>
		static Delegate? cb_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		static Delegate GetSetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler () => cb_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_);

		/// <summary>
		/// Incoming setJsonArray: it wraps the array reference as IJsonArrayApi without transfer,
		/// then forwards both arguments.
		/// </summary>
		static void n_SetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetJsonArray (p0, p1);
		}

		IntPtr id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// Passes a key and a JsonArrayApi object, or Java null, to setJsonArray.
		/// </summary>
		public unsafe void SetJsonArray (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? p1)
		{
			if (id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
				id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "setJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The array's handle stays owned by its wrapper; only the key string created by this
			// method is deleted.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setJsonObject, shaped like setJsonArray.
		/// </summary>
		static Delegate? cb_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Incoming setJsonObject borrows both references from the Java caller.
		/// </summary>
		static void n_SetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetJsonObject (p0, p1);
		}

		IntPtr id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Passes a key and a JsonObjectApi object, or Java null, to setJsonObject.
		/// </summary>
		public unsafe void SetJsonObject (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p1)
		{
			if (id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null p1 maps to IntPtr.Zero; otherwise the wrapper's existing handle is passed
			// without creating a new reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setLong; J is the JNI code for a primitive long.
		/// </summary>
		static Delegate? cb_setLong_Ljava_lang_String_J;
		static Delegate GetSetLong_Ljava_lang_String_JHandler () => cb_setLong_Ljava_lang_String_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetLong_Ljava_lang_String_J);

		/// <summary>
		/// Incoming setLong: the long arrives by value.
		/// </summary>
		static void n_SetLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLong (p0, p1);
		}

		IntPtr id_setLong_Ljava_lang_String_J;
		/// <summary>
		/// Outgoing setLong with descriptor (Ljava/lang/String;J)V, taking a primitive long unlike
		/// GetLong's boxed Long.
		/// </summary>
		public unsafe void SetLong (string? p0, long p1)
		{
			if (id_setLong_Ljava_lang_String_J == IntPtr.Zero)
				id_setLong_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setLong", "(Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The long is stored directly in the JValue slot; only the key reference is freed
			// afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setLong_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for setString, which takes two string references and returns void.
		/// </summary>
		static Delegate? cb_setString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_setString_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetString_Ljava_lang_String_Ljava_lang_String_);

		/// <summary>
		/// Incoming setString copies both Java strings into managed strings without taking
		/// ownership.
		/// </summary>
		static void n_SetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetString (p0, p1);
		}

		IntPtr id_setString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Both arguments are strings, so this method creates two local references and must delete
		/// both once the void call returns.
		/// </summary>
		public unsafe void SetString (string? p0, string? p1)
		{
			if (id_setString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setString", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The two references are created in argument order and placed in matching JValue
			// slots, so slot 0 carries p0 and slot 1 carries p1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_setString_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both deletes come after CallVoidMethod, because Java reads both strings during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for shutdown, which takes a single primitive bool and returns void
		/// (PPZ_V).
		/// </summary>
		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		/// <summary>
		/// Incoming shutdown: the bool arrives by value, so there is nothing to convert or release.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IStoragePrefsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		/// <summary>
		/// Calls shutdown with one primitive boolean; its descriptor (Z)V has no reference
		/// arguments, so nothing is cleaned up after the call.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The flag fills the single JValue slot directly.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}
	}
}
