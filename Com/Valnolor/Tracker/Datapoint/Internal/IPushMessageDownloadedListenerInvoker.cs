/*
 * Bridges the PushMessageDownloadedListener callback in both directions, so that managed code can
 * notify a Java listener and Java can notify a managed one that a PushMessage is available. The
 * constructor checks that the handle implements the Java interface, then holds a global reference
 * to its runtime class until Dispose. OnPushMessageDownloaded looks up its method ID from that
 * class once and reuses it. The static n_ handler turns Java's receiver and argument handles into
 * managed objects and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement.Push {
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageDownloadedListener", DoNotGenerateAcw=true)]
	internal class IPushMessageDownloadedListenerInvoker : global::Java.Lang.Object, IPushMessageDownloadedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/push/PushMessageDownloadedListener", typeof (IPushMessageDownloadedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IPushMessageDownloadedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushMessageDownloadedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.engagement.push.PushMessageDownloadedListener"));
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
		/// Validate has already run by the time this body executes, so class_ref always belongs to
		/// an object that implements the listener interface.
		/// </summary>
		public IPushMessageDownloadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference is needed because a local reference would stop being valid
			// after this constructor's JNI frame ends, while method lookups happen on later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_;
		/// <summary>
		/// The delegate is cast to a pointer-pointer-object-to-void shape that matches the Java
		/// signature: environment, receiver, one object argument, and no return value.
		/// </summary>
		static Delegate GetOnPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_Handler () => cb_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_);

		static void n_OnPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The null-forgiving ! assumes Java always supplies a receiver. DoNotTransfer means
			// the wrapper does not delete the caller's reference.
			var __this = GetObject<IPushMessageDownloadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as the concrete PushMessage class from the Internal
			// namespace, not an interface, matching the Java method's parameter type.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Engagement.Push.Internal.PushMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushMessageDownloaded (p0);
		}

		IntPtr id_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_;
		public unsafe void OnPushMessageDownloaded (global::Com.Valnolor.Tracker.Engagement.Push.Internal.PushMessage? p0)
		{
			if (id_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_ == IntPtr.Zero)
				id_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_ = JNIEnv.GetMethodID (class_ref, "onPushMessageDownloaded", "(Lcom/valnolor/tracker/engagement/push/internal/PushMessage;)V");
			JValue* __args = stackalloc JValue [1];
			// A null message is sent as a null reference; otherwise the existing peer handle is
			// borrowed for the duration of the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_, __args);
		}
	}
}
