/*
 * Bridges a Java TaskActionWithArgumentListener, whose onTaskDoAction takes one object and returns
 * nothing. OnTaskDoAction sends a managed argument to the wrapped Java object. n_OnTaskDoAction
 * receives a call from Java, wraps the argument and passes it to the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Action.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithArgumentListener", DoNotGenerateAcw=true)]
	internal class ITaskActionWithArgumentListenerInvoker : global::Java.Lang.Object, ITaskActionWithArgumentListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/action/internal/TaskActionWithArgumentListener", typeof (ITaskActionWithArgumentListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITaskActionWithArgumentListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskActionWithArgumentListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks the type against the interface before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.action.internal.TaskActionWithArgumentListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskActionWithArgumentListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref holds a global reference to the concrete class, so it stays usable across
			// native frames.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTaskDoAction_Ljava_lang_Object_;
		static Delegate GetOnTaskDoAction_Ljava_lang_Object_Handler () => cb_onTaskDoAction_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskDoAction_Ljava_lang_Object_);

		static void n_OnTaskDoAction_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both incoming references stay owned by Java through DoNotTransfer. A null native_p0
			// reaches the listener as null.
			var __this = GetObject<ITaskActionWithArgumentListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTaskDoAction (p0);
		}

		IntPtr id_onTaskDoAction_Ljava_lang_Object_;
		public unsafe void OnTaskDoAction (global::Java.Lang.Object? p0)
		{
			// Resolved lazily. The signature names one object parameter and a void return.
			if (id_onTaskDoAction_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTaskDoAction_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTaskDoAction", "(Ljava/lang/Object;)V");
			// A single JValue slot on the stack. Because of the cast to Java.Lang.Object, a
			// non-null argument must be a Java-backed object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTaskDoAction_Ljava_lang_Object_, __args);
		}
	}
}
