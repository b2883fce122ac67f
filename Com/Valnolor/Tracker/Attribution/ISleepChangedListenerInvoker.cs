/*
 * Lets managed code call a Java SleepChangedListener, and lets Java call a managed implementation
 * of its single onSleepChanged(boolean) callback. The constructor validates the handle and keeps
 * the object's concrete class as a global reference, which Dispose releases. The method ID is
 * resolved on first call. Because the only argument is a boolean, no object references are created
 * or freed per call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/SleepChangedListener", DoNotGenerateAcw=true)]
	internal class ISleepChangedListenerInvoker : global::Java.Lang.Object, ISleepChangedListener {
		/// <summary>
		/// Static peer table for the interface. Only Validate uses its class handle; method lookup
		/// uses the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/SleepChangedListener", typeof (ISleepChangedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static ISleepChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISleepChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the Java interface, before the base
			// class takes them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.SleepChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a repeated Dispose call does not delete
			// it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISleepChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is copied to a global one so it stays valid between calls,
			// then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSleepChanged_Z;
		/// <summary>
		/// The delegate is created on the first request and kept in the static field.
		/// </summary>
		static Delegate GetOnSleepChanged_ZHandler () => cb_onSleepChanged_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSleepChanged_Z);

		static void n_OnSleepChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Looks up the managed peer for the Java receiver without taking ownership of its
			// reference. The boolean arrives already converted.
			var __this = GetObject<ISleepChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSleepChanged (p0);
		}

		IntPtr id_onSleepChanged_Z;
		public unsafe void OnSleepChanged (bool p0)
		{
			// The method ID is resolved lazily against this instance's class and cached.
			if (id_onSleepChanged_Z == IntPtr.Zero)
				id_onSleepChanged_Z = JNIEnv.GetMethodID (class_ref, "onSleepChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The boolean is stored directly as a JValue, with no reference to create or release.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onSleepChanged_Z, __args);
		}
	}
}
