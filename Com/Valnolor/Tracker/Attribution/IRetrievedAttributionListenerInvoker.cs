/*
 * Lets managed code call a Java RetrievedAttributionListener, and lets Java call a managed
 * implementation of its single onRetrievedAttribution callback. Construction checks that the
 * handle is an instance of the interface and keeps the object's concrete class as a global
 * reference. The method ID is resolved against that reference on first use. In the other
 * direction, n_OnRetrievedAttribution wraps the incoming AttributionApi handle as a managed peer
 * and passes it to the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Attribution {
	[global::Android.Runtime.Register ("com/valnolor/tracker/attribution/RetrievedAttributionListener", DoNotGenerateAcw=true)]
	internal class IRetrievedAttributionListenerInvoker : global::Java.Lang.Object, IRetrievedAttributionListener {
		/// <summary>
		/// Static peer table for the interface. Validate uses its class handle, while the
		/// per-instance class_ref is used for method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/attribution/RetrievedAttributionListener", typeof (IRetrievedAttributionListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Holds a global reference created in the constructor and released in Dispose. It stays
		/// zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static IRetrievedAttributionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRetrievedAttributionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface, before the base
			// class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.attribution.RetrievedAttributionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRetrievedAttributionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference so it can be used across
			// calls, then the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_;
		/// <summary>
		/// The static field caches the delegate, so it is built once per process however many times
		/// the handler is requested.
		/// </summary>
		static Delegate GetOnRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_Handler () => cb_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_);

		static void n_OnRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IRetrievedAttributionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The attribution argument is borrowed, not owned (DoNotTransfer). If Java passes
			// null, the managed listener receives null.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRetrievedAttribution (p0);
		}

		IntPtr id_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_;
		public unsafe void OnRetrievedAttribution (global::Com.Valnolor.Tracker.Attribution.IAttributionApi p0)
		{
			// The ID is looked up lazily on this instance's class and reused on later calls.
			if (id_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_ == IntPtr.Zero)
				id_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_ = JNIEnv.GetMethodID (class_ref, "onRetrievedAttribution", "(Lcom/valnolor/tracker/attribution/AttributionApi;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a zero handle. A non-null argument must derive
			// from Java.Lang.Object, or the cast throws.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_, __args);
		}
	}
}
