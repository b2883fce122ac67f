/*
 * Wraps a Java TaskActionApi object: DoAction, Reset and the Result getter each forward to the
 * matching Java method. Static n_ callbacks route Java calls on a managed implementation back into
 * managed code. Setup follows a fixed order: validate the handle, then pin the runtime class as a
 * global reference, then resolve method IDs lazily against it until Dispose releases the
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Action.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/action/internal/TaskActionApi", DoNotGenerateAcw=true)]
	internal class ITaskActionApiInvoker : global::Java.Lang.Object, ITaskActionApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/action/internal/TaskActionApi", typeof (ITaskActionApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ITaskActionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskActionApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a TaskActionApi before the base constructor
			// stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.action.internal.TaskActionApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskActionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's runtime class is kept rather than the interface, so method IDs resolve
			// against the concrete implementation.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getResult;
		static Delegate GetGetResultHandler () => cb_getResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the managed Result.
		/// </summary>
		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITaskActionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}

		IntPtr id_getResult;
		public unsafe global::Java.Lang.Object? Result {
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				// TransferLocalRef lets the wrapper take over the local reference that
				// CallObjectMethod returns, so no local reference is left behind in this frame.
				return GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_doAction;
		static Delegate GetDoActionHandler () => cb_doAction ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoAction);

		static void n_DoAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITaskActionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoAction ();
		}

		IntPtr id_doAction;
		public unsafe void DoAction ()
		{
			// Cached after the first lookup. The signature ()V names a void method with no
			// arguments.
			if (id_doAction == IntPtr.Zero)
				id_doAction = JNIEnv.GetMethodID (class_ref, "doAction", "()V");
			JNIEnv.CallVoidMethod (Handle, id_doAction);
		}

		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ITaskActionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			// Uses the same lazy lookup as DoAction. With no parameters, no JValue array is built.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}
	}
}
