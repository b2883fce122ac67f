/*
 * Lets managed code call onProcessedDeeplink on a Java ProcessedDeeplinkListener, and lets Java
 * invoke the same callback on a managed listener. The constructor validates the handle, then keeps
 * a global reference to the object's runtime class for method lookups and for the base class's
 * dispatch threshold; Dispose frees it. The JNI method ID is resolved on the first call and cached
 * on the instance. The static delegate for the Java-to-managed direction is created once and then
 * reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Deeplinks {
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/ProcessedDeeplinkListener", DoNotGenerateAcw=true)]
	internal class IProcessedDeeplinkListenerInvoker : global::Java.Lang.Object, IProcessedDeeplinkListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/deeplinks/ProcessedDeeplinkListener", typeof (IProcessedDeeplinkListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass is the concrete runtime class of the wrapped object, not the interface
		/// class that java_class_ref points to.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IProcessedDeeplinkListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProcessedDeeplinkListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.deeplinks.ProcessedDeeplinkListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference. It is promoted to a global one so it stays
		/// valid beyond this call, and the local one is then deleted at once so it does not occupy
		/// the local reference table.
		/// </summary>
		public IProcessedDeeplinkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_;
		/// <summary>
		/// The ??= keeps the first delegate in the static field, so every later call returns that
		/// same instance rather than building a new one.
		/// </summary>
		static Delegate GetOnProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_Handler () => cb_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_);

		static void n_OnProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IProcessedDeeplinkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference owned by the calling Java frame, which
			// releases it when the callback returns.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Deeplinks.IDeeplinkApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProcessedDeeplink (p0);
		}

		IntPtr id_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_;
		public unsafe void OnProcessedDeeplink (global::Com.Valnolor.Tracker.Deeplinks.IDeeplinkApi? p0)
		{
			if (id_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_ == IntPtr.Zero)
				id_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_ = JNIEnv.GetMethodID (class_ref, "onProcessedDeeplink", "(Lcom/valnolor/tracker/deeplinks/DeeplinkApi;)V");
			JValue* __args = stackalloc JValue [1];
			// A null deeplink is passed to Java as a null reference. Otherwise the peer's existing
			// handle is passed as is, so no new reference is created and none has to be deleted
			// afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_, __args);
		}
	}
}
