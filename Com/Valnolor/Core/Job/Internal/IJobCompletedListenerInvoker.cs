/*
 * Wraps a Java JobCompletedListener so managed code can deliver onJobCompleted through JNI, and
 * routes Java calls of that method to managed implementations. A call resolves and caches the
 * method ID against the object's runtime class, then passes a job reference and a boolean. The
 * reverse path wraps both Java handles before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/job/internal/JobCompletedListener", DoNotGenerateAcw=true)]
	internal class IJobCompletedListenerInvoker : global::Java.Lang.Object, IJobCompletedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/job/internal/JobCompletedListener", typeof (IJobCompletedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IJobCompletedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobCompletedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.job.internal.JobCompletedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobCompletedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to a global reference so the cached method ID stays
			// usable across calls. Dispose deletes it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z;
		/// <summary>
		/// The delegate type matches the n_ method's parameters: env pointer, this pointer, an
		/// object handle and a boolean, with no return value. It is created on first request and
		/// then reused.
		/// </summary>
		static Delegate GetOnJobCompleted_Lcom_valnolor_core_job_internal_JobApi_ZHandler () => cb_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z);

		static void n_OnJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IJobCompletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the incoming job reference owned by the Java caller, and a null
			// handle gives a null p0.
			var p0 = GetObject<global::Com.Valnolor.Core.Job.Internal.IJobApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnJobCompleted (p0, p1);
		}

		IntPtr id_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z;
		/// <summary>
		/// The JNI signature lists a JobApi reference and then a boolean (Z), so two JValue slots
		/// are filled in that order. For example, OnJobCompleted(null, true) sends a null reference
		/// and true.
		/// </summary>
		public unsafe void OnJobCompleted (global::Com.Valnolor.Core.Job.Internal.IJobApi? p0, bool p1)
		{
			if (id_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z == IntPtr.Zero)
				id_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z = JNIEnv.GetMethodID (class_ref, "onJobCompleted", "(Lcom/valnolor/core/job/internal/JobApi;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onJobCompleted_Lcom_valnolor_core_job_internal_JobApi_Z, __args);
		}
	}
}
