/*
 * Gives C# a typed handle on the Java type com/valnolor/core/json/internal/JsonObjectApi, whose
 * members address entries by string name and which is reached through the invoker named in its
 * Register attributes. Its getters take a name plus valueAlt or allowCreate, in the same pattern
 * as the array interface. Its setters take a name and a value and return a Java boolean. GetDiff,
 * IsSubset and Join each take another JsonObjectApi, so they work on two objects of this family at
 * once, while Copy, GetDiff, the getJson methods and ToJsonElement return further wrapped Java
 * objects.
 */
using Android.Runtime;

namespace Com.Valnolor.Core.Json.Internal
{
    /// <summary>
    /// The JNI class name here and the invoker named in the third argument must both stay valid.
    /// The runtime uses them to find the Java class and to wrap any JsonObjectApi handle returned
    /// to C#.
    /// </summary>
    [Register("com/valnolor/core/json/internal/JsonObjectApi", "", "Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker")]
    public interface IJsonObjectApi : IJavaObject
    {
        /// <summary>
        /// value is typed as java.lang.Object, so it crosses to Java as an object reference, and a
        /// C# value has to be passed as a Java.Lang.Object.
        /// </summary>
        [Register("contains", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetContains_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool Contains(string name, Java.Lang.Object value);

        [Register("copy", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetCopyHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonObjectApi Copy();

        /// <summary>
        /// As with the array getters, results are boxed java.lang types that may be null in Java
        /// and surface as Java.Lang.Boolean and its siblings. The lookup key crosses as a
        /// java.lang.String taken from the C# string.
        /// </summary>
        [Register("getBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", "GetGetBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Java.Lang.Boolean GetBoolean(string name, Java.Lang.Boolean valueAlt);

        /// <summary>
        /// GetDiff both takes and returns a JsonObjectApi, so its result can be fed straight into
        /// the other members of this interface.
        /// </summary>
        [Register("getDiff", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetDiff_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonObjectApi GetDiff(IJsonObjectApi jsonObjectApi);

        [Register("getDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", "GetGetDouble_Ljava_lang_String_Ljava_lang_Double_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Java.Lang.Double GetDouble(string name, Java.Lang.Double valueAlt);

        [Register("getFloat", "(Ljava/lang/String;Ljava/lang/Float;)Ljava/lang/Float;", "GetGetFloat_Ljava_lang_String_Ljava_lang_Float_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Java.Lang.Float GetFloat(string name, Java.Lang.Float valueAlt);

        [Register("getInt", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetGetInt_Ljava_lang_String_Ljava_lang_Integer_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Java.Lang.Integer GetInt(string name, Java.Lang.Integer valueAlt);

        /// <summary>
        /// These overloads differ only in their second argument, Z for allowCreate or a
        /// JsonArrayApi for valueAlt, so the C# argument type decides which Java getJsonArray runs.
        /// The same holds for the two getJsonObject overloads.
        /// </summary>
        [Register("getJsonArray", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonArrayApi GetJsonArray(string name, bool allowCreate);

        [Register("getJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonArrayApi GetJsonArray(string name, IJsonArrayApi valueAlt);

        [Register("getJsonElement", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonElementApi;", "GetGetJsonElement_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonElementApi GetJsonElement(string name, bool allowCreate);

        [Register("getJsonObject", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonObjectApi GetJsonObject(string name, bool allowCreate);

        [Register("getJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonObjectApi GetJsonObject(string name, IJsonObjectApi valueAlt);

        [Register("getLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetGetLong_Ljava_lang_String_Ljava_lang_Long_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Java.Lang.Long GetLong(string name, Java.Lang.Long valueAlt);

        [Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        string GetString(string name, string valueAlt);

        [Register("has", "(Ljava/lang/String;)Z", "GetHas_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool Has(string name);

        [Register("isNull", "(Ljava/lang/String;)Z", "GetIsNull_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool IsNull(string name);

        [Register("isSubset", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Z", "GetIsSubset_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool IsSubset(IJsonObjectApi jsonObjectApi);

        /// <summary>
        /// Join's signature ends in V, so it returns nothing to C#, unlike IsSubset and the
        /// setters, which all return Z.
        /// </summary>
        [Register("join", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetJoin_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        void Join(IJsonObjectApi jsonObjectApi);

        /// <summary>
        /// The JNI return type is a raw java/util/List, because JNI signatures carry no generic
        /// arguments. The string element type of IList&lt;string&gt; therefore comes from this
        /// binding and is not checked by the signature.
        /// </summary>
        [Register("keys", "()Ljava/util/List;", "GetKeysHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        System.Collections.Generic.IList<string> Keys();

        [Register("length", "()I", "GetLengthHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        int Length();

        [Register("prettyPrint", "()Ljava/lang/String;", "GetPrettyPrintHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        string PrettyPrint();

        [Register("remove", "(Ljava/lang/String;)Z", "GetRemove_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool Remove(string name);

        [Register("removeAll", "()V", "GetRemoveAllHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        void RemoveAll();

        [Register("setBoolean", "(Ljava/lang/String;Z)Z", "GetSetBoolean_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetBoolean(string name, bool booleanValue);

        [Register("setDouble", "(Ljava/lang/String;D)Z", "GetSetDouble_Ljava_lang_String_DHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetDouble(string name, double doubleValue);

        [Register("setFloat", "(Ljava/lang/String;F)Z", "GetSetFloat_Ljava_lang_String_FHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetFloat(string name, float floatValue);

        [Register("setInt", "(Ljava/lang/String;I)Z", "GetSetInt_Ljava_lang_String_IHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetInt(string name, int intValue);

        [Register("setJsonArray", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonArrayApi;)Z", "GetSetJsonArray_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetJsonArray(string name, IJsonArrayApi jsonArrayApi);

        [Register("setJsonElement", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z", "GetSetJsonElement_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetJsonElement(string name, IJsonElementApi jsonElementApi);

        [Register("setJsonObject", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonObjectApi;)Z", "GetSetJsonObject_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetJsonObject(string name, IJsonObjectApi jsonObjectApi);

        [Register("setLong", "(Ljava/lang/String;J)Z", "GetSetLong_Ljava_lang_String_JHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetLong(string name, long longValue);

        [Register("setNull", "(Ljava/lang/String;)Z", "GetSetNull_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetNull(string name);

        [Register("setString", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        bool SetString(string name, string stringValue);

        /// <summary>
        /// Returns the Android platform's org.json.JSONObject, bound as Org.Json.JSONObject, which
        /// bridges from this wrapper to the standard org.json types.
        /// </summary>
        [Register("toJSONObject", "()Lorg/json/JSONObject;", "GetToJSONObjectHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        Org.Json.JSONObject ToJSONObject();

        [Register("toJsonElement", "()Lcom/valnolor/core/json/internal/JsonElementApi;", "GetToJsonElementHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        IJsonElementApi ToJsonElement();

        /// <summary>
        /// Bound to Java toString()Ljava/lang/String;, so the text comes from the Java object
        /// itself.
        /// </summary>
        [Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Valnolor.Core.Json.Internal.IJsonObjectApiInvoker, PridaTix")]
        string ToString();
    }
}
