/*
 * Wraps a Java object implementing JobApi for managed use. The interface declares no members, so
 * the wrapper only checks the handle's type, holds a global reference to the runtime class and
 * releases it on dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/job/internal/JobApi", DoNotGenerateAcw=true)]
	internal class IJobApiInvoker : global::Java.Lang.Object, IJobApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/job/internal/JobApi", typeof (IJobApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IJobApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IJobApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.job.internal.JobApi"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete lets a repeated Dispose skip the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException. The local class reference is deleted as soon as its global copy
		/// exists.
		/// </summary>
		public IJobApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
