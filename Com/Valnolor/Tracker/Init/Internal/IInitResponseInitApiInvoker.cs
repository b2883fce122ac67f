/*
 * Wraps a Java InitResponseInitApi object to expose two millisecond durations, a minimum and a
 * staleness value, as longs. Each getter resolves its Java method ID against the object's runtime
 * class on first call and reuses it afterwards. The n_ callbacks let Java query a managed
 * implementation for the same values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInitApi", DoNotGenerateAcw=true)]
	internal class IInitResponseInitApiInvoker : global::Java.Lang.Object, IInitResponseInitApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseInitApi", typeof (IInitResponseInitApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseInitApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseInitApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseInitApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is released whether disposing is true or false, since the flag
			// is not consulted before the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseInitApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is cached once per process because the field is static, so every instance
		/// shares the same delegate.
		/// </summary>
		static Delegate? cb_getMinimumMillis;
		static Delegate GetGetMinimumMillisHandler () => cb_getMinimumMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinimumMillis);

		static long n_GetMinimumMillis (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind the Java caller, then reads the property from it.
			// When that object is an invoker, the read goes back out to Java.
			var __this = GetObject<IInitResponseInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumMillis;
		}

		IntPtr id_getMinimumMillis;
		public unsafe long MinimumMillis {
			get {
				if (id_getMinimumMillis == IntPtr.Zero)
					id_getMinimumMillis = JNIEnv.GetMethodID (class_ref, "getMinimumMillis", "()J");
				// The value comes straight from the Java method with no unit conversion applied,
				// so it stays in milliseconds.
				return JNIEnv.CallLongMethod (Handle, id_getMinimumMillis);
			}
		}

		static Delegate? cb_getStalenessMillis;
		static Delegate GetGetStalenessMillisHandler () => cb_getStalenessMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStalenessMillis);

		static long n_GetStalenessMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StalenessMillis;
		}

		IntPtr id_getStalenessMillis;
		public unsafe long StalenessMillis {
			get {
				if (id_getStalenessMillis == IntPtr.Zero)
					id_getStalenessMillis = JNIEnv.GetMethodID (class_ref, "getStalenessMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getStalenessMillis);
			}
		}
	}
}
