/*
 * Wraps a Java object implementing JsonArrayApi so managed code can call it through JNI, and lets
 * Java call managed implementations of the same interface. Each bound method looks up its Java
 * method ID once against the object's runtime class and packs arguments into a stack-allocated
 * JValue array. It then makes the call and turns object or string results into managed values.
 * Each static n_ method is the reverse path: it wraps incoming Java handles, forwards to the
 * managed peer and returns results as JNI values. Every lookup depends on the class reference the
 * constructor creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Json.Internal {
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being produced for this class, since it
	/// only wraps existing Java objects. The name ties it to the Java JsonArrayApi interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/json/internal/JsonArrayApi", DoNotGenerateAcw=true)]
	internal class IJsonArrayApiInvoker : global::Java.Lang.Object, IJsonArrayApi {
		/// <summary>
		/// Static peer-member data shared by every instance. It is keyed to the interface name, so
		/// java_class_ref resolves to the interface class, not to any implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/json/internal/JsonArrayApi", typeof (IJsonArrayApiInvoker));
		/// <summary>
		/// Handle of the interface class, used only by Validate. Method IDs use the per-object
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass reports the per-instance runtime class held in class_ref, while
		/// ThresholdType comes from the shared peer-member data.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's own class. It is set once in the constructor
		/// and deleted in Dispose, and every method-ID lookup below goes through it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer argument says whether the returned wrapper takes over the JNI reference or
		/// leaves it with the caller.
		/// </summary>
		public static IJsonArrayApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJsonArrayApi> (handle, transfer);
		}

		/// <summary>
		/// IsInstanceOf checks against the interface class, so any Java class implementing
		/// JsonArrayApi passes. Otherwise the exception message names the object's actual Java
		/// class and the expected interface. A passing handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.json.internal.JsonArrayApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted and the field cleared, so a second Dispose skips the
			// delete. base.Dispose runs last and deals with the object's own reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, before this body, so a mistyped
		/// handle throws before any class reference is taken. GetObjectClass yields a local
		/// reference that is valid only in the current JNI frame. It is promoted to a global
		/// reference, and the local copy is freed at once.
		/// </summary>
		public IJsonArrayApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static delegate per bound Java method, shared by all instances and filled on first
		/// request.
		/// </summary>
		static Delegate? cb_addBoolean_ZZ;
		/// <summary>
		/// Handler factory for Java's addBoolean, using ??= so the delegate is built once and then
		/// reused. Its delegate type matches n_AddBoolean_ZZ: env and this pointers, two booleans,
		/// boolean result.
		/// </summary>
		static Delegate GetAddBoolean_ZZHandler () => cb_addBoolean_ZZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_Z) n_AddBoolean_ZZ);

		/// <summary>
		/// Java-to-managed path. It finds the managed object behind the Java this-pointer without
		/// taking over its reference, forwards both booleans and returns the boolean result
		/// straight to Java.
		/// </summary>
		static bool n_AddBoolean_ZZ (IntPtr jnienv, IntPtr native__this, bool booleanValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddBoolean (booleanValue, bOptional);
		}

		/// <summary>
		/// Method IDs are cached per instance rather than statically, because they are looked up
		/// against this instance's class_ref. IntPtr.Zero means not yet resolved.
		/// </summary>
		IntPtr id_addBoolean_ZZ;
		/// <summary>
		/// "(ZZ)Z" takes two booleans and returns one, so the call uses CallBooleanMethod with a
		/// two-slot argument array in parameter order. AddBoolean(true, false) puts true in slot 0
		/// and false in slot 1.
		/// </summary>
		public unsafe bool AddBoolean (bool booleanValue, bool bOptional)
		{
			if (id_addBoolean_ZZ == IntPtr.Zero)
				id_addBoolean_ZZ = JNIEnv.GetMethodID (class_ref, "addBoolean", "(ZZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (booleanValue);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addBoolean_ZZ, __args);
		}

		static Delegate? cb_addDouble_DZ;
		static Delegate GetAddDouble_DZHandler () => cb_addDouble_DZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDZ_Z) n_AddDouble_DZ);

		/// <summary>
		/// Same forwarding as the boolean case, with a double as the first native argument.
		/// </summary>
		static bool n_AddDouble_DZ (IntPtr jnienv, IntPtr native__this, double doubleValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddDouble (doubleValue, bOptional);
		}

		IntPtr id_addDouble_DZ;
		/// <summary>
		/// "(DZ)Z": D is the JNI code for double, so slot 0 carries the full 64-bit value and slot
		/// 1 carries the flag.
		/// </summary>
		public unsafe bool AddDouble (double doubleValue, bool bOptional)
		{
			if (id_addDouble_DZ == IntPtr.Zero)
				id_addDouble_DZ = JNIEnv.GetMethodID (class_ref, "addDouble", "(DZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (doubleValue);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addDouble_DZ, __args);
		}

		static Delegate? cb_addFloat_FZ;
		static Delegate GetAddFloat_FZHandler () => cb_addFloat_FZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFZ_Z) n_AddFloat_FZ);

		/// <summary>
		/// Forwards a float and the flag. Java's float maps to C# float with no conversion step.
		/// </summary>
		static bool n_AddFloat_FZ (IntPtr jnienv, IntPtr native__this, float floatValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddFloat (floatValue, bOptional);
		}

		IntPtr id_addFloat_FZ;
		/// <summary>
		/// "(FZ)Z" uses F for a 32-bit float; otherwise this is the same as AddDouble.
		/// </summary>
		public unsafe bool AddFloat (float floatValue, bool bOptional)
		{
			if (id_addFloat_FZ == IntPtr.Zero)
				id_addFloat_FZ = JNIEnv.GetMethodID (class_ref, "addFloat", "(FZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (floatValue);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addFloat_FZ, __args);
		}

		static Delegate? cb_addInt_IZ;
		static Delegate GetAddInt_IZHandler () => cb_addInt_IZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_AddInt_IZ);

		/// <summary>
		/// Both primitives map directly to C# types, so no wrapping is needed before the interface
		/// call.
		/// </summary>
		static bool n_AddInt_IZ (IntPtr jnienv, IntPtr native__this, int intValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddInt (intValue, bOptional);
		}

		IntPtr id_addInt_IZ;
		public unsafe bool AddInt (int intValue, bool bOptional)
		{
			if (id_addInt_IZ == IntPtr.Zero)
				id_addInt_IZ = JNIEnv.GetMethodID (class_ref, "addInt", "(IZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (intValue);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addInt_IZ, __args);
		}

		static Delegate? cb_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z;
		static Delegate GetAddJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_ZHandler () => cb_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_AddJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z);

		/// <summary>
		/// The incoming array handle is wrapped with DoNotTransfer because the reference still
		/// belongs to the Java caller. A null handle reaches the managed method as null.
		/// </summary>
		static bool n_AddJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonArrayApi, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonArrayApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_jsonArrayApi, JniHandleOwnership.DoNotTransfer);
			return __this.AddJsonArray (jsonArrayApi, bOptional);
		}

		IntPtr id_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z;
		/// <summary>
		/// Object arguments are passed by handle. A null jsonArrayApi becomes a null Java
		/// reference; otherwise its Handle is read through a cast to Java.Lang.Object. The wrapper
		/// keeps its reference, so nothing is freed after the call.
		/// </summary>
		public unsafe bool AddJsonArray (global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi jsonArrayApi, bool bOptional)
		{
			if (id_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z == IntPtr.Zero)
				id_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z = JNIEnv.GetMethodID (class_ref, "addJsonArray", "(Lcom/valnolor/core/json/internal/JsonArrayApi;Z)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jsonArrayApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonArrayApi).Handle);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_Z, __args);
		}

		static Delegate? cb_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z;
		static Delegate GetAddJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_ZHandler () => cb_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_AddJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z);

		/// <summary>
		/// Wraps the incoming element handle without taking ownership, as the array and object
		/// variants do.
		/// </summary>
		static bool n_AddJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonElementApi, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonElementApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (native_jsonElementApi, JniHandleOwnership.DoNotTransfer);
			return __this.AddJsonElement (jsonElementApi, bOptional);
		}

		IntPtr id_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z;
		/// <summary>
		/// Same handle-passing as AddJsonArray: the element's Handle, or zero for null, fills slot
		/// 0, and the flag fills slot 1.
		/// </summary>
		public unsafe bool AddJsonElement (global::Com.Valnolor.Core.Json.Internal.IJsonElementApi jsonElementApi, bool bOptional)
		{
			if (id_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z == IntPtr.Zero)
				id_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z = JNIEnv.GetMethodID (class_ref, "addJsonElement", "(Lcom/valnolor/core/json/internal/JsonElementApi;Z)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jsonElementApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonElementApi).Handle);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_Z, __args);
		}

		static Delegate? cb_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z;
		static Delegate GetAddJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_ZHandler () => cb_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_AddJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z);

		/// <summary>
		/// Wraps the JsonObjectApi argument as a managed peer before the call; the Java side still
		/// owns the reference.
		/// </summary>
		static bool n_AddJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObjectApi, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var jsonObjectApi = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_jsonObjectApi, JniHandleOwnership.DoNotTransfer);
			return __this.AddJsonObject (jsonObjectApi, bOptional);
		}

		IntPtr id_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z;
		/// <summary>
		/// Passes the object's Handle, or zero for null, exactly as the other object-valued add
		/// methods do, against the addJsonObject signature.
		/// </summary>
		public unsafe bool AddJsonObject (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi jsonObjectApi, bool bOptional)
		{
			if (id_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z == IntPtr.Zero)
				id_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z = JNIEnv.GetMethodID (class_ref, "addJsonObject", "(Lcom/valnolor/core/json/internal/JsonObjectApi;Z)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (jsonObjectApi == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObjectApi).Handle);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_Z, __args);
		}

		static Delegate? cb_addLong_JZ;
		static Delegate GetAddLong_JZHandler () => cb_addLong_JZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJZ_Z) n_AddLong_JZ);

		/// <summary>
		/// Forwards a 64-bit long and the flag, returning the managed boolean to Java.
		/// </summary>
		static bool n_AddLong_JZ (IntPtr jnienv, IntPtr native__this, long longValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddLong (longValue, bOptional);
		}

		IntPtr id_addLong_JZ;
		/// <summary>
		/// In "(JZ)Z", J marks a long in JNI signatures, while L begins an object type.
		/// </summary>
		public unsafe bool AddLong (long longValue, bool bOptional)
		{
			if (id_addLong_JZ == IntPtr.Zero)
				id_addLong_JZ = JNIEnv.GetMethodID (class_ref, "addLong", "(JZ)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (longValue);
			__args [1] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addLong_JZ, __args);
		}

		static Delegate? cb_addNull_Z;
		static Delegate GetAddNull_ZHandler () => cb_addNull_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_AddNull_Z);

		/// <summary>
		/// Only the flag crosses over, and the managed AddNull result goes straight back to Java.
		/// </summary>
		static bool n_AddNull_Z (IntPtr jnienv, IntPtr native__this, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddNull (bOptional);
		}

		IntPtr id_addNull_Z;
		/// <summary>
		/// "(Z)Z" has only the flag argument, so a one-slot array is enough.
		/// </summary>
		public unsafe bool AddNull (bool bOptional)
		{
			if (id_addNull_Z == IntPtr.Zero)
				id_addNull_Z = JNIEnv.GetMethodID (class_ref, "addNull", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bOptional);
			return JNIEnv.CallBooleanMethod (Handle, id_addNull_Z, __args);
		}

		static Delegate? cb_addString_Ljava_lang_String_Z;
		static Delegate GetAddString_Ljava_lang_String_ZHandler () => cb_addString_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_AddString_Ljava_lang_String_Z);

		/// <summary>
		/// JNIEnv.GetString with DoNotTransfer copies the Java string into a managed string and
		/// leaves the local reference for Java to release.
		/// </summary>
		static bool n_AddString_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_stringValue, bool bOptional)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var stringValue = JNIEnv.GetString (native_stringValue, JniHandleOwnership.DoNotTransfer);
			return __this.AddString (stringValue, bOptional);
		}

		IntPtr id_addString_Ljava_lang_String_Z;
		/// <summary>
		/// NewString makes a Java string local reference that this method owns, so it is deleted
		/// after the call. The result is saved in __ret first so the reference can be freed before
		/// returning.
		/// </summary>
		public unsafe bool AddString (string stringValue, bool bOptional)
		{
			if (id_addString_Ljava_lang_String_Z == IntPtr.Zero)
				id_addString_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "addString", "(Ljava/lang/String;Z)Z");
			IntPtr native_stringValue = JNIEnv.NewString (stringValue);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_stringValue);
			__args [1] = new JValue (bOptional);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_addString_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_stringValue);
			return __ret;
		}

		static Delegate? cb_contains_Ljava_lang_Object_;
		static Delegate GetContains_Ljava_lang_Object_Handler () => cb_contains_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_Object_);

		/// <summary>
		/// The incoming value is wrapped as a plain Java.Lang.Object, matching the java.lang.Object
		/// parameter in the signature.
		/// </summary>
		static bool n_Contains_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (value);
		}

		IntPtr id_contains_Ljava_lang_Object_;
		/// <summary>
		/// Binds the one-argument Java contains overload "(Ljava/lang/Object;)Z". Its method ID
		/// lives in a field separate from the two-argument overload, because JNI resolves overloads
		/// by signature.
		/// </summary>
		public unsafe bool Contains (global::Java.Lang.Object value)
		{
			if (id_contains_Ljava_lang_Object_ == IntPtr.Zero)
				id_contains_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_contains_Ljava_lang_Object_I;
		static Delegate GetContains_Ljava_lang_Object_IHandler () => cb_contains_Ljava_lang_Object_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Contains_Ljava_lang_Object_I);

		/// <summary>
		/// Wraps the value and forwards it, with the index, to the two-argument Contains overload.
		/// </summary>
		static bool n_Contains_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int index)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (value, index);
		}

		IntPtr id_contains_Ljava_lang_Object_I;
		/// <summary>
		/// Second contains overload, with an extra int. "(Ljava/lang/Object;I)Z" puts the object in
		/// slot 0 and the index in slot 1, so Contains(v, 2) sends v's handle and then 2.
		/// </summary>
		public unsafe bool Contains (global::Java.Lang.Object value, int index)
		{
			if (id_contains_Ljava_lang_Object_I == IntPtr.Zero)
				id_contains_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Object;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JValue (index);
			return JNIEnv.CallBooleanMethod (Handle, id_contains_Ljava_lang_Object_I, __args);
		}

		static Delegate? cb_copy;
		static Delegate GetCopyHandler () => cb_copy ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);

		/// <summary>
		/// ToLocalJniHandle turns the managed copy into a new local reference, which Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}

		IntPtr id_copy;
		/// <summary>
		/// TransferLocalRef lets the returned wrapper take ownership of the local reference from
		/// CallObjectMethod, so the caller need not delete it.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lcom/valnolor/core/json/internal/JsonArrayApi;");
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getBoolean_ILjava_lang_Boolean_;
		static Delegate GetGetBoolean_ILjava_lang_Boolean_Handler () => cb_getBoolean_ILjava_lang_Boolean_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetBoolean_ILjava_lang_Boolean_);

		/// <summary>
		/// valueAlt arrives as a boxed java.lang.Boolean handle and is wrapped without taking
		/// ownership. The managed result goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetBoolean_ILjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Java.Lang.Boolean> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBoolean (index, valueAlt));
		}

		IntPtr id_getBoolean_ILjava_lang_Boolean_;
		/// <summary>
		/// Argument and result use boxed Java types, and a null valueAlt is sent as a null
		/// reference. For example, GetBoolean(0, x) sends index 0 and x's handle under
		/// "(ILjava/lang/Boolean;)Ljava/lang/Boolean;" and wraps the Boolean object Java returns.
		/// </summary>
		public unsafe global::Java.Lang.Boolean GetBoolean (int index, global::Java.Lang.Boolean valueAlt)
		{
			if (id_getBoolean_ILjava_lang_Boolean_ == IntPtr.Zero)
				id_getBoolean_ILjava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(ILjava/lang/Boolean;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getBoolean_ILjava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDouble_ILjava_lang_Double_;
		static Delegate GetGetDouble_ILjava_lang_Double_Handler () => cb_getDouble_ILjava_lang_Double_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetDouble_ILjava_lang_Double_);

		/// <summary>
		/// Wraps the boxed Double argument and returns the managed result as a local reference, as
		/// n_GetBoolean does.
		/// </summary>
		static IntPtr n_GetDouble_ILjava_lang_Double_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Java.Lang.Double> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDouble (index, valueAlt));
		}

		IntPtr id_getDouble_ILjava_lang_Double_;
		/// <summary>
		/// Same shape as GetBoolean, with java.lang.Double as both the second parameter and the
		/// result type.
		/// </summary>
		public unsafe global::Java.Lang.Double GetDouble (int index, global::Java.Lang.Double valueAlt)
		{
			if (id_getDouble_ILjava_lang_Double_ == IntPtr.Zero)
				id_getDouble_ILjava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(ILjava/lang/Double;)Ljava/lang/Double;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Java.Lang.Double> (JNIEnv.CallObjectMethod (Handle, id_getDouble_ILjava_lang_Double_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getFloat_ILjava_lang_Float_;
		static Delegate GetGetFloat_ILjava_lang_Float_Handler () => cb_getFloat_ILjava_lang_Float_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetFloat_ILjava_lang_Float_);

		/// <summary>
		/// Float counterpart of n_GetDouble, wrapping a java.lang.Float handle.
		/// </summary>
		static IntPtr n_GetFloat_ILjava_lang_Float_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Java.Lang.Float> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFloat (index, valueAlt));
		}

		IntPtr id_getFloat_ILjava_lang_Float_;
		/// <summary>
		/// Float variant: the signature swaps Boolean for java.lang.Float in both the parameter and
		/// the result.
		/// </summary>
		public unsafe global::Java.Lang.Float GetFloat (int index, global::Java.Lang.Float valueAlt)
		{
			if (id_getFloat_ILjava_lang_Float_ == IntPtr.Zero)
				id_getFloat_ILjava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "getFloat", "(ILjava/lang/Float;)Ljava/lang/Float;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getFloat_ILjava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getInt_ILjava_lang_Integer_;
		static Delegate GetGetInt_ILjava_lang_Integer_Handler () => cb_getInt_ILjava_lang_Integer_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetInt_ILjava_lang_Integer_);

		/// <summary>
		/// Wraps the boxed java.lang.Integer argument and hands the managed result back as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetInt_ILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Java.Lang.Integer> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetInt (index, valueAlt));
		}

		IntPtr id_getInt_ILjava_lang_Integer_;
		/// <summary>
		/// Integer variant. The Java type is java.lang.Integer, while the managed method is named
		/// GetInt.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetInt (int index, global::Java.Lang.Integer valueAlt)
		{
			if (id_getInt_ILjava_lang_Integer_ == IntPtr.Zero)
				id_getInt_ILjava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getInt", "(ILjava/lang/Integer;)Ljava/lang/Integer;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getInt_ILjava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getJsonArray_IZ;
		static Delegate GetGetJsonArray_IZHandler () => cb_getJsonArray_IZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetJsonArray_IZ);

		/// <summary>
		/// In this overload the second native argument is the allowCreate boolean, unlike the
		/// overload taking a JsonArrayApi, so each needs its own delegate and marshal shape.
		/// </summary>
		static IntPtr n_GetJsonArray_IZ (IntPtr jnienv, IntPtr native__this, int index, bool allowCreate)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (index, allowCreate));
		}

		IntPtr id_getJsonArray_IZ;
		/// <summary>
		/// "(IZ)" in the signature picks the Java getJsonArray overload that takes an int and a
		/// boolean. The returned local reference is owned by the new wrapper through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi GetJsonArray (int index, bool allowCreate)
		{
			if (id_getJsonArray_IZ == IntPtr.Zero)
				id_getJsonArray_IZ = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(IZ)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (allowCreate);
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_;
		static Delegate GetGetJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_Handler () => cb_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_);

		/// <summary>
		/// Here the second native argument is an object handle, wrapped as IJsonArrayApi before
		/// forwarding to the matching overload.
		/// </summary>
		static IntPtr n_GetJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonArray (index, valueAlt));
		}

		IntPtr id_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// The other getJsonArray overload, selected by a signature whose second parameter is a
		/// JsonArrayApi. valueAlt is sent as its handle or as a null reference.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi GetJsonArray (int index, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi valueAlt)
		{
			if (id_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
				id_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "getJsonArray", "(ILcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getJsonElement_IZ;
		static Delegate GetGetJsonElement_IZHandler () => cb_getJsonElement_IZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetJsonElement_IZ);

		/// <summary>
		/// Forwards the index and allowCreate to the managed GetJsonElement and returns its result
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetJsonElement_IZ (IntPtr jnienv, IntPtr native__this, int index, bool allowCreate)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetJsonElement (index, allowCreate));
		}

		IntPtr id_getJsonElement_IZ;
		/// <summary>
		/// Only an (int, boolean) form of getJsonElement is bound, whereas getJsonArray and
		/// getJsonObject each also have a second overload.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi GetJsonElement (int index, bool allowCreate)
		{
			if (id_getJsonElement_IZ == IntPtr.Zero)
				id_getJsonElement_IZ = JNIEnv.GetMethodID (class_ref, "getJsonElement", "(IZ)Lcom/valnolor/core/json/internal/JsonElementApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (allowCreate);
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonElement_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getJsonObject_IZ;
		static Delegate GetGetJsonObject_IZHandler () => cb_getJsonObject_IZ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetJsonObject_IZ);

		/// <summary>
		/// Forwards the index and allowCreate, and hands the managed JsonObjectApi back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetJsonObject_IZ (IntPtr jnienv, IntPtr native__this, int index, bool allowCreate)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (index, allowCreate));
		}

		IntPtr id_getJsonObject_IZ;
		/// <summary>
		/// getJsonObject with an int and the allowCreate flag. It mirrors GetJsonArray(int, bool)
		/// but yields a JsonObjectApi wrapper.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi GetJsonObject (int index, bool allowCreate)
		{
			if (id_getJsonObject_IZ == IntPtr.Zero)
				id_getJsonObject_IZ = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(IZ)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (allowCreate);
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetGetJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Wraps the JsonObjectApi argument and forwards it, with the index, to the matching
		/// GetJsonObject overload.
		/// </summary>
		static IntPtr n_GetJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetJsonObject (index, valueAlt));
		}

		IntPtr id_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Second getJsonObject overload. Its method ID field is separate from the (int, bool) one
		/// because the two Java methods share a name but not a signature.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi GetJsonObject (int index, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi valueAlt)
		{
			if (id_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "getJsonObject", "(ILcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getLong_ILjava_lang_Long_;
		static Delegate GetGetLong_ILjava_lang_Long_Handler () => cb_getLong_ILjava_lang_Long_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetLong_ILjava_lang_Long_);

		/// <summary>
		/// Wraps the boxed java.lang.Long argument and returns the managed result as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetLong_ILjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = GetObject<global::Java.Lang.Long> (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLong (index, valueAlt));
		}

		IntPtr id_getLong_ILjava_lang_Long_;
		/// <summary>
		/// Long variant, boxing through java.lang.Long on both sides of the call.
		/// </summary>
		public unsafe global::Java.Lang.Long GetLong (int index, global::Java.Lang.Long valueAlt)
		{
			if (id_getLong_ILjava_lang_Long_ == IntPtr.Zero)
				id_getLong_ILjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "getLong", "(ILjava/lang/Long;)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (valueAlt == null ? IntPtr.Zero : ((global::Java.Lang.Object) valueAlt).Handle);
			return GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getLong_ILjava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getString_ILjava_lang_String_;
		static Delegate GetGetString_ILjava_lang_String_Handler () => cb_getString_ILjava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetString_ILjava_lang_String_);

		/// <summary>
		/// valueAlt is copied out of Java without taking its reference. The managed result is
		/// returned to Java as a new string made by NewString.
		/// </summary>
		static IntPtr n_GetString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_valueAlt)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var valueAlt = JNIEnv.GetString (native_valueAlt, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (index, valueAlt));
		}

		IntPtr id_getString_ILjava_lang_String_;
		/// <summary>
		/// Trace of GetString(1, s): it creates a Java string for s and sends index 1 with that
		/// reference. It converts the returned Java string with TransferLocalRef, which releases
		/// the result's local reference, then deletes the argument string before returning.
		/// </summary>
		public unsafe string GetString (int index, string valueAlt)
		{
			if (id_getString_ILjava_lang_String_ == IntPtr.Zero)
				id_getString_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(ILjava/lang/String;)Ljava/lang/String;");
			IntPtr native_valueAlt = JNIEnv.NewString (valueAlt);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (native_valueAlt);
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_valueAlt);
			return __ret;
		}

		static Delegate? cb_isNull_I;
		static Delegate GetIsNull_IHandler () => cb_isNull_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsNull_I);

		/// <summary>
		/// Forwards the index and returns the managed boolean to Java unchanged.
		/// </summary>
		static bool n_IsNull_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNull (index);
		}

		IntPtr id_isNull_I;
		/// <summary>
		/// "(I)Z" sends only the index and returns Java's boolean directly, without wrapping.
		/// </summary>
		public unsafe bool IsNull (int index)
		{
			if (id_isNull_I == IntPtr.Zero)
				id_isNull_I = JNIEnv.GetMethodID (class_ref, "isNull", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			return JNIEnv.CallBooleanMethod (Handle, id_isNull_I, __args);
		}

		static Delegate? cb_length;
		static Delegate GetLengthHandler () => cb_length ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);

		/// <summary>
		/// Returns the managed Length() result straight to Java as a JNI int.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length ();
		}

		IntPtr id_length;
		/// <summary>
		/// With no arguments, the CallIntMethod overload without an argument array is used, and the
		/// int comes back unconverted.
		/// </summary>
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			return JNIEnv.CallIntMethod (Handle, id_length);
		}

		static Delegate? cb_prettyPrint;
		static Delegate GetPrettyPrintHandler () => cb_prettyPrint ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PrettyPrint);

		static IntPtr n_PrettyPrint (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string local reference, which Java
			// takes as the return value.
			return JNIEnv.NewString (__this.PrettyPrint ());
		}

		IntPtr id_prettyPrint;
		/// <summary>
		/// The Java string result is converted to a managed string, and TransferLocalRef releases
		/// its local reference.
		/// </summary>
		public unsafe string PrettyPrint ()
		{
			if (id_prettyPrint == IntPtr.Zero)
				id_prettyPrint = JNIEnv.GetMethodID (class_ref, "prettyPrint", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_prettyPrint), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_remove_I;
		static Delegate GetRemove_IHandler () => cb_remove_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Remove_I);

		/// <summary>
		/// Forwards the index to the managed Remove and passes its boolean back.
		/// </summary>
		static bool n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Remove (index);
		}

		IntPtr id_remove_I;
		/// <summary>
		/// "(I)Z" binds Java remove by index, and the boolean from Java is returned as is.
		/// </summary>
		public unsafe bool Remove (int index)
		{
			if (id_remove_I == IntPtr.Zero)
				id_remove_I = JNIEnv.GetMethodID (class_ref, "remove", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			return JNIEnv.CallBooleanMethod (Handle, id_remove_I, __args);
		}

		static Delegate? cb_removeAll;
		static Delegate GetRemoveAllHandler () => cb_removeAll ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);

		/// <summary>
		/// Void callback: nothing is returned to Java after RemoveAll runs.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}

		IntPtr id_removeAll;
		/// <summary>
		/// A void call with no arguments, so CallVoidMethod gets only the object handle and method
		/// ID.
		/// </summary>
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeAll);
		}

		static Delegate? cb_toJSONArray;
		static Delegate GetToJSONArrayHandler () => cb_toJSONArray ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSONArray);

		/// <summary>
		/// Converts the managed JSONArray result into a new local reference for Java.
		/// </summary>
		static IntPtr n_ToJSONArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJSONArray ());
		}

		IntPtr id_toJSONArray;
		/// <summary>
		/// Returns an org.json.JSONArray, wrapped as Org.Json.JSONArray, with the wrapper owning
		/// the returned local reference.
		/// </summary>
		public unsafe global::Org.Json.JSONArray ToJSONArray ()
		{
			if (id_toJSONArray == IntPtr.Zero)
				id_toJSONArray = JNIEnv.GetMethodID (class_ref, "toJSONArray", "()Lorg/json/JSONArray;");
			return GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod (Handle, id_toJSONArray), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toJsonElement;
		static Delegate GetToJsonElementHandler () => cb_toJsonElement ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonElement);

		/// <summary>
		/// Same return path as n_Copy, for a JsonElementApi result.
		/// </summary>
		static IntPtr n_ToJsonElement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJsonElement ());
		}

		IntPtr id_toJsonElement;
		/// <summary>
		/// Same no-argument, object-returning pattern as Copy, producing a JsonElementApi wrapper.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi ToJsonElement ()
		{
			if (id_toJsonElement == IntPtr.Zero)
				id_toJsonElement = JNIEnv.GetMethodID (class_ref, "toJsonElement", "()Lcom/valnolor/core/json/internal/JsonElementApi;");
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (JNIEnv.CallObjectMethod (Handle, id_toJsonElement), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toString;
		static Delegate GetToStringHandler () => cb_toString ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);

		/// <summary>
		/// Calls ToString on the managed object behind the Java this-pointer and hands the result
		/// to Java as a new string.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IJsonArrayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		IntPtr id_toString;
		/// <summary>
		/// Calls Java toString, "()Ljava/lang/String;", on this object through JNI and converts the
		/// result to a managed string.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
