/*
 * Wraps a Java InstallReferrerHelperApi object so managed code can call its one method,
 * WaitForCompletion, through JNI and get back an IInstallReferrerApi wrapper. The constructor
 * validates the handle and keeps a global reference to its runtime class. The method ID is looked
 * up against that class on the first call and then cached. The static n_ callback handles the
 * reverse direction: it turns a Java call on the peer into a managed call and returns the result
 * as a local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Installreferrer.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/installreferrer/internal/InstallReferrerHelperApi", DoNotGenerateAcw=true)]
	internal class IInstallReferrerHelperApiInvoker : global::Java.Lang.Object, IInstallReferrerHelperApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/installreferrer/internal/InstallReferrerHelperApi", typeof (IInstallReferrerHelperApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInstallReferrerHelperApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInstallReferrerHelperApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not an InstallReferrerHelperApi with
			// InvalidCastException before the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.installreferrer.internal.InstallReferrerHelperApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInstallReferrerHelperApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference must be global because it is reused by later calls; the local
			// copy is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_waitForCompletion_IJJ;
		static Delegate GetWaitForCompletion_IJJHandler () => cb_waitForCompletion_IJJ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJJ_L) n_WaitForCompletion_IJJ);

		/// <summary>
		/// p0, p1 and p2 arrive already as primitive values, so they pass to WaitForCompletion with
		/// no conversion.
		/// </summary>
		static IntPtr n_WaitForCompletion_IJJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, long p2)
		{
			var __this = GetObject<IInstallReferrerHelperApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WaitForCompletion (p0, p1, p2));
		}

		IntPtr id_waitForCompletion_IJJ;
		public unsafe global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi WaitForCompletion (int p0, long p1, long p2)
		{
			if (id_waitForCompletion_IJJ == IntPtr.Zero)
				id_waitForCompletion_IJJ = JNIEnv.GetMethodID (class_ref, "waitForCompletion", "(IJJ)Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;");
			// Arguments go in the order of the "(IJJ)" descriptor: p0 as an int, then p1 and p2 as
			// longs. Reordering or retyping them would hand Java mismatched values.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned local reference goes to GetObject with TransferLocalRef, so the wrapper
			// owns and later releases it.
			return GetObject<global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi> (JNIEnv.CallObjectMethod (Handle, id_waitForCompletion_IJJ, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
