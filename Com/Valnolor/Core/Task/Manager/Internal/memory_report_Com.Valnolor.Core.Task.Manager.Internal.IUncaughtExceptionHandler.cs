/*
 * Binds a Java callback interface that receives a Java Thread and a Throwable through
 * onUncaughtException. It is a separate type from Java.Lang.Thread.IUncaughtExceptionHandler and
 * is not interchangeable with it.
 */
namespace Com.Valnolor.Core.Task.Manager.Internal;

[global::Android.Runtime.Register ("com/valnolor/core/task/manager/internal/UncaughtExceptionHandler", "", "Com.Valnolor.Core.Task.Manager.Internal.IUncaughtExceptionHandlerInvoker")]
public interface IUncaughtExceptionHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	[global::Android.Runtime.Register ("onUncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetOnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler:Com.Valnolor.Core.Task.Manager.Internal.IUncaughtExceptionHandlerInvoker, PridaTix")]
	void OnUncaughtException (global::Java.Lang.Thread? p0, global::Java.Lang.Throwable? p1);
}
