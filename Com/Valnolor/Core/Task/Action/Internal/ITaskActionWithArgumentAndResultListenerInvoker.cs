/*
 * Bridges a Java TaskActionWithArgumentAndResultListener, whose single method takes one object and
 * returns one. Going out, OnTaskDoActionWithResult passes the managed argument's handle to Java
 * and wraps the reference that comes back. Coming in, n_OnTaskDoActionWithResult wraps Java's
 * argument, calls the managed listener and hands its result back as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Action.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionWithArgumentAndResultListener", DoNotGenerateAcw=true)]
	internal class ITaskActionWithArgumentAndResultListenerInvoker : global::Java.Lang.Object, ITaskActionWithArgumentAndResultListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/action/internal/TaskActionWithArgumentAndResultListener", typeof (ITaskActionWithArgumentAndResultListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITaskActionWithArgumentAndResultListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskActionWithArgumentAndResultListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor runs if the object lacks the
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.action.internal.TaskActionWithArgumentAndResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a repeated Dispose from deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskActionWithArgumentAndResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTaskDoActionWithResult_Ljava_lang_Object_;
		static Delegate GetOnTaskDoActionWithResult_Ljava_lang_Object_Handler () => cb_onTaskDoActionWithResult_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnTaskDoActionWithResult_Ljava_lang_Object_);

		/// <summary>
		/// On the path from Java to managed code, the argument is wrapped with DoNotTransfer
		/// because Java still owns it. The result is converted with ToLocalJniHandle into a new
		/// local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_OnTaskDoActionWithResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ITaskActionWithArgumentAndResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnTaskDoActionWithResult (p0));
		}

		IntPtr id_onTaskDoActionWithResult_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object? OnTaskDoActionWithResult (global::Java.Lang.Object? p0)
		{
			// The signature matches one object parameter and an object return value.
			if (id_onTaskDoActionWithResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTaskDoActionWithResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTaskDoActionWithResult", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null p0 becomes IntPtr.Zero, so Java receives null. Otherwise the argument's
			// existing handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// With TransferLocalRef the wrapper adopts the returned local reference. A Java null
			// result comes back as null.
			return GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_onTaskDoActionWithResult_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
