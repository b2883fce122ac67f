/*
 * Lets managed code call a Java object that implements
 * com.valnolor.core.json.internal.JsonObjectApi through the IJsonObjectApi interface, and lets
 * Java call into a managed implementation of the same interface. The constructor checks the
 * handle's type and keeps a global reference to the object's runtime class. Each public method
 * looks up its JNI method ID against that class on first use and caches it in a per-instance
 * field. It then converts its arguments to JNI values, calls the Java method on Handle and wraps
 * the result. Each static n_ method does the reverse, using a delegate built once and cached in
 * its cb_ field. Dispose releases the class reference that every method ID lookup depends on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Json.Internal {
	/// <summary>
	/// Binds this managed type to the Java interface name. DoNotGenerateAcw=true means no Java
	/// callable wrapper class is produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/json/internal/JsonObjectApi", DoNotGenerateAcw=true)]
	internal class IJsonObjectApiInvoker : global::Java.Lang.Object, IJsonObjectApi {
		/// <summary>
		/// Peer-member table keyed on the Java interface name. It resolves that interface once for
		/// the whole type and backs both JniPeerMembers and java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/json/internal/JsonObjectApi", typeof (IJsonObjectApiInvoker));
		/// <summary>
		/// Handle of the interface class itself. Only Validate uses it, for the instance-of check;
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Gives the base Java.Lang.Object machinery the concrete Java class held in class_ref, not
		/// the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		/// <summary>
		/// The managed type that was passed to XAPeerMembers above, so this invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// zeroed in Dispose. Every GetMethodID call below resolves against it, so the method IDs
		/// come from the real implementing class. A local reference would not do, because it stops
		/// being valid once the JNI frame that created it ends.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IJsonObjectApi. The transfer value decides whether the returned
		/// wrapper takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static IJsonObjectApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJsonObjectApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so the type check happens before
		/// Java.Lang.Object stores the handle. A handle whose object does not implement the
		/// interface throws InvalidCastException naming its actual Java class; a matching handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.json.internal.JsonObjectApi"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// When this body runs, Validate has already checked the handle and the base constructor
		/// has stored it in Handle. That is why GetObjectClass can read the class from Handle here.
		/// </summary>
		public IJsonObjectApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so class_ref stays valid across later calls and
			// threads until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists. Deleting it keeps the
			// JNI local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of contains. It stays null until its
		/// handler getter first runs.
		/// </summary>
		static Delegate? cb_contains_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// The ??= builds the delegate only on the first call and returns the same one afterwards.
		/// The delegate type's suffix mirrors n_Contains: PP for the env and this pointers, LL for
		/// two object references, and Z after the underscore for the boolean result.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Ljava_lang_Object_Handler () => cb_contains_Ljava_lang_String_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Contains_Ljava_lang_String_Ljava_lang_Object_);

		/// <summary>
		/// Entry point when Java calls contains on a managed implementation. Every incoming handle
		/// is read with DoNotTransfer because the Java caller still owns those references. The bool
		/// result goes back to Java as is.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// A zero value handle gives a null managed object, which is passed straight to
			// Contains.
			var value = GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (name, value);
		}

		/// <summary>
		/// JNI method ID for contains, zero until the first call. Each wrapper instance resolves it
		/// separately against its own class_ref.
		/// </summary>
		IntPtr id_contains_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Turns name into a new Java string and packs it and value into a two-slot argument array
		/// on the stack. It then calls the Java method through Handle and frees the string
		/// reference afterwards.
		/// </summary>
		public unsafe bool Contains (string name, global::Java.Lang.Object value)
		{
			if (id_contains_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// NewString returns a local reference that this method owns and must delete itself.
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			// A null value becomes a zero handle, which Java receives as null.
			__args [1] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_String_Ljava_lang_Object_, __args);
			// Deleted only after the call returns, because the argument array points at this
			// reference for the duration of the call.
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_copy;
		/// <summary>
		/// The delegate type _JniMarshal_PP_L takes only the env and this pointers and returns one
		/// object reference, matching n_Copy.
		/// </summary>
		static Delegate GetCopyHandler () => cb_copy ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);

		/// <summary>
		/// The managed Copy result is handed back to Java as a new local reference, which the Java
		/// caller receives as the return value.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}

		/// <summary>
		/// Cached method ID for copy, looked up on first use.
		/// </summary>
		IntPtr id_copy;
		/// <summary>
		/// Has no arguments, so no argument array is built and no string reference needs freeing.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// TransferLocalRef makes the returned wrapper own the local reference Java returned,
			// so the wrapper releases it rather than this method.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		/// <summary>
		/// The delegate type PPLL_L carries two object references, the name and the boxed fallback,
		/// and returns an object reference.
		/// </summary>
		static Delegate GetGetBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler () => cb_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBoolean_Ljava_lang_String_Ljava_lang_Boolean_);

		/// <summary>
		/// The boxed java.lang.Boolean fallback arrives as a handle and is wrapped without taking
		/// ownership. The managed result is turned into a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetBoolean_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Java.Lang.Boolean> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBoolean (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getBoolean, resolved once per wrapper instance.
		/// </summary>
		IntPtr id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		/// <summary>
		/// The fallback travels as a boxed java.lang.Boolean object, not a primitive, so either
		/// side can pass null. The descriptor Ljava/lang/Boolean; in the signature reflects this.
		/// </summary>
		public unsafe global::Java.Lang.Boolean GetBoolean (string name, global::Java.Lang.Boolean valueAlt)
		{
			if (id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			// A null fallback is sent as a zero handle, so the Java method receives null as its
			// default.
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			// The result is wrapped with TransferLocalRef before the name reference is freed. A
			// null Java return yields a null wrapper rather than an exception.
			var __ret = GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getBoolean_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The delegate type PPL_L carries a single object-reference argument, the other JSON
		/// object, and returns an object reference.
		/// </summary>
		static Delegate GetGetDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the incoming handle of the other object as IJsonObjectApi without taking
		/// ownership, calls GetDiff on the managed implementation, and returns its result to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObjectApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonObjectApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_jsonObjectApi, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDiff (jsonObjectApi));
		}

		/// <summary>
		/// Cached method ID for getDiff.
		/// </summary>
		IntPtr id_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Only the other object's handle is passed, so unlike the string-taking methods there is
		/// no local reference to free afterwards.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi GetDiff (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi jsonObjectApi)
		{
			if (id_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "getDiff", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a zero handle, which the Java method sees as null.
			__args [0] = new JValue (jsonObjectApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObjectApi).Handle);
			// The returned object is wrapped with TransferLocalRef, so the new wrapper owns the
			// reference Java handed back.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDouble_Ljava_lang_String_Ljava_lang_Double_;
		/// <summary>
		/// Same PPLL_L shape as getBoolean: name and boxed fallback in, boxed object out.
		/// </summary>
		static Delegate GetGetDouble_Ljava_lang_String_Ljava_lang_Double_Handler () => cb_getDouble_Ljava_lang_String_Ljava_lang_Double_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDouble_Ljava_lang_String_Ljava_lang_Double_);

		/// <summary>
		/// The boxed java.lang.Double fallback is wrapped without taking ownership. The Double
		/// returned by the managed GetDouble goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDouble_Ljava_lang_String_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Java.Lang.Double> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDouble (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getDouble.
		/// </summary>
		IntPtr id_getDouble_Ljava_lang_String_Ljava_lang_Double_;
		/// <summary>
		/// Unlike SetDouble, which sends a primitive D, this method boxes both the fallback and the
		/// result as java.lang.Double objects, so either can be null.
		/// </summary>
		public unsafe global::Java.Lang.Double GetDouble (string name, global::Java.Lang.Double valueAlt)
		{
			if (id_getDouble_Ljava_lang_String_Ljava_lang_Double_ == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_Ljava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			// The result wrapper takes over Java's returned local reference. native_name is freed
			// on the next line, after the call has finished using it.
			var __ret = GetObject<global::Java.Lang.Double> (JNIEnv.CallObjectMethod (Handle, id_getDouble_Ljava_lang_String_Ljava_lang_Double_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getFloat_Ljava_lang_String_Ljava_lang_Float_;
		/// <summary>
		/// The float getter reuses the PPLL_L shape, because the boxed Float travels as an object
		/// reference rather than as F.
		/// </summary>
		static Delegate GetGetFloat_Ljava_lang_String_Ljava_lang_Float_Handler () => cb_getFloat_Ljava_lang_String_Ljava_lang_Float_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetFloat_Ljava_lang_String_Ljava_lang_Float_);

		/// <summary>
		/// Converts the name handle to a managed string and wraps the boxed fallback, both with
		/// DoNotTransfer, then returns the managed GetFloat result to Java as a local reference.
		/// </summary>
		static IntPtr n_GetFloat_Ljava_lang_String_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Java.Lang.Float> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFloat (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getFloat.
		/// </summary>
		IntPtr id_getFloat_Ljava_lang_String_Ljava_lang_Float_;
		/// <summary>
		/// Same sequence as GetDouble, with java.lang.Float for the fallback and the result.
		/// </summary>
		public unsafe global::Java.Lang.Float GetFloat (string name, global::Java.Lang.Float valueAlt)
		{
			if (id_getFloat_Ljava_lang_String_Ljava_lang_Float_ == IntPtr.Zero)
				id_getFloat_Ljava_lang_String_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "getFloat", "(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			// A null Java return produces a null managed Float, which is returned as is.
			var __ret = GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getFloat_Ljava_lang_String_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getInt_Ljava_lang_String_Ljava_lang_Integer_;
		/// <summary>
		/// The int getter uses the PPLL_L delegate type, since java.lang.Integer is passed as an
		/// object reference.
		/// </summary>
		static Delegate GetGetInt_Ljava_lang_String_Ljava_lang_Integer_Handler () => cb_getInt_Ljava_lang_String_Ljava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetInt_Ljava_lang_String_Ljava_lang_Integer_);

		/// <summary>
		/// Wraps the boxed Integer fallback without taking ownership. The managed Integer result
		/// goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetInt_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Java.Lang.Integer> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInt (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getInt.
		/// </summary>
		IntPtr id_getInt_Ljava_lang_String_Ljava_lang_Integer_;
		/// <summary>
		/// Sends the name and a boxed Integer fallback, or a zero handle for null, and receives a
		/// boxed Integer that may be null.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetInt (string name, global::Java.Lang.Integer valueAlt)
		{
			if (id_getInt_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getInt_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getInt", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			// The wrapper takes ownership of the returned reference. Only native_name remains for
			// this method to delete.
			var __ret = GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getInt_Ljava_lang_String_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getJsonArray_Ljava_lang_String_Z;
		/// <summary>
		/// PPLZ_L: env and this pointers, one object reference for the name, a primitive boolean
		/// for allowCreate, and an object-reference result.
		/// </summary>
		static Delegate GetGetJsonArray_Ljava_lang_String_ZHandler () => cb_getJsonArray_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetJsonArray_Ljava_lang_String_Z);

		/// <summary>
		/// allowCreate arrives as a plain bool rather than a handle, so only the name needs
		/// converting before the managed call.
		/// </summary>
		static IntPtr n_GetJsonArray_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool allowCreate)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (name, allowCreate));
		}

		/// <summary>
		/// Cached method ID for the boolean overload of getJsonArray. It has its own field because
		/// the two overloads resolve to different method IDs.
		/// </summary>
		IntPtr id_getJsonArray_Ljava_lang_String_Z;
		/// <summary>
		/// The boolean allowCreate goes into the second argument slot directly as a JNI boolean,
		/// with no reference to create or free.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi GetJsonArray (string name, bool allowCreate)
		{
			if (id_getJsonArray_Ljava_lang_String_Z == IntPtr.Zero)
				id_getJsonArray_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (allowCreate);
			// The returned JsonArrayApi reference is owned by the new IJsonArrayApi wrapper
			// through TransferLocalRef.
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// This overload's delegate type is PPLL_L, because its second argument is an array object
		/// rather than a boolean.
		/// </summary>
		static Delegate GetGetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler () => cb_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_);

		/// <summary>
		/// Wraps the fallback array handle as IJsonArrayApi without taking ownership. The managed
		/// result goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for the getJsonArray overload that takes a fallback array.
		/// </summary>
		IntPtr id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// Passes the fallback array's handle, or a zero handle for null, next to the name. Only
		/// the name string is a reference this method creates and frees.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi GetJsonArray (string name, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi valueAlt)
		{
			if (id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
				id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getJsonElement_Ljava_lang_String_Z;
		/// <summary>
		/// The delegate type PPLZ_L matches the name handle plus boolean allowCreate arguments and
		/// the element-reference result.
		/// </summary>
		static Delegate GetGetJsonElement_Ljava_lang_String_ZHandler () => cb_getJsonElement_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetJsonElement_Ljava_lang_String_Z);

		/// <summary>
		/// Reads only the name handle; allowCreate is already a managed bool. The element returned
		/// by the managed implementation goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetJsonElement_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool allowCreate)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonElement (name, allowCreate));
		}

		/// <summary>
		/// Cached method ID for getJsonElement.
		/// </summary>
		IntPtr id_getJsonElement_Ljava_lang_String_Z;
		/// <summary>
		/// Follows the same steps as the boolean getJsonArray, but the result is wrapped as
		/// IJsonElementApi.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi GetJsonElement (string name, bool allowCreate)
		{
			if (id_getJsonElement_Ljava_lang_String_Z == IntPtr.Zero)
				id_getJsonElement_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getJsonElement", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonElementApi;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (allowCreate);
			// TransferLocalRef gives the element wrapper ownership of the reference Java returned.
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonElement_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getJsonObject_Ljava_lang_String_Z;
		/// <summary>
		/// The delegate type PPLZ_L matches the name plus allowCreate boolean overload of
		/// getJsonObject.
		/// </summary>
		static Delegate GetGetJsonObject_Ljava_lang_String_ZHandler () => cb_getJsonObject_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetJsonObject_Ljava_lang_String_Z);

		/// <summary>
		/// Converts the name handle, passes allowCreate through, and returns the managed child
		/// object to Java as a local reference.
		/// </summary>
		static IntPtr n_GetJsonObject_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool allowCreate)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (name, allowCreate));
		}

		/// <summary>
		/// Cached method ID for the boolean overload of getJsonObject, kept apart from the fallback
		/// overload's ID below.
		/// </summary>
		IntPtr id_getJsonObject_Ljava_lang_String_Z;
		/// <summary>
		/// Sends the name and allowCreate and wraps the returned JsonObjectApi with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi GetJsonObject (string name, bool allowCreate)
		{
			if (id_getJsonObject_Ljava_lang_String_Z == IntPtr.Zero)
				id_getJsonObject_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (allowCreate);
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The delegate type PPLL_L matches the overload whose second argument is a fallback
		/// JsonObjectApi reference.
		/// </summary>
		static Delegate GetGetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the fallback object without taking ownership, calls the managed GetJsonObject, and
		/// hands the result to Java as a local reference.
		/// </summary>
		static IntPtr n_GetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for the getJsonObject overload that takes a fallback object.
		/// </summary>
		IntPtr id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// A null fallback is sent as a zero handle. The returned object, possibly null, is wrapped
		/// as IJsonObjectApi.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi GetJsonObject (string name, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi valueAlt)
		{
			if (id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			var __ret = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getLong_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// Same PPLL_L shape as the other boxed getters; java.lang.Long is passed as an object
		/// reference.
		/// </summary>
		static Delegate GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler () => cb_getLong_Ljava_lang_String_Ljava_lang_Long_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetLong_Ljava_lang_String_Ljava_lang_Long_);

		/// <summary>
		/// Wraps the boxed Long fallback with DoNotTransfer and returns the managed Long result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = GetObject<global::Java.Lang.Long> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLong (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getLong.
		/// </summary>
		IntPtr id_getLong_Ljava_lang_String_Ljava_lang_Long_;
		/// <summary>
		/// Sends the name and a boxed Long fallback, and receives a boxed Long. Contrast SetLong,
		/// which passes a primitive J.
		/// </summary>
		public unsafe global::Java.Lang.Long GetLong (string name, global::Java.Lang.Long valueAlt)
		{
			if (id_getLong_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			// The returned Long wrapper owns its reference. The name string is still deleted by
			// this method on the next line.
			var __ret = GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getLong_Ljava_lang_String_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_getString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPLL_L covers two string handles in and a string handle out.
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_getString_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);

		/// <summary>
		/// Both string handles are read into managed strings without taking ownership. The managed
		/// result is converted back with NewString, producing a new local reference that is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var valueAlt = JNIEnv.GetString (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (name, valueAlt));
		}

		/// <summary>
		/// Cached method ID for getString.
		/// </summary>
		IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Unlike the boxed getters, the fallback is itself a string, so this method creates two
		/// Java strings and must free both after the call.
		/// </summary>
		public unsafe string GetString (string name, string valueAlt)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_valueAlt = JNIEnv.NewString (valueAlt);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (native_valueAlt);
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and releases the returned reference.
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			// The second locally created string is freed as well. Each NewString in this method is
			// matched by one DeleteLocalRef.
			JNIEnv.DeleteLocalRef (native_valueAlt);
			return __ret;
		}

		static Delegate? cb_has_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPL_Z takes one object reference, the name, and returns a boolean.
		/// </summary>
		static Delegate GetHas_Ljava_lang_String_Handler () => cb_has_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Has_Ljava_lang_String_);

		/// <summary>
		/// Converts the name handle without taking ownership and returns the managed Has result
		/// unchanged.
		/// </summary>
		static bool n_Has_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.Has (name);
		}

		/// <summary>
		/// Cached method ID for has.
		/// </summary>
		IntPtr id_has_Ljava_lang_String_;
		/// <summary>
		/// Creates one Java string for the name, calls has on Handle, and deletes the string once
		/// the boolean result is in hand.
		/// </summary>
		public unsafe bool Has (string name)
		{
			if (id_has_Ljava_lang_String_ == IntPtr.Zero)
				id_has_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "has", "(Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_has_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_isNull_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPL_Z matches isNull's single name argument and boolean result.
		/// </summary>
		static Delegate GetIsNull_Ljava_lang_String_Handler () => cb_isNull_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsNull_Ljava_lang_String_);

		/// <summary>
		/// Converts the name handle with DoNotTransfer and returns the managed IsNull result as is.
		/// </summary>
		static bool n_IsNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull (name);
		}

		/// <summary>
		/// Cached method ID for isNull.
		/// </summary>
		IntPtr id_isNull_Ljava_lang_String_;
		/// <summary>
		/// Same steps as Has but calls isNull. Which of the two to use depends on the Java
		/// implementation's meaning of a present key holding null.
		/// </summary>
		public unsafe bool IsNull (string name)
		{
			if (id_isNull_Ljava_lang_String_ == IntPtr.Zero)
				id_isNull_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isNull", "(Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_isNull_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The delegate type PPL_Z carries one JsonObjectApi reference in and a boolean out.
		/// </summary>
		static Delegate GetIsSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the other object's handle without taking ownership and returns the managed
		/// IsSubset answer.
		/// </summary>
		static bool n_IsSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObjectApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonObjectApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_jsonObjectApi, JniHandleOwnership.DoNotTransfer);
			return __this.IsSubset (jsonObjectApi);
		}

		/// <summary>
		/// Cached method ID for isSubset.
		/// </summary>
		IntPtr id_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Passes only the other object's handle, so there is no local reference to free. The
		/// boolean result of CallBooleanMethod is returned directly.
		/// </summary>
		public unsafe bool IsSubset (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi jsonObjectApi)
		{
			if (id_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "isSubset", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent to Java as a zero handle, meaning null.
			__args [0] = new JValue (jsonObjectApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObjectApi).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_join_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The delegate type PPL_V has one object-reference argument, and V marks the void return.
		/// </summary>
		static Delegate GetJoin_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_join_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Join_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the incoming object without taking ownership and calls the managed Join. Nothing
		/// is returned to Java.
		/// </summary>
		static void n_Join_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObjectApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonObjectApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_jsonObjectApi, JniHandleOwnership.DoNotTransfer);
			__this.Join (jsonObjectApi);
		}

		/// <summary>
		/// Cached method ID for join.
		/// </summary>
		IntPtr id_join_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Sends the other object's handle, or zero for null, and calls the void Java method; any
		/// change happens inside the Java object.
		/// </summary>
		public unsafe void Join (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi jsonObjectApi)
		{
			if (id_join_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_join_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "join", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (jsonObjectApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObjectApi).Handle);
			JNIEnv.CallVoidMethod (Handle, id_join_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_keys;
		/// <summary>
		/// The delegate type PP_L takes no arguments beyond env and this and returns a list
		/// reference.
		/// </summary>
		static Delegate GetKeysHandler () => cb_keys ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Keys);

		/// <summary>
		/// The managed key list is converted to a Java list by
		/// JavaList&lt;string&gt;.ToLocalJniHandle and returned to Java as a local reference.
		/// </summary>
		static IntPtr n_Keys (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Keys ());
		}

		/// <summary>
		/// Cached method ID for keys.
		/// </summary>
		IntPtr id_keys;
		/// <summary>
		/// The Java method returns a java.util.List. JavaList&lt;string&gt;.FromJniHandle wraps it
		/// as IList&lt;string&gt; and takes ownership of the returned local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> Keys ()
		{
			if (id_keys == IntPtr.Zero)
				id_keys = JNIEnv.GetMethodID (class_ref, "keys", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_keys), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_length;
		/// <summary>
		/// The delegate type PP_I takes no extra arguments and returns a JNI int.
		/// </summary>
		static Delegate GetLengthHandler () => cb_length ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);

		/// <summary>
		/// Returns the managed Length result to Java unchanged.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length ();
		}

		/// <summary>
		/// Cached method ID for length.
		/// </summary>
		IntPtr id_length;
		/// <summary>
		/// No arguments are passed; CallIntMethod returns the Java int directly as a C# int.
		/// </summary>
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			return JNIEnv.CallIntMethod (Handle, id_length);
		}

		static Delegate? cb_prettyPrint;
		/// <summary>
		/// The delegate type PP_L returns the printed text as a Java string reference.
		/// </summary>
		static Delegate GetPrettyPrintHandler () => cb_prettyPrint ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PrettyPrint);

		/// <summary>
		/// Converts the managed PrettyPrint string into a new Java string local reference for the
		/// caller.
		/// </summary>
		static IntPtr n_PrettyPrint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PrettyPrint ());
		}

		/// <summary>
		/// Cached method ID for prettyPrint.
		/// </summary>
		IntPtr id_prettyPrint;
		/// <summary>
		/// Calls prettyPrint and copies the returned Java string into a managed string, releasing
		/// the returned reference through TransferLocalRef.
		/// </summary>
		public unsafe string PrettyPrint ()
		{
			if (id_prettyPrint == IntPtr.Zero)
				id_prettyPrint = JNIEnv.GetMethodID (class_ref, "prettyPrint", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_prettyPrint), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_remove_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPL_Z takes the name reference and returns a boolean.
		/// </summary>
		static Delegate GetRemove_Ljava_lang_String_Handler () => cb_remove_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Ljava_lang_String_);

		/// <summary>
		/// Converts the name handle with DoNotTransfer and returns whatever the managed Remove
		/// reports.
		/// </summary>
		static bool n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (name);
		}

		/// <summary>
		/// Cached method ID for remove.
		/// </summary>
		IntPtr id_remove_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for the name, calls remove, and frees the string after the call.
		/// The boolean result is passed through without interpretation.
		/// </summary>
		public unsafe bool Remove (string name)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_remove_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_removeAll;
		/// <summary>
		/// The delegate type PP_V takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetRemoveAllHandler () => cb_removeAll ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);

		/// <summary>
		/// Calls RemoveAll on the managed implementation; Java receives no result.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}

		/// <summary>
		/// Cached method ID for removeAll.
		/// </summary>
		IntPtr id_removeAll;
		/// <summary>
		/// Has no arguments and no result, so the call needs neither an argument array nor
		/// reference cleanup.
		/// </summary>
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAll);
		}

		static Delegate? cb_setBoolean_Ljava_lang_String_Z;
		/// <summary>
		/// The delegate type PPLZ_Z takes the name reference and a primitive boolean and returns a
		/// boolean.
		/// </summary>
		static Delegate GetSetBoolean_Ljava_lang_String_ZHandler () => cb_setBoolean_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetBoolean_Ljava_lang_String_Z);

		/// <summary>
		/// The boolean value arrives as a plain bool, so only the name handle needs converting.
		/// </summary>
		static bool n_SetBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool booleanValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetBoolean (name, booleanValue);
		}

		/// <summary>
		/// Cached method ID for setBoolean.
		/// </summary>
		IntPtr id_setBoolean_Ljava_lang_String_Z;
		/// <summary>
		/// Unlike GetBoolean, the value is a primitive Z here. It goes into the argument slot
		/// directly and cannot be null.
		/// </summary>
		public unsafe bool SetBoolean (string name, bool booleanValue)
		{
			if (id_setBoolean_Ljava_lang_String_Z == IntPtr.Zero)
				id_setBoolean_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setBoolean", "(Ljava/lang/String;Z)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (booleanValue);
			// The boolean result of the Java setter is captured before the name reference is
			// freed.
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setBoolean_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setDouble_Ljava_lang_String_D;
		/// <summary>
		/// The delegate type PPLD_Z takes the name reference and a primitive double (D) and returns
		/// a boolean.
		/// </summary>
		static Delegate GetSetDouble_Ljava_lang_String_DHandler () => cb_setDouble_Ljava_lang_String_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_Z) n_SetDouble_Ljava_lang_String_D);

		/// <summary>
		/// The double arrives by value; only the name handle is converted before calling the
		/// managed SetDouble.
		/// </summary>
		static bool n_SetDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double doubleValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetDouble (name, doubleValue);
		}

		/// <summary>
		/// Cached method ID for setDouble.
		/// </summary>
		IntPtr id_setDouble_Ljava_lang_String_D;
		/// <summary>
		/// The descriptor (Ljava/lang/String;D)Z passes the double as a primitive, so the value
		/// goes into the JValue unboxed.
		/// </summary>
		public unsafe bool SetDouble (string name, double doubleValue)
		{
			if (id_setDouble_Ljava_lang_String_D == IntPtr.Zero)
				id_setDouble_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setDouble", "(Ljava/lang/String;D)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			// The JValue double constructor stores the value in the slot JNI reads for a D
			// parameter.
			__args [1] = new JValue (doubleValue);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setDouble_Ljava_lang_String_D, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setFloat_Ljava_lang_String_F;
		/// <summary>
		/// The delegate type PPLF_Z takes the name reference and a primitive float (F).
		/// </summary>
		static Delegate GetSetFloat_Ljava_lang_String_FHandler () => cb_setFloat_Ljava_lang_String_F ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_Z) n_SetFloat_Ljava_lang_String_F);

		/// <summary>
		/// The float arrives by value; the name handle is converted with DoNotTransfer.
		/// </summary>
		static bool n_SetFloat_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_name, float floatValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetFloat (name, floatValue);
		}

		/// <summary>
		/// Cached method ID for setFloat.
		/// </summary>
		IntPtr id_setFloat_Ljava_lang_String_F;
		/// <summary>
		/// Same steps as SetDouble, with a primitive float and the descriptor
		/// (Ljava/lang/String;F)Z.
		/// </summary>
		public unsafe bool SetFloat (string name, float floatValue)
		{
			if (id_setFloat_Ljava_lang_String_F == IntPtr.Zero)
				id_setFloat_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "setFloat", "(Ljava/lang/String;F)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (floatValue);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setFloat_Ljava_lang_String_F, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setInt_Ljava_lang_String_I;
		/// <summary>
		/// The delegate type PPLI_Z takes the name reference and a primitive int (I).
		/// </summary>
		static Delegate GetSetInt_Ljava_lang_String_IHandler () => cb_setInt_Ljava_lang_String_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetInt_Ljava_lang_String_I);

		/// <summary>
		/// The int arrives by value and is passed straight to the managed SetInt along with the
		/// converted name.
		/// </summary>
		static bool n_SetInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int intValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetInt (name, intValue);
		}

		/// <summary>
		/// Cached method ID for setInt.
		/// </summary>
		IntPtr id_setInt_Ljava_lang_String_I;
		/// <summary>
		/// Sends the name string and the int as a primitive I, then frees the name once the boolean
		/// result is captured.
		/// </summary>
		public unsafe bool SetInt (string name, int intValue)
		{
			if (id_setInt_Ljava_lang_String_I == IntPtr.Zero)
				id_setInt_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setInt", "(Ljava/lang/String;I)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (intValue);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setInt_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// The delegate type PPLL_Z takes the name reference and an array reference and returns a
		/// boolean.
		/// </summary>
		static Delegate GetSetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler () => cb_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_);

		/// <summary>
		/// Wraps the incoming array handle as IJsonArrayApi without taking ownership and returns
		/// the managed SetJsonArray result.
		/// </summary>
		static bool n_SetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_jsonArrayApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var jsonArrayApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_jsonArrayApi, JniHandleOwnership.DoNotTransfer);
			return __this.SetJsonArray (name, jsonArrayApi);
		}

		/// <summary>
		/// Cached method ID for setJsonArray.
		/// </summary>
		IntPtr id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// Passes the array's handle, or a zero handle for null, so the Java setter receives the
		/// same Java array object the wrapper refers to.
		/// </summary>
		public unsafe bool SetJsonArray (string name, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi jsonArrayApi)
		{
			if (id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
				id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "setJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (jsonArrayApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArrayApi).Handle);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_;
		/// <summary>
		/// The delegate type PPLL_Z matches the name plus element-reference arguments.
		/// </summary>
		static Delegate GetSetJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_Handler () => cb_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_);

		/// <summary>
		/// Wraps the element handle as IJsonElementApi with DoNotTransfer, since the Java caller
		/// keeps ownership.
		/// </summary>
		static bool n_SetJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_jsonElementApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var jsonElementApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (native_jsonElementApi, JniHandleOwnership.DoNotTransfer);
			return __this.SetJsonElement (name, jsonElementApi);
		}

		/// <summary>
		/// Cached method ID for setJsonElement.
		/// </summary>
		IntPtr id_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_;
		/// <summary>
		/// Same steps as SetJsonArray, but the second argument is a JsonElementApi handle; only the
		/// name string is created and freed here.
		/// </summary>
		public unsafe bool SetJsonElement (string name, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi jsonElementApi)
		{
			if (id_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ == IntPtr.Zero)
				id_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_ = JNIEnv.GetMethodID (class_ref, "setJsonElement", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (jsonElementApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonElementApi).Handle);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The delegate type PPLL_Z matches the name plus nested-object arguments.
		/// </summary>
		static Delegate GetSetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the nested object's handle without taking ownership and returns the managed
		/// SetJsonObject result.
		/// </summary>
		static bool n_SetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_jsonObjectApi)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var jsonObjectApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_jsonObjectApi, JniHandleOwnership.DoNotTransfer);
			return __this.SetJsonObject (name, jsonObjectApi);
		}

		/// <summary>
		/// Cached method ID for setJsonObject.
		/// </summary>
		IntPtr id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// A null nested object is sent as a zero handle. The name string is freed after the
		/// boolean result is read.
		/// </summary>
		public unsafe bool SetJsonObject (string name, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi jsonObjectApi)
		{
			if (id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (jsonObjectApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObjectApi).Handle);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setLong_Ljava_lang_String_J;
		/// <summary>
		/// The delegate type PPLJ_Z takes the name reference and a primitive long, which JNI writes
		/// as J.
		/// </summary>
		static Delegate GetSetLong_Ljava_lang_String_JHandler () => cb_setLong_Ljava_lang_String_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_SetLong_Ljava_lang_String_J);

		/// <summary>
		/// The long arrives by value; only the name handle needs converting.
		/// </summary>
		static bool n_SetLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_name, long longValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetLong (name, longValue);
		}

		/// <summary>
		/// Cached method ID for setLong.
		/// </summary>
		IntPtr id_setLong_Ljava_lang_String_J;
		/// <summary>
		/// Passes the long as a primitive J, in contrast to GetLong, which exchanges boxed
		/// java.lang.Long objects.
		/// </summary>
		public unsafe bool SetLong (string name, long longValue)
		{
			if (id_setLong_Ljava_lang_String_J == IntPtr.Zero)
				id_setLong_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setLong", "(Ljava/lang/String;J)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (longValue);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setLong_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setNull_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPL_Z takes only the name reference and returns a boolean.
		/// </summary>
		static Delegate GetSetNull_Ljava_lang_String_Handler () => cb_setNull_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetNull_Ljava_lang_String_);

		/// <summary>
		/// Converts the name handle and returns the managed SetNull result.
		/// </summary>
		static bool n_SetNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			return __this.SetNull (name);
		}

		/// <summary>
		/// Cached method ID for setNull.
		/// </summary>
		IntPtr id_setNull_Ljava_lang_String_;
		/// <summary>
		/// Sends only the name, so the argument array has a single slot.
		/// </summary>
		public unsafe bool SetNull (string name)
		{
			if (id_setNull_Ljava_lang_String_ == IntPtr.Zero)
				id_setNull_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNull", "(Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_name);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setNull_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}

		static Delegate? cb_setString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The delegate type PPLL_Z takes two string references, the name and the value, and
		/// returns a boolean.
		/// </summary>
		static Delegate GetSetString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_setString_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetString_Ljava_lang_String_Ljava_lang_String_);

		/// <summary>
		/// Both string handles are read into managed strings without taking ownership before the
		/// managed SetString is called.
		/// </summary>
		static bool n_SetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_stringValue)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			var stringValue = JNIEnv.GetString (native_stringValue, JniHandleOwnership.DoNotTransfer);
			return __this.SetString (name, stringValue);
		}

		/// <summary>
		/// Cached method ID for setString.
		/// </summary>
		IntPtr id_setString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates two Java strings, passes them both, and deletes both after the call. Each
		/// NewString here is paired with one DeleteLocalRef.
		/// </summary>
		public unsafe bool SetString (string name, string stringValue)
		{
			if (id_setString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setString", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_stringValue = JNIEnv.NewString (stringValue);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_name);
			__args [1] = new JValue (native_stringValue);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_setString_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_name);
			JNIEnv.DeleteLocalRef (native_stringValue);
			return __ret;
		}

		/// <summary>
		/// The delegate type PP_L returns the converted org.json object as a reference.
		/// </summary>
		static Delegate? cb_toJSONObject;
		static Delegate GetToJSONObjectHandler () => cb_toJSONObject ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSONObject);

		/// <summary>
		/// Hands the managed ToJSONObject result to Java as a local reference.
		/// </summary>
		static IntPtr n_ToJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJSONObject ());
		}

		/// <summary>
		/// Cached method ID for toJSONObject.
		/// </summary>
		IntPtr id_toJSONObject;
		/// <summary>
		/// Calls toJSONObject and wraps the returned org.json.JSONObject with TransferLocalRef, so
		/// that wrapper owns the reference.
		/// </summary>
		public unsafe global::Org.Json.JSONObject ToJSONObject ()
		{
			if (id_toJSONObject == IntPtr.Zero)
				id_toJSONObject = JNIEnv.GetMethodID (class_ref, "toJSONObject", "()Lorg/json/JSONObject;");
			return GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJSONObject), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toJsonElement;
		/// <summary>
		/// The delegate type PP_L returns an element reference.
		/// </summary>
		static Delegate GetToJsonElementHandler () => cb_toJsonElement ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonElement);

		/// <summary>
		/// Returns the managed ToJsonElement result to Java as a local reference.
		/// </summary>
		static IntPtr n_ToJsonElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonElement ());
		}

		/// <summary>
		/// Cached method ID for toJsonElement.
		/// </summary>
		IntPtr id_toJsonElement;
		/// <summary>
		/// Calls toJsonElement with no arguments and wraps the result as IJsonElementApi, taking
		/// ownership of the returned reference.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi ToJsonElement ()
		{
			if (id_toJsonElement == IntPtr.Zero)
				id_toJsonElement = JNIEnv.GetMethodID (class_ref, "toJsonElement", "()Lcom/valnolor/core/json/internal/JsonElementApi;");
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (JNIEnv.CallObjectMethod (Handle, id_toJsonElement), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toString;
		/// <summary>
		/// The delegate type PP_L returns the text as a Java string reference.
		/// </summary>
		static Delegate GetToStringHandler () => cb_toString ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);

		/// <summary>
		/// Converts the managed ToString result into a new Java string for the caller.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonObjectApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		/// <summary>
		/// Cached method ID for toString.
		/// </summary>
		IntPtr id_toString;
		/// <summary>
		/// Looks up toString on the object's concrete class and copies the returned Java string
		/// into a managed string, releasing the returned reference.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
