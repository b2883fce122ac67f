/*
 * Gives C# a typed handle on the Java logger type com/valnolor/core/log/internal/ClassLoggerApi,
 * whose five methods debug, error, info, trace and warn share the signature (Ljava/lang/Object;)V.
 * Each takes a single java.lang.Object message and returns nothing. Calls go through the invoker
 * named in the Register attributes, and since the message is typed as an object, a C# string or
 * other value must reach Java as a Java.Lang.Object.
 */
using Android.Runtime;

namespace Com.Valnolor.Core.Log.Internal
{
    [Register("com/valnolor/core/log/internal/ClassLoggerApi", "", "Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker")]
    public interface IClassLoggerApi : IJavaObject
    {
        [Register("debug", "(Ljava/lang/Object;)V", "GetDebug_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker, PridaTix")]
        void Debug(Java.Lang.Object message);

        [Register("error", "(Ljava/lang/Object;)V", "GetError_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker, PridaTix")]
        void Error(Java.Lang.Object message);

        [Register("info", "(Ljava/lang/Object;)V", "GetInfo_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker, PridaTix")]
        void Info(Java.Lang.Object message);

        [Register("trace", "(Ljava/lang/Object;)V", "GetTrace_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker, PridaTix")]
        void Trace(Java.Lang.Object message);

        [Register("warn", "(Ljava/lang/Object;)V", "GetWarn_Ljava_lang_Object_Handler:Com.Valnolor.Core.Log.Internal.IClassLoggerApiInvoker, PridaTix")]
        void Warn(Java.Lang.Object message);
    }
}
