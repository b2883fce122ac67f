/*
 * Bridges com.valnolor.core.log.internal.LogListener between Java and managed code. OnLog forwards
 * a LogItem to the wrapped Java listener, and the static n_OnLog callback lets Java deliver a
 * LogItem to a managed ILogListener. The constructor type-checks the handle before wrapping it and
 * keeps a global reference to the object's runtime class until Dispose, and the onLog method ID is
 * resolved on first call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/LogListener", DoNotGenerateAcw=true)]
	internal class ILogListenerInvoker : global::Java.Lang.Object, ILogListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/log/internal/LogListener", typeof (ILogListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Runtime-class global reference that ThresholdClass returns and GetMethodID searches;
		/// Dispose deletes and zeroes it.
		/// </summary>
		IntPtr class_ref;

		public static ILogListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.log.internal.LogListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onLog_Lcom_valnolor_core_log_internal_LogItem_;
		static Delegate GetOnLog_Lcom_valnolor_core_log_internal_LogItem_Handler () => cb_onLog_Lcom_valnolor_core_log_internal_LogItem_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLog_Lcom_valnolor_core_log_internal_LogItem_);

		/// <summary>
		/// Wraps the incoming listener and LogItem handles without taking ownership, since the JNI
		/// caller still owns them.
		/// </summary>
		static void n_OnLog_Lcom_valnolor_core_log_internal_LogItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logItem)
		{
			var __this = GetObject<ILogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var logItem = GetObject<global::Com.Valnolor.Core.Log.Internal.LogItem> (native_logItem, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (logItem);
		}

		IntPtr id_onLog_Lcom_valnolor_core_log_internal_LogItem_;
		public unsafe void OnLog (global::Com.Valnolor.Core.Log.Internal.LogItem logItem)
		{
			// The onLog ID is cached after the first lookup against class_ref; the signature fixes
			// one LogItem argument and a void return.
			if (id_onLog_Lcom_valnolor_core_log_internal_LogItem_ == IntPtr.Zero)
				id_onLog_Lcom_valnolor_core_log_internal_LogItem_ = JNIEnv.GetMethodID (class_ref, "onLog", "(Lcom/valnolor/core/log/internal/LogItem;)V");
			JValue* __args = stackalloc JValue [1];
			// A null logItem is sent to Java as a zero handle, that is, as null.
			__args [0] = new JValue (logItem == null ? IntPtr.Zero : ((global::Java.Lang.Object) logItem).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLog_Lcom_valnolor_core_log_internal_LogItem_, __args);
		}
	}
}
