/*
 * Wraps a Java object that implements the Java interface
 * com.valnolor.core.json.internal.JsonElementApi, so managed code can call it through
 * IJsonElementApi. The constructor checks the handle's Java type and keeps a global reference to
 * the object's runtime class. Each managed member looks up its Java method ID on first use against
 * that class, caches it per instance, and makes a JNI call on Handle. The static n_* methods run
 * the other way: they find the managed peer for a Java reference and call the matching managed
 * member. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Json.Internal
{
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw stops an Android callable
	/// wrapper from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register( "com/valnolor/core/json/internal/JsonElementApi", DoNotGenerateAcw=true )]
	internal class IJsonElementApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi
	{
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. All
		/// method IDs below are resolved against it. Dispose deletes it.
		/// </summary>
		global::System.IntPtr                       class_ref;

		/// <summary>
		/// Static and shared by all instances, keyed by the interface's JNI name; 'new' hides the
		/// base class's member of the same name.
		/// </summary>
		new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/core/json/internal/JsonElementApi", typeof (IJsonElementApiInvoker));

		/// <summary>
		/// Handle of the interface class itself. Validate uses it for the type check.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Returns the instance's runtime class held in class_ref, not the interface class from
			// _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to an IJsonElementApi through the runtime's object lookup. transfer
		/// says whether the wrapper takes over the handle's reference.
		/// </summary>
		public static  global::Com.Valnolor.Core.Json.Internal.IJsonElementApi GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper exists. The message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.json.internal.JsonElementApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the reference only while it is set, then zeroes it, so a second Dispose does
			// not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after class_ref is released, so the base class still releases the object handle
			// itself.
			base.Dispose (disposing);
		}

		public IJsonElementApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid across later JNI calls, then the local reference is deleted so it does not
			// take up the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_IsNull, created on the first GetIsNullHandler call and reused afterwards.
		/// The other cb_* fields follow the same pattern.
		/// </summary>
		static Delegate cb_isNull;
		static Delegate GetIsNullHandler ()
		{
			if (cb_isNull == null)
				cb_isNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNull);
			return cb_isNull;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It resolves the managed peer of native__this
		/// with DoNotTransfer, because the reference belongs to the caller, then returns that
		/// peer's IsNull.
		/// </summary>
		static bool n_IsNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull;
		}

		/// <summary>
		/// Zero until the first read, then holds the cached method ID. "()Z" is the JNI signature
		/// for no arguments returning boolean.
		/// </summary>
		IntPtr id_isNull;
		public unsafe bool IsNull {
			get {
				if (id_isNull == IntPtr.Zero)
					id_isNull = JNIEnv.GetMethodID (class_ref, "isNull", "()Z");
				// A virtual call on Handle, so the Java object's own implementation of isNull
				// runs.
				return JNIEnv.CallBooleanMethod  (Handle, id_isNull);
			}
		}

		static Delegate cb_isValid;
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		IntPtr id_isValid;
		public unsafe bool IsValid {
			get {
				// Same lazy lookup as id_isNull; each member keeps its own cached ID field.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed JsonType into a new local reference that is handed back to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		IntPtr id_getType;
		public unsafe global::Com.Valnolor.Core.Json.Internal.JsonType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/valnolor/core/json/internal/JsonType;");
				// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
				// resulting wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.JsonType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_asBoolean;
		static Delegate GetAsBooleanHandler ()
		{
			if (cb_asBoolean == null)
				cb_asBoolean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AsBoolean);
			return cb_asBoolean;
		}

		static bool n_AsBoolean (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsBoolean ();
		}

		IntPtr id_asBoolean;
		public unsafe bool AsBoolean ()
		{
			if (id_asBoolean == IntPtr.Zero)
				id_asBoolean = JNIEnv.GetMethodID (class_ref, "asBoolean", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_asBoolean);
		}

		static Delegate cb_asDouble;
		static Delegate GetAsDoubleHandler ()
		{
			if (cb_asDouble == null)
				cb_asDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_AsDouble);
			return cb_asDouble;
		}

		static double n_AsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsDouble ();
		}

		IntPtr id_asDouble;
		public unsafe double AsDouble ()
		{
			if (id_asDouble == IntPtr.Zero)
				id_asDouble = JNIEnv.GetMethodID (class_ref, "asDouble", "()D");
			return JNIEnv.CallDoubleMethod  (Handle, id_asDouble);
		}

		static Delegate cb_asFloat;
		static Delegate GetAsFloatHandler ()
		{
			if (cb_asFloat == null)
				cb_asFloat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_AsFloat);
			return cb_asFloat;
		}

		static float n_AsFloat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsFloat ();
		}

		IntPtr id_asFloat;
		public unsafe float AsFloat ()
		{
			if (id_asFloat == IntPtr.Zero)
				id_asFloat = JNIEnv.GetMethodID (class_ref, "asFloat", "()F");
			return JNIEnv.CallFloatMethod  (Handle, id_asFloat);
		}

		static Delegate cb_asInt;
		static Delegate GetAsIntHandler ()
		{
			if (cb_asInt == null)
				cb_asInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsInt);
			return cb_asInt;
		}

		static int n_AsInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsInt ();
		}

		IntPtr id_asInt;
		public unsafe int AsInt ()
		{
			if (id_asInt == IntPtr.Zero)
				id_asInt = JNIEnv.GetMethodID (class_ref, "asInt", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_asInt);
		}

		static Delegate cb_asJsonArray;
		static Delegate GetAsJsonArrayHandler ()
		{
			if (cb_asJsonArray == null)
				cb_asJsonArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsJsonArray);
			return cb_asJsonArray;
		}

		static IntPtr n_AsJsonArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed array wrapper back into a local JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AsJsonArray ());
		}

		IntPtr id_asJsonArray;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi AsJsonArray ()
		{
			if (id_asJsonArray == IntPtr.Zero)
				id_asJsonArray = JNIEnv.GetMethodID (class_ref, "asJsonArray", "()Lcom/valnolor/core/json/internal/JsonArrayApi;");
			// The result is typed as IJsonArrayApi; the concrete wrapper is chosen by GetObject
			// from the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_asJsonArray), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asJsonObject;
		static Delegate GetAsJsonObjectHandler ()
		{
			if (cb_asJsonObject == null)
				cb_asJsonObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsJsonObject);
			return cb_asJsonObject;
		}

		static IntPtr n_AsJsonObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsJsonObject ());
		}

		IntPtr id_asJsonObject;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi AsJsonObject ()
		{
			if (id_asJsonObject == IntPtr.Zero)
				id_asJsonObject = JNIEnv.GetMethodID (class_ref, "asJsonObject", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// Same pattern as AsJsonArray, using JsonObjectApi in the signature and IJsonObjectApi
			// on the managed side.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_asJsonObject), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asLong;
		static Delegate GetAsLongHandler ()
		{
			if (cb_asLong == null)
				cb_asLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_AsLong);
			return cb_asLong;
		}

		static long n_AsLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsLong ();
		}

		IntPtr id_asLong;
		public unsafe long AsLong ()
		{
			if (id_asLong == IntPtr.Zero)
				id_asLong = JNIEnv.GetMethodID (class_ref, "asLong", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_asLong);
		}

		static Delegate cb_asObject;
		static Delegate GetAsObjectHandler ()
		{
			if (cb_asObject == null)
				cb_asObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsObject);
			return cb_asObject;
		}

		static IntPtr n_AsObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsObject ());
		}

		IntPtr id_asObject;
		public unsafe global::Java.Lang.Object AsObject ()
		{
			if (id_asObject == IntPtr.Zero)
				id_asObject = JNIEnv.GetMethodID (class_ref, "asObject", "()Ljava/lang/Object;");
			// Declared to return java.lang.Object, so the managed result is typed only as
			// Java.Lang.Object; callers cast it themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_asObject), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asString;
		static Delegate GetAsStringHandler ()
		{
			if (cb_asString == null)
				cb_asString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsString);
			return cb_asString;
		}

		static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are marshalled by value: the managed string is copied into a new Java string
			// before it is returned.
			return JNIEnv.NewString (__this.AsString ());
		}

		IntPtr id_asString;
		public unsafe string AsString ()
		{
			if (id_asString == IntPtr.Zero)
				id_asString = JNIEnv.GetMethodID (class_ref, "asString", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string. TransferLocalRef releases
			// the local reference that the call returned.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_asString), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toString;
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Json.Internal.IJsonElementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ToString of the peer and returns it to Java as a new string
			// reference.
			return JNIEnv.NewString (__this.ToString ());
		}

		IntPtr id_toString;
		/// <summary>
		/// Calls the Java toString of the wrapped object through the same cached method ID path,
		/// declared without the override keyword.
		/// </summary>
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Uses the same string conversion and local reference release as AsString.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
