/*
 * Gives C# code a typed handle on the Java type com/valnolor/core/json/internal/JsonArrayApi,
 * whose members address elements by int index and whose Length returns an int. Every member
 * carries a Register attribute that pairs a Java method name with its JNI signature, and calls
 * reach Java through the invoker type those attributes name. The add methods take a value plus
 * bOptional and return a Java boolean. The getters take an index plus either valueAlt or
 * allowCreate, and several members return further wrapped Java objects from the same package.
 */
using Android.Runtime;

namespace Com.Valnolor.Core.Json.Internal
{
    /// <summary>
    /// The first argument is the JNI class name that the Java side must keep. The empty second
    /// argument is the signature slot, left blank for a type, and the third names the invoker that
    /// wraps any Java handle returned as IJsonArrayApi. Renaming either side breaks the binding at
    /// run time.
    /// </summary>
    [Register("com/valnolor/core/json/internal/JsonArrayApi", "", "Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker")]
    public interface IJsonArrayApi : IJavaObject
    {
        /// <summary>
        /// Each connector string reads "handler method:invoker type, assembly" and is looked up by
        /// name, so the handler, invoker and PridaTix assembly names must stay in step. In the JNI
        /// signature (ZZ)Z, Z means boolean, so both arguments and the result are Java booleans.
        /// </summary>
        [Register("addBoolean", "(ZZ)Z", "GetAddBoolean_ZZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddBoolean(bool booleanValue, bool bOptional);

        [Register("addDouble", "(DZ)Z", "GetAddDouble_DZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddDouble(double doubleValue, bool bOptional);

        [Register("addFloat", "(FZ)Z", "GetAddFloat_FZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddFloat(float floatValue, bool bOptional);

        [Register("addInt", "(IZ)Z", "GetAddInt_IZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddInt(int intValue, bool bOptional);

        /// <summary>
        /// L...; names a Java class by its slash-separated path, so the argument must be a Java
        /// JsonArrayApi object. The handler name spells that path with underscores, which keeps it
        /// distinct from the other add handlers.
        /// </summary>
        [Register("addJsonArray", "(Lcom/valnolor/core/json/internal/JsonArrayApi;Z)Z", "GetAddJsonArray_Lcom_valnolor_core_json_internal_JsonArrayApi_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddJsonArray(IJsonArrayApi jsonArrayApi, bool bOptional);

        [Register("addJsonElement", "(Lcom/valnolor/core/json/internal/JsonElementApi;Z)Z", "GetAddJsonElement_Lcom_valnolor_core_json_internal_JsonElementApi_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddJsonElement(IJsonElementApi jsonElementApi, bool bOptional);

        [Register("addJsonObject", "(Lcom/valnolor/core/json/internal/JsonObjectApi;Z)Z", "GetAddJsonObject_Lcom_valnolor_core_json_internal_JsonObjectApi_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddJsonObject(IJsonObjectApi jsonObjectApi, bool bOptional);

        [Register("addLong", "(JZ)Z", "GetAddLong_JZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddLong(long longValue, bool bOptional);

        /// <summary>
        /// The signature (Z)Z carries only bOptional, so no value argument crosses to Java for this
        /// add.
        /// </summary>
        [Register("addNull", "(Z)Z", "GetAddNull_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddNull(bool bOptional);

        [Register("addString", "(Ljava/lang/String;Z)Z", "GetAddString_Ljava_lang_String_ZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool AddString(string stringValue, bool bOptional);

        [Register("contains", "(Ljava/lang/Object;)Z", "GetContains_Ljava_lang_Object_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool Contains(Java.Lang.Object value);

        [Register("contains", "(Ljava/lang/Object;I)Z", "GetContains_Ljava_lang_Object_IHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool Contains(Java.Lang.Object value, int index);

        [Register("copy", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetCopyHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonArrayApi Copy();

        /// <summary>
        /// The getters return boxed types such as java.lang.Boolean rather than primitives, so the
        /// result is a Java reference that can be null and surfaces as Java.Lang.Boolean, not bool.
        /// valueAlt travels as the same boxed type.
        /// </summary>
        [Register("getBoolean", "(ILjava/lang/Boolean;)Ljava/lang/Boolean;", "GetGetBoolean_ILjava_lang_Boolean_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Java.Lang.Boolean GetBoolean(int index, Java.Lang.Boolean valueAlt);

        [Register("getDouble", "(ILjava/lang/Double;)Ljava/lang/Double;", "GetGetDouble_ILjava_lang_Double_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Java.Lang.Double GetDouble(int index, Java.Lang.Double valueAlt);

        [Register("getFloat", "(ILjava/lang/Float;)Ljava/lang/Float;", "GetGetFloat_ILjava_lang_Float_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Java.Lang.Float GetFloat(int index, Java.Lang.Float valueAlt);

        [Register("getInt", "(ILjava/lang/Integer;)Ljava/lang/Integer;", "GetGetInt_ILjava_lang_Integer_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Java.Lang.Integer GetInt(int index, Java.Lang.Integer valueAlt);

        /// <summary>
        /// The two getJsonArray overloads differ only in their second argument, Z for allowCreate
        /// or a JsonArrayApi for valueAlt, so the C# argument type decides which Java method runs.
        /// getJsonObject below works the same way.
        /// </summary>
        [Register("getJsonArray", "(IZ)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_IZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonArrayApi GetJsonArray(int index, bool allowCreate);

        [Register("getJsonArray", "(ILcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetJsonArray_ILcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonArrayApi GetJsonArray(int index, IJsonArrayApi valueAlt);

        [Register("getJsonElement", "(IZ)Lcom/valnolor/core/json/internal/JsonElementApi;", "GetGetJsonElement_IZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonElementApi GetJsonElement(int index, bool allowCreate);

        [Register("getJsonObject", "(IZ)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_IZHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonObjectApi GetJsonObject(int index, bool allowCreate);

        [Register("getJsonObject", "(ILcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetJsonObject_ILcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonObjectApi GetJsonObject(int index, IJsonObjectApi valueAlt);

        [Register("getLong", "(ILjava/lang/Long;)Ljava/lang/Long;", "GetGetLong_ILjava_lang_Long_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Java.Lang.Long GetLong(int index, Java.Lang.Long valueAlt);

        [Register("getString", "(ILjava/lang/String;)Ljava/lang/String;", "GetGetString_ILjava_lang_String_Handler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        string GetString(int index, string valueAlt);

        [Register("isNull", "(I)Z", "GetIsNull_IHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool IsNull(int index);

        [Register("length", "()I", "GetLengthHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        int Length();

        [Register("prettyPrint", "()Ljava/lang/String;", "GetPrettyPrintHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        string PrettyPrint();

        [Register("remove", "(I)Z", "GetRemove_IHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        bool Remove(int index);

        [Register("removeAll", "()V", "GetRemoveAllHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        void RemoveAll();

        /// <summary>
        /// The result is the Android platform's org.json.JSONArray, bound as Org.Json.JSONArray,
        /// which links this wrapper to the standard org.json classes.
        /// </summary>
        [Register("toJSONArray", "()Lorg/json/JSONArray;", "GetToJSONArrayHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        Org.Json.JSONArray ToJSONArray();

        [Register("toJsonElement", "()Lcom/valnolor/core/json/internal/JsonElementApi;", "GetToJsonElementHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        IJsonElementApi ToJsonElement();

        /// <summary>
        /// Bound to the Java object's own toString()Ljava/lang/String;, so the text comes from the
        /// Java implementation.
        /// </summary>
        [Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Valnolor.Core.Json.Internal.IJsonArrayApiInvoker, PridaTix")]
        string ToString();
    }
}
