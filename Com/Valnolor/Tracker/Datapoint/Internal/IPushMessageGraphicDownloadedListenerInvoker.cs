/*
 * Bridges the PushMessageGraphicDownloadedListener callback between Java and managed code, in
 * either direction. Managed callers use OnPushMessageGraphicDownloaded to notify a Java listener
 * about a graphic. Its method ID is cached after the first lookup against the listener's runtime
 * class, which is held as a global reference from construction until Dispose. Java callers reach a
 * managed listener through the static n_ handler, which wraps both handles without taking
 * ownership before forwarding the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement.Push {
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageGraphicDownloadedListener", DoNotGenerateAcw=true)]
	internal class IPushMessageGraphicDownloadedListenerInvoker : global::Java.Lang.Object, IPushMessageGraphicDownloadedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/push/PushMessageGraphicDownloadedListener", typeof (IPushMessageGraphicDownloadedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IPushMessageGraphicDownloadedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushMessageGraphicDownloadedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests against the interface class, so any Java class implementing the
			// listener passes, whatever its concrete type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.engagement.push.PushMessageGraphicDownloadedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushMessageGraphicDownloadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete implementing class. Method IDs looked up from it
			// resolve to that class's implementation of onPushMessageGraphicDownloaded.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_;
		/// <summary>
		/// The first call to this getter creates the delegate. Every later call returns the cached
		/// one from the static field.
		/// </summary>
		static Delegate GetOnPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_Handler () => cb_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_);

		static void n_OnPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPushMessageGraphicDownloadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The graphic is wrapped as the IPushMessageGraphicApi interface. If Java passes null,
			// the managed listener receives null.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPushMessageGraphicDownloaded (p0);
		}

		IntPtr id_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_;
		public unsafe void OnPushMessageGraphicDownloaded (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? p0)
		{
			if (id_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_ == IntPtr.Zero)
				id_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_ = JNIEnv.GetMethodID (class_ref, "onPushMessageGraphicDownloaded", "(Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;)V");
			JValue* __args = stackalloc JValue [1];
			// A null graphic becomes a null Java reference. A non-null one must be a
			// Java.Lang.Object peer for the cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_, __args);
		}
	}
}
