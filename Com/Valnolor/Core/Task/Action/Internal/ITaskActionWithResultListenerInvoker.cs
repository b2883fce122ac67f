/*
 * Bridges a Java TaskActionWithResultListener, whose onTaskDoActionWithResult takes nothing and
 * returns an object. The managed method calls Java and wraps the reference it returns. The static
 * callback calls a managed implementation and returns its result to Java as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Action.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithResultListener", DoNotGenerateAcw=true)]
	internal class ITaskActionWithResultListenerInvoker : global::Java.Lang.Object, ITaskActionWithResultListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/action/internal/TaskActionWithResultListener", typeof (ITaskActionWithResultListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITaskActionWithResultListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskActionWithResultListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Type check against the interface, done before the base constructor adopts the
			// handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.action.internal.TaskActionWithResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskActionWithResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the runtime class as a global reference for the lifetime of the wrapper and
			// frees the temporary local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTaskDoActionWithResult;
		static Delegate GetOnTaskDoActionWithResultHandler () => cb_onTaskDoActionWithResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnTaskDoActionWithResult);

		/// <summary>
		/// ToLocalJniHandle creates the local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_OnTaskDoActionWithResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITaskActionWithResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnTaskDoActionWithResult ());
		}

		IntPtr id_onTaskDoActionWithResult;
		public unsafe global::Java.Lang.Object? OnTaskDoActionWithResult ()
		{
			// Looked up on the first call only. The signature ()Ljava/lang/Object; means no
			// arguments and an object result.
			if (id_onTaskDoActionWithResult == IntPtr.Zero)
				id_onTaskDoActionWithResult = JNIEnv.GetMethodID (class_ref, "onTaskDoActionWithResult", "()Ljava/lang/Object;");
			// TransferLocalRef hands ownership of the returned local reference to the wrapper. A
			// Java null comes back as null.
			return GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_onTaskDoActionWithResult), JniHandleOwnership.TransferLocalRef);
		}
	}
}
