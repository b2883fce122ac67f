/*
 * Wraps a Java object that implements the InitResponseAttributionApi interface so managed code can
 * read its enabled flag and its wait time in milliseconds. The constructor checks the object's
 * type and then pins the object's runtime class in a global reference. Each property getter
 * resolves its Java method ID against that class on first use and then calls through JNI. The
 * static n_ methods work in the other direction, letting Java call into a managed implementation.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this type; it maps onto the
	/// existing Java interface name instead.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseAttributionApi", DoNotGenerateAcw=true)]
	internal class IInitResponseAttributionApiInvoker : global::Java.Lang.Object, IInitResponseAttributionApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseAttributionApi", typeof (IInitResponseAttributionApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseAttributionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseAttributionApi> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle whose Java object does not
		/// implement the interface is rejected with InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseAttributionApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete, instead
			// of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseAttributionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid during the current
			// native call. It is promoted to a global reference that is kept until Dispose, and
			// the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isEnabled;
		static Delegate GetIsEnabledHandler () => cb_isEnabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnabled;
		}

		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		static Delegate? cb_getWaitMillis;
		static Delegate GetGetWaitMillisHandler () => cb_getWaitMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWaitMillis);

		static long n_GetWaitMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WaitMillis;
		}

		IntPtr id_getWaitMillis;
		public unsafe long WaitMillis {
			get {
				if (id_getWaitMillis == IntPtr.Zero)
					id_getWaitMillis = JNIEnv.GetMethodID (class_ref, "getWaitMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getWaitMillis);
			}
		}
	}
}
