/*
 * Lets .NET code ask a Java DeeplinksControllerApi object to process a deeplink, and lets Java
 * call processDeeplink on a managed implementation. The outbound call resolves its method id once
 * per wrapper on the object's runtime class. It then passes the string as a temporary Java string,
 * the long unchanged and the listener as its existing handle. The inbound n_ callback maps the
 * handles back to a string and a listener peer and forwards all three values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Deeplinks.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/internal/DeeplinksControllerApi", DoNotGenerateAcw=true)]
	internal class IDeeplinksControllerApiInvoker : global::Java.Lang.Object, IDeeplinksControllerApi {
		/// <summary>
		/// Identifies the Java interface for Validate; member lookups use class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/deeplinks/internal/DeeplinksControllerApi", typeof (IDeeplinksControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IDeeplinksControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeeplinksControllerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.deeplinks.internal.DeeplinksControllerApi"));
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
		/// Handles that are not instances of the interface raise an InvalidCastException from
		/// Validate before the base constructor runs.
		/// </summary>
		public IDeeplinksControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		/// <summary>
		/// Built once on first request. Its marshalling shape takes an object handle, a long and
		/// another object handle and returns nothing, matching the String, J and listener
		/// signature.
		/// </summary>
		static Delegate GetProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler () => cb_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJL_V) n_ProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_);

		/// <summary>
		/// p1 arrives as a plain long and needs no conversion. The string and the listener are read
		/// without taking the caller's references.
		/// </summary>
		static void n_ProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			var __this = GetObject<IDeeplinksControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = GetObject<global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ProcessDeeplink (p0, p1, p2);
		}

		IntPtr id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_;
		public unsafe void ProcessDeeplink (string? p0, long p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2)
		{
			if (id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ == IntPtr.Zero)
				id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_ = JNIEnv.GetMethodID (class_ref, "processDeeplink", "(Ljava/lang/String;JLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V");
			// Only the Java string is created here, so it is the only local reference deleted
			// after the call; the listener's handle stays with its managed peer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// A null listener is sent as a zero handle, which Java receives as null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
