/*
 * Exposes a Java InitResponseDeeplinksApi object to managed code: whether deferred links are
 * allowed, plus a minimum and a maximum timeout in milliseconds. Construction performs a type
 * check and keeps a global class reference. Each getter looks up its method ID lazily, and static
 * n_ callbacks route Java calls to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseDeeplinksApi", DoNotGenerateAcw=true)]
	internal class IInitResponseDeeplinksApiInvoker : global::Java.Lang.Object, IInitResponseDeeplinksApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseDeeplinksApi", typeof (IInitResponseDeeplinksApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseDeeplinksApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseDeeplinksApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseDeeplinksApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseDeeplinksApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate for the Java-to-managed callback is built once and cached in the static
		/// field. _JniMarshal_PP_Z marks a callback that takes the JNI environment and the this
		/// pointer and returns a boolean.
		/// </summary>
		static Delegate? cb_isAllowDeferred;
		static Delegate GetIsAllowDeferredHandler () => cb_isAllowDeferred ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowDeferred);

		static bool n_IsAllowDeferred (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is only borrowed from the caller, so DoNotTransfer leaves ownership of
			// that reference with JNI. The ! asserts that the lookup yields an object.
			var __this = GetObject<IInitResponseDeeplinksApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAllowDeferred;
		}

		/// <summary>
		/// Method IDs start as zero and are filled in on the first property read, so later reads
		/// skip the JNI lookup.
		/// </summary>
		IntPtr id_isAllowDeferred;
		public unsafe bool IsAllowDeferred {
			get {
				// The lookup uses class_ref, the object's runtime class, with the signature ()Z,
				// meaning no arguments and a boolean result.
				if (id_isAllowDeferred == IntPtr.Zero)
					id_isAllowDeferred = JNIEnv.GetMethodID (class_ref, "isAllowDeferred", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAllowDeferred);
			}
		}

		static Delegate? cb_getTimeoutMaximumMillis;
		static Delegate GetGetTimeoutMaximumMillisHandler () => cb_getTimeoutMaximumMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeoutMaximumMillis);

		static long n_GetTimeoutMaximumMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseDeeplinksApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeoutMaximumMillis;
		}

		/// <summary>
		/// The two timeouts are read independently; nothing here checks how the minimum relates to
		/// the maximum.
		/// </summary>
		IntPtr id_getTimeoutMaximumMillis;
		public unsafe long TimeoutMaximumMillis {
			get {
				if (id_getTimeoutMaximumMillis == IntPtr.Zero)
					id_getTimeoutMaximumMillis = JNIEnv.GetMethodID (class_ref, "getTimeoutMaximumMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTimeoutMaximumMillis);
			}
		}

		static Delegate? cb_getTimeoutMinimumMillis;
		static Delegate GetGetTimeoutMinimumMillisHandler () => cb_getTimeoutMinimumMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeoutMinimumMillis);

		static long n_GetTimeoutMinimumMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseDeeplinksApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeoutMinimumMillis;
		}

		IntPtr id_getTimeoutMinimumMillis;
		public unsafe long TimeoutMinimumMillis {
			get {
				if (id_getTimeoutMinimumMillis == IntPtr.Zero)
					id_getTimeoutMinimumMillis = JNIEnv.GetMethodID (class_ref, "getTimeoutMinimumMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTimeoutMinimumMillis);
			}
		}
	}
}
