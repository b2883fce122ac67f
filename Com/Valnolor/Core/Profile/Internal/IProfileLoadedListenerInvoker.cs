/*
 * Lets managed code notify a Java ProfileLoadedListener by calling its no-argument
 * onProfileLoaded, and lets Java notify a managed listener through n_OnProfileLoaded. The
 * constructor checks the handle with Validate and keeps a global reference to the listener's
 * concrete class. onProfileLoaded's method ID is looked up from that class once per instance and
 * cached, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/profile/internal/ProfileLoadedListener", DoNotGenerateAcw=true)]
	internal class IProfileLoadedListenerInvoker : global::Java.Lang.Object, IProfileLoadedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/profile/internal/ProfileLoadedListener", typeof (IProfileLoadedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IProfileLoadedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileLoadedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.profile.internal.ProfileLoadedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is needed because the method ID is looked up on the listener's
			// actual class rather than on the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onProfileLoaded;
		/// <summary>
		/// Created on first request; the shape takes only the JNI environment and the this
		/// reference and returns nothing.
		/// </summary>
		static Delegate GetOnProfileLoadedHandler () => cb_onProfileLoaded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnProfileLoaded);

		static void n_OnProfileLoaded (IntPtr jnienv, IntPtr native__this)
		{
			// Java's onProfileLoaded call lands here; the managed listener is found from
			// native__this without taking ownership of it.
			var __this = GetObject<IProfileLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnProfileLoaded ();
		}

		IntPtr id_onProfileLoaded;
		public unsafe void OnProfileLoaded ()
		{
			if (id_onProfileLoaded == IntPtr.Zero)
				id_onProfileLoaded = JNIEnv.GetMethodID (class_ref, "onProfileLoaded", "()V");
			// No arguments and no result, so the call needs only the cached method ID and this
			// object's handle.
			JNIEnv.CallVoidMethod (Handle, id_onProfileLoaded);
		}
	}
}
