/*
 * Wraps a Java object implementing ActivityMonitorChangedListener so managed code can call its two
 * callbacks through JNI. It also lets Java reach managed implementations of the same interface.
 * The constructor checks the handle's type and keeps a global reference to the object's runtime
 * class. Each call method resolves its Java method ID against that class once and caches it per
 * instance. The static n_ methods run the other way: they wrap the Java this-pointer and forward
 * to the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Activity.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/activity/internal/ActivityMonitorChangedListener", DoNotGenerateAcw=true)]
	internal class IActivityMonitorChangedListenerInvoker : global::Java.Lang.Object, IActivityMonitorChangedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/activity/internal/ActivityMonitorChangedListener", typeof (IActivityMonitorChangedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IActivityMonitorChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IActivityMonitorChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.activity.internal.ActivityMonitorChangedListener"));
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
		/// Validate runs first, as part of the base-constructor argument, so a handle of the wrong
		/// Java type throws InvalidCastException before any class reference is taken. The local
		/// class reference is then promoted to a global one, which Dispose later deletes.
		/// </summary>
		public IActivityMonitorChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onActivityActiveChanged_Z;
		/// <summary>
		/// The interface's Register attribute names this method as the connector for
		/// onActivityActiveChanged. The delegate is built on first request and reused afterwards.
		/// </summary>
		static Delegate GetOnActivityActiveChanged_ZHandler () => cb_onActivityActiveChanged_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnActivityActiveChanged_Z);

		static void n_OnActivityActiveChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IActivityMonitorChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityActiveChanged (p0);
		}

		IntPtr id_onActivityActiveChanged_Z;
		/// <summary>
		/// "(Z)V" is the JNI signature for one boolean argument and a void result, so a single
		/// JValue slot holds p0.
		/// </summary>
		public unsafe void OnActivityActiveChanged (bool p0)
		{
			if (id_onActivityActiveChanged_Z == IntPtr.Zero)
				id_onActivityActiveChanged_Z = JNIEnv.GetMethodID (class_ref, "onActivityActiveChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityActiveChanged_Z, __args);
		}

		static Delegate? cb_onActivityResumed_Landroid_app_Activity_;
		static Delegate GetOnActivityResumed_Landroid_app_Activity_Handler () => cb_onActivityResumed_Landroid_app_Activity_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityResumed_Landroid_app_Activity_);

		static void n_OnActivityResumed_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IActivityMonitorChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResumed (p0);
		}

		IntPtr id_onActivityResumed_Landroid_app_Activity_;
		public unsafe void OnActivityResumed (global::Android.App.Activity? p0)
		{
			if (id_onActivityResumed_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResumed_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResumed", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			// A null activity is sent to Java as a null reference (IntPtr.Zero), and its Handle is
			// never read.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onActivityResumed_Landroid_app_Activity_, __args);
		}
	}
}
