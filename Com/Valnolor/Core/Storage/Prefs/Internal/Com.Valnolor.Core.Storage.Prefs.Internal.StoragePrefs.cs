/*
 * Wraps a Java preferences store so managed code can read, write and remove typed values by string
 * key, watch for changes and shut the store down. Each method packs its arguments into a stack
 * buffer of JNI values and calls the Java method of the same name and signature through the shared
 * _members table. It then turns any returned reference into a managed object and deletes the
 * temporary local references it created. Java object arguments travel as raw handles and are held
 * with GC.KeepAlive until the call returns. The PrefsChanged event puts .NET handlers on top of
 * AddPrefsChangedListener and RemovePrefsChangedListener through one weakly held listener object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Storage.Prefs.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.storage.prefs.internal']/class[@name='StoragePrefs']"
	[global::Android.Runtime.Register ("com/valnolor/core/storage/prefs/internal/StoragePrefs", DoNotGenerateAcw=true)]
	public sealed partial class StoragePrefs : global::Java.Lang.Object, global::Android.Content.ISharedPreferencesOnSharedPreferenceChangeListener, global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi {
		/// <summary>
		/// Returns the JNI class handle of the same peer type that ThresholdClass reports, so
		/// static code and instance code resolve against one Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			// Gives the base class the per-type _members table, so base lookups use this Java
			// class instead of the one registered for Java.Lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class handle and the managed type below both come from _members, so they always
			// describe the same pairing of Java class and StoragePrefs.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// There is no public constructor, so a wrapper is built only around an existing Java
		/// instance; transfer decides whether the wrapper takes over the incoming handle or makes
		/// its own reference to it.
		/// </summary>
		internal StoragePrefs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type, before any instance call runs. The JNI class name must match the
		/// Register attribute on the class, because every "name.signature" string below is looked
		/// up against this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valnolor/core/storage/prefs/internal/StoragePrefs", typeof (StoragePrefs));

		[Register ("addPrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", "")]
		unsafe public void AddPrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? listener)
		{
		try {
			// The one-slot argument buffer lives on the stack and is released when the method
			// returns, so no heap allocation happens per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a null Java reference. Any other listener is cast to
			// Java.Lang.Object, so an implementation that does not derive from it throws
			// InvalidCastException here, before Java is called.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// The lookup string joins the Java method name and its JNI signature with a dot. It
			// must match the Register attribute above exactly, or the method lookup fails at
			// runtime.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addPrefsChangedListener.(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", this, __args);
		} finally {
			// Keeps the managed listener reachable until the Java call has finished, so its handle
			// cannot be released by collection partway through the call.
			global::System.GC.KeepAlive (listener);
		}
		}

		[Register ("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "")]
		unsafe public bool Contains (string? key, global::Java.Lang.Object? value)
		{
			// Makes a Java string local reference from key. It is deleted in the finally block, so
			// an exception thrown from Java does not leave the reference behind.
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// Value is an arbitrary Java object and crosses as its handle; it needs no conversion
			// and no local reference of its own, only the KeepAlive in the finally block.
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// The Java boolean comes back as a plain bool and is returned unchanged, so this path
			// has no result reference to release.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("contains.(Ljava/lang/String;Ljava/lang/Object;)Z", this, __args);
			return __rm;
		} finally {
			// Local references are limited per JNI frame. Deleting the key here keeps repeated
			// calls from a long-running native frame from filling the table.
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (value);
		}
		}

		[Register ("getBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", "")]
		unsafe public global::Java.Lang.Boolean GetBoolean (string? key, global::Java.Lang.Boolean? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBoolean.(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", this, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, so the
			// result is not deleted separately. The trailing ! only quiets the nullable warning;
			// if Java returns null, null is returned.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", "")]
		unsafe public global::Java.Lang.Double GetDouble (string? key, global::Java.Lang.Double? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDouble.(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", this, __args);
			// Follows the same pattern as GetBoolean: the default is a boxed Java.Lang.Double, and
			// the wrapper takes over the returned reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getFloat", "(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;", "")]
		unsafe public global::Java.Lang.Float GetFloat (string? key, global::Java.Lang.Float? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFloat.(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;", this, __args);
			// The default and the result are boxed Java.Lang.Float objects, so callers unbox the
			// result to get a float.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getInt", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", "")]
		unsafe public global::Java.Lang.Integer GetInt (string? key, global::Java.Lang.Integer? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInt.(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", this, __args);
			// The default and the result are boxed Java.Lang.Integer objects; null handling
			// matches GetBoolean.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getJsonArray", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		unsafe public global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? key, bool createOnNull)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// createOnNull crosses as a primitive JNI boolean, so this overload has no object
			// argument to keep alive. Only the key is cleaned up.
			__args [1] = new JniArgumentValue (createOnNull);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsonArray.(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;", this, __args);
			// The declared return type is nullable, so a null Java result reaches the caller as
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		/// <summary>
		/// Shares its Java name with the flag overload above; the signature string alone picks
		/// which Java overload runs.
		/// </summary>
		[Register ("getJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		unsafe public global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? key, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsonArray.(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		/// <summary>
		/// Works like the flag form of GetJsonArray, but the result is wrapped as an
		/// IJsonObjectApi.
		/// </summary>
		[Register ("getJsonObject", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		unsafe public global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? key, bool createOnNull)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (createOnNull);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsonObject.(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		/// <summary>
		/// The default object is passed by handle and kept alive like the other defaults; the
		/// signature string picks this overload over the flag form.
		/// </summary>
		[Register ("getJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		unsafe public global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? key, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJsonObject.(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "")]
		unsafe public global::Java.Lang.Long GetLong (string? key, global::Java.Lang.Long? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", this, __args);
			// The default and the result are boxed Java.Lang.Long objects, released and wrapped in
			// the same way as GetBoolean.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (defaultValue);
		}
		}

		[Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		unsafe public string? GetString (string? key, string? defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			// The default string is copied into a second Java string, unlike the boxed defaults,
			// which are passed by existing handle. That is why there are two local references to
			// delete instead of one KeepAlive.
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_defaultValue);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
			// Copies the returned Java string into a managed string and releases its local
			// reference in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_defaultValue);
		}
		}

		[Register ("has", "(Ljava/lang/String;)Z", "")]
		unsafe public bool Has (string? key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_key);
			// Has takes only a key and returns the Java boolean directly; unlike Contains, it
			// sends no value to compare.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("has.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("length", "()I", "")]
		unsafe public int Length ()
		{
			// With no parameters, a null argument pointer is passed and no buffer is allocated;
			// the int result is returned as received.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("length.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Implements the Android shared-preference change callback. A call from managed code goes
		/// straight to the Java implementation of this class with the given preferences and key.
		/// </summary>
		[Register ("onSharedPreferenceChanged", "(Landroid/content/SharedPreferences;Ljava/lang/String;)V", "")]
		unsafe public void OnSharedPreferenceChanged (global::Android.Content.ISharedPreferences? sharedPreferences, string? key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null sharedPreferences is sent as a null reference; otherwise the same
			// Java.Lang.Object cast rule applies as for listeners.
			__args [0] = new JniArgumentValue (sharedPreferences == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedPreferences).Handle);
			__args [1] = new JniArgumentValue (native_key);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onSharedPreferenceChanged.(Landroid/content/SharedPreferences;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (sharedPreferences);
		}
		}

		[Register ("remove", "(Ljava/lang/String;)V", "")]
		unsafe public void Remove (string? key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_key);
			// Remove returns nothing, so only the key's local reference needs cleanup after the
			// call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("remove.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("removeAll", "()V", "")]
		unsafe public void RemoveAll ()
		{
			// Takes no arguments, so nothing needs converting or releasing around the call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeAll.()V", this, null);
		}

		[Register ("removePrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", "")]
		unsafe public void RemovePrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? listener)
		{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Unregistering crosses by handle, so the listener passed must be the same Java-side
			// object that was added for the Java code to match it.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removePrefsChangedListener.(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (listener);
		}
		}

		[Register ("setBoolean", "(Ljava/lang/String;Z)V", "")]
		unsafe public void SetBoolean (string? key, bool value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			// Setters take primitives, while getters take boxed defaults; for example,
			// SetBoolean("k", true) sends a JNI boolean with signature code Z.
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBoolean.(Ljava/lang/String;Z)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("setDouble", "(Ljava/lang/String;D)V", "")]
		unsafe public void SetDouble (string? key, double value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			// The D in the signature marks a primitive double; it must stay in step with the
			// parameter type, or the method lookup fails.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDouble.(Ljava/lang/String;D)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("setFloat", "(Ljava/lang/String;F)V", "")]
		unsafe public void SetFloat (string? key, float value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			// F in the signature is a primitive float; the value is passed by value and needs no
			// cleanup.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFloat.(Ljava/lang/String;F)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("setInt", "(Ljava/lang/String;I)V", "")]
		unsafe public void SetInt (string? key, int value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInt.(Ljava/lang/String;I)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("setJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)V", "")]
		unsafe public void SetJsonArray (string? key, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// The JSON array value is passed by handle, and null is sent as a null reference;
			// KeepAlive keeps the wrapper alive until Java returns.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setJsonArray.(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (value);
		}
		}

		[Register ("setJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
		unsafe public void SetJsonObject (string? key, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// Mirrors SetJsonArray for object values; only the key becomes a new local reference.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setJsonObject.(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			global::System.GC.KeepAlive (value);
		}
		}

		[Register ("setLong", "(Ljava/lang/String;J)V", "")]
		unsafe public void SetLong (string? key, long value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (value);
			// J is the JNI signature code for a primitive long, so SetLong("n", 42) sends 42 as a
			// 64-bit value.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLong.(Ljava/lang/String;J)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
		}
		}

		[Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		unsafe public void SetString (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			// Both strings are copied into Java strings, and both local references are deleted in
			// the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
		}
		}

		[Register ("shutdown", "(Z)V", "")]
		unsafe public void Shutdown (bool deleteData)
		{
			// This call has no try block because nothing it creates needs releasing: deleteData is
			// a primitive boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (deleteData);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("shutdown.(Z)V", this, __args);
		}

		/// <summary>
		/// Holds the single listener object that the PrefsChanged add and remove accessors share.
		/// Being weak, it does not by itself keep that object alive.
		/// </summary>
		WeakReference? weak_implementor_AddPrefsChangedListener;

		/// <summary>
		/// Factory that EventHelper calls when no live listener object exists. It builds one tied
		/// to this instance.
		/// </summary>
		IStoragePrefsChangedListenerImplementor __CreateIStoragePrefsChangedListenerImplementor ()
		{
			return new IStoragePrefsChangedListenerImplementor (this);
		}

		/// <summary>
		/// Adding a handler reuses the live listener object, or creates one and registers it with
		/// AddPrefsChangedListener. In both cases the new delegate is then combined into that
		/// object's Handler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Valnolor.Core.Storage.Prefs.Internal.StoragePrefsChangedEventArgs>? PrefsChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener, global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListenerImplementor>(
						ref weak_implementor_AddPrefsChangedListener,
						__CreateIStoragePrefsChangedListenerImplementor,
						AddPrefsChangedListener,
						__h => __h.Handler += value);
				}
			remove {
				// Removing a handler subtracts the delegate. When __IsEmpty reports that no
				// handlers remain, the listener object is unregistered through
				// RemovePrefsChangedListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener, global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListenerImplementor>(
						ref weak_implementor_AddPrefsChangedListener,
						global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListenerImplementor.__IsEmpty,
						__v => RemovePrefsChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}
	}
}
