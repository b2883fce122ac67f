using Android.Runtime;

namespace Com.Valnolor.Core.Json.Internal
{
    [Register("com/valnolor/core/json/internal/JsonElementApi", "", "Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker")]
    public interface IJsonElementApi : IJavaObject
    {
        bool IsNull
        {
            // The Register sits on the getter rather than on the property, which is how a Java
            // method with no arguments, here isNull()Z, is surfaced as a C# property.
            [Register("isNull", "()Z", "GetIsNullHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
            get;
        }

        bool IsValid
        {
            [Register("isValid", "()Z", "GetIsValidHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
            get;
        }

        JsonType Type
        {
            // The property type JsonType maps to the Java class
            // com/valnolor/core/json/internal/JsonType that getType returns.
            [Register("getType", "()Lcom/valnolor/core/json/internal/JsonType;", "GetGetTypeHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
            get;
        }

        [Register("asBoolean", "()Z", "GetAsBooleanHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        bool AsBoolean();

        [Register("asDouble", "()D", "GetAsDoubleHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        double AsDouble();

        [Register("asFloat", "()F", "GetAsFloatHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        float AsFloat();

        [Register("asInt", "()I", "GetAsIntHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        int AsInt();

        [Register("asJsonArray", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetAsJsonArrayHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        IJsonArrayApi AsJsonArray();

        [Register("asJsonObject", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetAsJsonObjectHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        IJsonObjectApi AsJsonObject();

        [Register("asLong", "()J", "GetAsLongHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        long AsLong();

        /// <summary>
        /// AsObject returns an untyped java.lang.Object, so the caller has to check or cast it
        /// before using it as a specific type.
        /// </summary>
        [Register("asObject", "()Ljava/lang/Object;", "GetAsObjectHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        Java.Lang.Object AsObject();

        [Register("asString", "()Ljava/lang/String;", "GetAsStringHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        string AsString();

        [Register("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Valnolor.Core.Json.Internal.IJsonElementApiInvoker, PridaTix")]
        string ToString();
    }
}
