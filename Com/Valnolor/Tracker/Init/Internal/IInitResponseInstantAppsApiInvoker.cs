/*
 * Wraps a Java object implementing the InstantAppsApi interface so managed code can read its two
 * settings, and lets Java read the same settings from a managed implementer through the n_
 * callbacks. The constructor first checks the handle against the interface, then keeps the
 * object's own runtime class as a global reference in class_ref. Each property getter looks up its
 * Java method ID against that class on first use, stores it in an instance field, and calls it on
 * Handle. Dispose releases class_ref, so the getters must not run after disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstantAppsApi", DoNotGenerateAcw=true)]
	internal class IInitResponseInstantAppsApiInvoker : global::Java.Lang.Object, IInitResponseInstantAppsApi {
		/// <summary>
		/// Binds this managed type to the Java interface name; java_class_ref, used by Validate, is
		/// that interface's class rather than the concrete class of any instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseInstantAppsApi", typeof (IInitResponseInstantAppsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseInstantAppsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseInstantAppsApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an object that does not implement the
		/// interface throws InvalidCastException, naming its real Java class, before the base ever
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseInstantAppsApi"));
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
		/// GetObjectClass returns a local reference that dies with the current JNI frame, so it is
		/// promoted to a global one that later getters can use, and the local is deleted at once to
		/// free its slot.
		/// </summary>
		public IInitResponseInstantAppsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getInstallDeeplinkWaitMillis;
		static Delegate GetGetInstallDeeplinkWaitMillisHandler () => cb_getInstallDeeplinkWaitMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetInstallDeeplinkWaitMillis);

		/// <summary>
		/// Entry point for Java calls on a managed implementer; DoNotTransfer is used because Java
		/// still owns native__this.
		/// </summary>
		static long n_GetInstallDeeplinkWaitMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstantAppsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InstallDeeplinkWaitMillis;
		}

		IntPtr id_getInstallDeeplinkWaitMillis;
		public unsafe long InstallDeeplinkWaitMillis {
			get {
				// Zero means the ID has not been looked up yet; "()J" is the JNI signature of a
				// no-argument method returning long and must match the Java declaration or the
				// lookup fails.
				if (id_getInstallDeeplinkWaitMillis == IntPtr.Zero)
					id_getInstallDeeplinkWaitMillis = JNIEnv.GetMethodID (class_ref, "getInstallDeeplinkWaitMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getInstallDeeplinkWaitMillis);
			}
		}

		static Delegate? cb_isInstallDeeplinkClicksKill;
		static Delegate GetIsInstallDeeplinkClicksKillHandler () => cb_isInstallDeeplinkClicksKill ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInstallDeeplinkClicksKill);

		static bool n_IsInstallDeeplinkClicksKill (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstantAppsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInstallDeeplinkClicksKill;
		}

		IntPtr id_isInstallDeeplinkClicksKill;
		public unsafe bool IsInstallDeeplinkClicksKill {
			get {
				if (id_isInstallDeeplinkClicksKill == IntPtr.Zero)
					id_isInstallDeeplinkClicksKill = JNIEnv.GetMethodID (class_ref, "isInstallDeeplinkClicksKill", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isInstallDeeplinkClicksKill);
			}
		}
	}
}
