/*
 * Declares the .NET side of two Java interfaces: a key-value preference store and a listener for
 * changes to it. Each Android.Runtime.Register attribute gives the Java method name, its JNI
 * signature, and a connector string that names a handler getter on the invoker type. The Android
 * runtime uses that connector to route calls between Java and .NET. The store has typed getters
 * that take a string plus a second argument, typed setters, presence checks, removal, a length
 * query, shutdown, and listener registration. A listener is called with the store instance and a
 * string.
 */
namespace Com.Valnolor.Core.Storage.Prefs.Internal;

/// <summary>
/// On a type, the Register signature is empty, and the third argument names the invoker class. The
/// runtime uses that class to wrap a Java object that implements this interface.
/// </summary>
[global::Android.Runtime.Register ("com/valnolor/core/storage/prefs/internal/StoragePrefsApi", "", "Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker")]
public interface IStoragePrefsApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The JNI signature takes one StoragePrefsChangedListener and returns V (void). The C#
	/// parameter is nullable, so what a null listener does is decided entirely by the Java
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("addPrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", "GetAddPrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void AddPrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? p0);

	/// <summary>
	/// Contains takes a String and an Object and returns Z (a primitive boolean). Has, below, takes
	/// only the String.
	/// </summary>
	[global::Android.Runtime.Register ("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetContains_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	bool Contains (string? p0, global::Java.Lang.Object? p1);

	/// <summary>
	/// Both the second argument and the result are boxed java.lang.Boolean, so either may be null.
	/// SetBoolean instead takes a primitive Z, which cannot be null.
	/// </summary>
	[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", "GetGetBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Java.Lang.Boolean? GetBoolean (string? p0, global::Java.Lang.Boolean? p1);

	/// <summary>
	/// Same boxed pattern as GetBoolean, using java.lang.Double. The matching setter takes a
	/// primitive D.
	/// </summary>
	[global::Android.Runtime.Register ("getDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", "GetGetDouble_Ljava_lang_String_Ljava_lang_Double_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Java.Lang.Double? GetDouble (string? p0, global::Java.Lang.Double? p1);

	/// <summary>
	/// Same boxed pattern using java.lang.Float. SetFloat takes a primitive F.
	/// </summary>
	[global::Android.Runtime.Register ("getFloat", "(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;", "GetGetFloat_Ljava_lang_String_Ljava_lang_Float_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Java.Lang.Float? GetFloat (string? p0, global::Java.Lang.Float? p1);

	/// <summary>
	/// Same boxed pattern using java.lang.Integer. SetInt takes a primitive I.
	/// </summary>
	[global::Android.Runtime.Register ("getInt", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetGetInt_Ljava_lang_String_Ljava_lang_Integer_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Java.Lang.Integer? GetInt (string? p0, global::Java.Lang.Integer? p1);

	/// <summary>
	/// This overload's second parameter is a primitive Z boolean. The handler name ends in
	/// ZHandler, which keeps it apart from the JsonArrayApi overload that shares the Java name
	/// getJsonArray.
	/// </summary>
	[global::Android.Runtime.Register ("getJsonArray", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? p0, bool p1);

	/// <summary>
	/// This overload's second parameter has the same JsonArrayApi type as the return value. Because
	/// the JNI signatures differ, the two overloads bind to separate handlers.
	/// </summary>
	[global::Android.Runtime.Register ("getJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? p1);

	/// <summary>
	/// Boolean-argument overload of getJsonObject. It has the same split as the two GetJsonArray
	/// overloads.
	/// </summary>
	[global::Android.Runtime.Register ("getJsonObject", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? p0, bool p1);

	/// <summary>
	/// Object-argument overload of getJsonObject. The second parameter and the result are both
	/// JsonObjectApi.
	/// </summary>
	[global::Android.Runtime.Register ("getJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p1);

	/// <summary>
	/// The getter uses boxed java.lang.Long. SetLong takes a primitive J.
	/// </summary>
	[global::Android.Runtime.Register ("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	global::Java.Lang.Long? GetLong (string? p0, global::Java.Lang.Long? p1);

	/// <summary>
	/// java.lang.String is already a reference type, so no boxing is needed. Both the argument and
	/// the result map to nullable C# strings.
	/// </summary>
	[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	string? GetString (string? p0, string? p1);

	/// <summary>
	/// Has takes only the String and returns Z. Contains, above, also takes an Object.
	/// </summary>
	[global::Android.Runtime.Register ("has", "(Ljava/lang/String;)Z", "GetHas_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	bool Has (string? p0);

	/// <summary>
	/// Length is bound as a method, not a property, and returns a primitive I (int).
	/// </summary>
	[global::Android.Runtime.Register ("length", "()I", "GetLengthHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	int Length ();

	/// <summary>
	/// Remove takes one String, unlike the queue interface's Remove, which takes no argument.
	/// RemoveAll takes none.
	/// </summary>
	[global::Android.Runtime.Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void Remove (string? p0);

	[global::Android.Runtime.Register ("removeAll", "()V", "GetRemoveAllHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void RemoveAll ();

	/// <summary>
	/// Counterpart of AddPrefsChangedListener, with the same listener type and the same void
	/// signature.
	/// </summary>
	[global::Android.Runtime.Register ("removePrefsChangedListener", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener;)V", "GetRemovePrefsChangedListener_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsChangedListener_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void RemovePrefsChangedListener (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListener? p0);

	/// <summary>
	/// Z is a primitive boolean, so this setter cannot store null, while GetBoolean can return
	/// null.
	/// </summary>
	[global::Android.Runtime.Register ("setBoolean", "(Ljava/lang/String;Z)V", "GetSetBoolean_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetBoolean (string? p0, bool p1);

	/// <summary>
	/// D maps to a C# double.
	/// </summary>
	[global::Android.Runtime.Register ("setDouble", "(Ljava/lang/String;D)V", "GetSetDouble_Ljava_lang_String_DHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetDouble (string? p0, double p1);

	/// <summary>
	/// F maps to a C# float.
	/// </summary>
	[global::Android.Runtime.Register ("setFloat", "(Ljava/lang/String;F)V", "GetSetFloat_Ljava_lang_String_FHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetFloat (string? p0, float p1);

	[global::Android.Runtime.Register ("setInt", "(Ljava/lang/String;I)V", "GetSetInt_Ljava_lang_String_IHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetInt (string? p0, int p1);

	/// <summary>
	/// The value is passed as the IJsonArrayApi wrapper. It is nullable on the C# side.
	/// </summary>
	[global::Android.Runtime.Register ("setJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)V", "GetSetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetJsonArray (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? p1);

	/// <summary>
	/// The value is passed as the IJsonObjectApi wrapper. It is nullable on the C# side.
	/// </summary>
	[global::Android.Runtime.Register ("setJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetJsonObject (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p1);

	/// <summary>
	/// J maps to a C# long.
	/// </summary>
	[global::Android.Runtime.Register ("setLong", "(Ljava/lang/String;J)V", "GetSetLong_Ljava_lang_String_JHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetLong (string? p0, long p1);

	[global::Android.Runtime.Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void SetString (string? p0, string? p1);

	/// <summary>
	/// shutdown takes a single primitive Z flag and returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApiInvoker, PridaTix")]
	void Shutdown (bool p0);
}

/// <summary>
/// The listener interface extends IJavaObject. A C# implementation therefore needs a Java peer,
/// typically by deriving from Java.Lang.Object, before it can be passed to AddPrefsChangedListener.
/// </summary>
[global::Android.Runtime.Register ("com/valnolor/core/storage/prefs/internal/StoragePrefsChangedListener", "", "Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListenerInvoker")]
public interface IStoragePrefsChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Receives the StoragePrefsApi that raised the call and a String. Both are nullable on the C#
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("onStoragePrefsChanged", "(Lcom/valnolor/core/storage/prefs/internal/StoragePrefsApi;Ljava/lang/String;)V", "GetOnStoragePrefsChanged_Lcom_valnolor_core_storage_prefs_internal_StoragePrefsApi_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsChangedListenerInvoker, PridaTix")]
	void OnStoragePrefsChanged (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? p0, string? p1);
}
