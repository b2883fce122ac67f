/*
 * Lets managed code drive a Java AttributionControllerApi and lets Java drive a managed one.
 * Attribution fetches the current AttributionApi object and wraps the returned reference as the
 * managed interface. RetrieveAttribution passes a RetrievedAttributionListener's handle to Java.
 * The class reference pinned in the constructor backs every method ID lookup until Dispose
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Attribution.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/attribution/internal/AttributionControllerApi", DoNotGenerateAcw=true)]
	internal class IAttributionControllerApiInvoker : global::Java.Lang.Object, IAttributionControllerApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/attribution/internal/AttributionControllerApi", typeof (IAttributionControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IAttributionControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAttributionControllerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a mismatched handle with an InvalidCastException naming its real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.attribution.internal.AttributionControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAttributionControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the runtime class to a global reference so that later method lookups can
			// use it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAttribution;
		static Delegate GetGetAttributionHandler () => cb_getAttribution ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttribution);

		/// <summary>
		/// The managed Attribution is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Attribution);
		}

		IntPtr id_getAttribution;
		public unsafe global::Com.Valnolor.Tracker.Attribution.IAttributionApi Attribution {
			get {
				if (id_getAttribution == IntPtr.Zero)
					id_getAttribution = JNIEnv.GetMethodID (class_ref, "getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;");
				// Each read calls getAttribution again; only the method ID is cached. The returned
				// local reference is adopted through TransferLocalRef.
				return GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi> (JNIEnv.CallObjectMethod (Handle, id_getAttribution), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		static Delegate GetRetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_Handler () => cb_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_);

		static void n_RetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IAttributionControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped with DoNotTransfer, leaving Java's reference intact. A null
			// handle reaches RetrieveAttribution as null.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveAttribution (p0);
		}

		IntPtr id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_;
		public unsafe void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener p0)
		{
			// The signature takes one RetrievedAttributionListener and returns void.
			if (id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ == IntPtr.Zero)
				id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_ = JNIEnv.GetMethodID (class_ref, "retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is still sent as IntPtr.Zero, so Java receives null. A non-null listener
			// must derive from Java.Lang.Object for the cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_, __args);
		}
	}
}
