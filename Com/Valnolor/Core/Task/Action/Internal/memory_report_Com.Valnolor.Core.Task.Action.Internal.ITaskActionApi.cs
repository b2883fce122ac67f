/*
 * Binds Java task-action interfaces whose Java generic parameters (Result, Argument) are erased to
 * Java.Lang.Object in C#. Those parameters are recorded only in the JavaTypeParameters attributes.
 * ITaskActionApi exposes a Result together with DoAction and Reset. Four listener interfaces cover
 * the combinations of taking an argument and returning a result. Two delegates have the same
 * shapes as the result-returning listener methods.
 */
namespace Com.Valnolor.Core.Task.Action.Internal;

[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionApi", "", "Com.Valnolor.Core.Task.Action.Internal.ITaskActionApiInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] { "Result", })]
				public interface ITaskActionApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	// getResult returns a java/lang/Object. The value is not type-checked against Result on the C#
	// side.
	Java.Lang.Object? Result {
		[global::Android.Runtime.Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionApiInvoker, PridaTix")]
		 get;
	}

	// doAction and reset both have the signature ()V and return nothing.
	[global::Android.Runtime.Register ("doAction", "()V", "GetDoActionHandler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionApiInvoker, PridaTix")]
	void DoAction ();

	[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionApiInvoker, PridaTix")]
	void Reset ();
}

/// <summary>
/// Listener with no argument and no result.
/// </summary>
[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionListener", "", "Com.Valnolor.Core.Task.Action.Internal.ITaskActionListenerInvoker")]
public interface ITaskActionListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Shares the Java name onTaskDoAction with ITaskActionWithArgumentListener, but its signature
	/// is ()V, not (Object)V.
	/// </summary>
	[global::Android.Runtime.Register ("onTaskDoAction", "()V", "GetOnTaskDoActionHandler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionListenerInvoker, PridaTix")]
	void OnTaskDoAction ();
}

[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithArgumentAndResultListener", "", "Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithArgumentAndResultListenerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] { "Argument", "Result", })]
public interface ITaskActionWithArgumentAndResultListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	// Both the argument and the result are erased to Java.Lang.Object, matching the Argument and
	// Result type parameters.
	[global::Android.Runtime.Register ("onTaskDoActionWithResult", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetOnTaskDoActionWithResult_Ljava_lang_Object_Handler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithArgumentAndResultListenerInvoker, PridaTix")]
	Java.Lang.Object? OnTaskDoActionWithResult (Java.Lang.Object? p0);
}

[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithArgumentListener", "", "Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithArgumentListenerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] { "Argument", })]
public interface ITaskActionWithArgumentListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	[global::Android.Runtime.Register ("onTaskDoAction", "(Ljava/lang/Object;)V", "GetOnTaskDoAction_Ljava_lang_Object_Handler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithArgumentListenerInvoker, PridaTix")]
	void OnTaskDoAction (Java.Lang.Object? p0);
}

[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithResultListener", "", "Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithResultListenerInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] { "Result", })]
public interface ITaskActionWithResultListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	// Takes no argument and returns an erased Result.
	[global::Android.Runtime.Register ("onTaskDoActionWithResult", "()Ljava/lang/Object;", "GetOnTaskDoActionWithResultHandler:Com.Valnolor.Core.Task.Action.Internal.ITaskActionWithResultListenerInvoker, PridaTix")]
	Java.Lang.Object? OnTaskDoActionWithResult ();
}

/// <summary>
/// Has the same parameter and return shape as
/// ITaskActionWithArgumentAndResultListener.OnTaskDoActionWithResult.
/// </summary>
public delegate Java.Lang.Object? TaskActionWithArgumentAndResultHandler (Java.Lang.Object? p0);

/// <summary>
/// Has the same shape as ITaskActionWithResultListener.OnTaskDoActionWithResult.
/// </summary>
public delegate Java.Lang.Object? TaskActionWithResultHandler ();
