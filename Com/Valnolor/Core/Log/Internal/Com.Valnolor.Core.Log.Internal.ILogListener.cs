/*
 * Gives C# a typed handle on the Java callback type com/valnolor/core/log/internal/LogListener,
 * whose single method onLog receives a LogItem and returns nothing.
 */
using Android.Runtime;

namespace Com.Valnolor.Core.Log.Internal
{
    [Register("com/valnolor/core/log/internal/LogListener", "", "Com.Valnolor.Core.Log.Internal.ILogListenerInvoker")]
    public interface ILogListener : IJavaObject
    {
        [Register("onLog", "(Lcom/valnolor/core/log/internal/LogItem;)V", "GetOnLog_Lcom_valnolor_core_log_internal_LogItem_Handler:Com.Valnolor.Core.Log.Internal.ILogListenerInvoker, PridaTix")]
        void OnLog(LogItem logItem);
    }
}
