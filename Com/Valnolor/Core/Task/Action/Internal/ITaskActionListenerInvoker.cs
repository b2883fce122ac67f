/*
 * Bridges a Java TaskActionListener and its one callback, onTaskDoAction, which takes no
 * arguments. OnTaskDoAction calls the Java method on the wrapped object, and n_OnTaskDoAction
 * forwards a Java call to a managed implementation. The class reference taken in the constructor
 * serves every lookup and is released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Action.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionListener", DoNotGenerateAcw=true)]
	internal class ITaskActionListenerInvoker : global::Java.Lang.Object, ITaskActionListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/action/internal/TaskActionListener", typeof (ITaskActionListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITaskActionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskActionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The interface class from the peer metadata is used only here, to check the handle's
			// type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.action.internal.TaskActionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promote, then free: the local class reference is valid only in this native frame,
			// while class_ref must last until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTaskDoAction;
		static Delegate GetOnTaskDoActionHandler () => cb_onTaskDoAction ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTaskDoAction);

		static void n_OnTaskDoAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver handle owned by the Java side.
			var __this = GetObject<ITaskActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTaskDoAction ();
		}

		IntPtr id_onTaskDoAction;
		public unsafe void OnTaskDoAction ()
		{
			// Looked up once and reused by later calls on this instance.
			if (id_onTaskDoAction == IntPtr.Zero)
				id_onTaskDoAction = JNIEnv.GetMethodID (class_ref, "onTaskDoAction", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTaskDoAction);
		}
	}
}
