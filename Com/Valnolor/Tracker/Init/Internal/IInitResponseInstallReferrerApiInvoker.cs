/*
 * Wraps a Java InitResponseInstallReferrerApi object, exposing an enabled flag, a retry count, a
 * retry wait and a timeout, the last two in milliseconds. Its shape matches the Huawei referrer
 * invoker in this document member for member, with only the Java interface name differing. The
 * constructor validates the handle and pins the runtime class, getters cache method IDs on first
 * use, and the static n_ callbacks serve Java calls into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstallReferrerApi", DoNotGenerateAcw=true)]
	internal class IInitResponseInstallReferrerApiInvoker : global::Java.Lang.Object, IInitResponseInstallReferrerApi {
		/// <summary>
		/// The JNI name here, the Register attribute and Validate's message all name the same Java
		/// interface; java_class_ref is looked up from this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseInstallReferrerApi", typeof (IInitResponseInstallReferrerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseInstallReferrerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseInstallReferrerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A failed check throws before the base constructor runs, so no peer or class
			// reference is created for the rejected handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseInstallReferrerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseInstallReferrerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// cb_isEnabled is static, so one delegate serves every instance; it is created on the
		/// first request for the handler.
		/// </summary>
		static Delegate? cb_isEnabled;
		static Delegate GetIsEnabledHandler () => cb_isEnabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer leaves the JNI reference owned by the caller; the n_
			// method only borrows it for the property read.
			var __this = GetObject<IInitResponseInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnabled;
		}

		/// <summary>
		/// id_ fields belong to each instance, so a second invoker for the same Java class looks
		/// the method up again.
		/// </summary>
		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		static Delegate? cb_getRetries;
		static Delegate GetGetRetriesHandler () => cb_getRetries ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRetries);

		static int n_GetRetries (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Retries;
		}

		IntPtr id_getRetries;
		public unsafe int Retries {
			get {
				if (id_getRetries == IntPtr.Zero)
					id_getRetries = JNIEnv.GetMethodID (class_ref, "getRetries", "()I");
				// CallIntMethod returns the Java int unchanged, so a zero or negative count is
				// passed on as is.
				return JNIEnv.CallIntMethod (Handle, id_getRetries);
			}
		}

		static Delegate? cb_getRetryWaitMillis;
		static Delegate GetGetRetryWaitMillisHandler () => cb_getRetryWaitMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRetryWaitMillis);

		static long n_GetRetryWaitMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RetryWaitMillis;
		}

		IntPtr id_getRetryWaitMillis;
		public unsafe long RetryWaitMillis {
			get {
				if (id_getRetryWaitMillis == IntPtr.Zero)
					id_getRetryWaitMillis = JNIEnv.GetMethodID (class_ref, "getRetryWaitMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getRetryWaitMillis);
			}
		}

		static Delegate? cb_getTimeoutMillis;
		static Delegate GetGetTimeoutMillisHandler () => cb_getTimeoutMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeoutMillis);

		static long n_GetTimeoutMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeoutMillis;
		}

		IntPtr id_getTimeoutMillis;
		public unsafe long TimeoutMillis {
			get {
				if (id_getTimeoutMillis == IntPtr.Zero)
					id_getTimeoutMillis = JNIEnv.GetMethodID (class_ref, "getTimeoutMillis", "()J");
				// A timeout of zero or below is returned as read; this getter applies no bounds.
				return JNIEnv.CallLongMethod (Handle, id_getTimeoutMillis);
			}
		}
	}
}
