/*
 * Lets managed code read three values from a Java object that implements the
 * InitResponseSessionsApi interface, by routing each property read through JNI. The constructor
 * checks that the handle implements the interface, then keeps a global reference to the object's
 * runtime class. Each getter looks up its Java method ID against that class on first use, caches
 * it in an instance field, and calls it on Handle. The static n_ methods handle calls in the other
 * direction: given a Java receiver, they find its managed peer and read the matching property. The
 * Get…Handler methods wrap each n_ method as a delegate, built on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseSessionsApi", DoNotGenerateAcw=true)]
	internal class IInitResponseSessionsApiInvoker : global::Java.Lang.Object, IInitResponseSessionsApi {
		/// <summary>
		/// Peer metadata for the interface type itself. java_class_ref, used by Validate, comes
		/// from it, whereas class_ref below is the concrete class of the wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseSessionsApi", typeof (IInitResponseSessionsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Reports the wrapped object's concrete class, which is IntPtr.Zero until the constructor
		/// body has run and again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseSessionsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseSessionsApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseSessionsApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseSessionsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// Promoting it to a global one keeps it usable for later method lookups, and the local
			// one is freed at once so it does not occupy a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isEnabled;
		/// <summary>
		/// Built on the first request and kept in a static field, so every instance shares one
		/// delegate; the other two handlers follow the same pattern.
		/// </summary>
		static Delegate GetIsEnabledHandler () => cb_isEnabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference owned by the Java caller, so looking up
			// the peer frees nothing.
			var __this = GetObject<IInitResponseSessionsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnabled;
		}

		IntPtr id_isEnabled;
		public unsafe bool IsEnabled {
			get {
				// The ID is resolved on the first read and reused afterwards. The name "isEnabled"
				// and the descriptor "()Z" must match the Java method's name and boolean return,
				// or the lookup fails.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		static Delegate? cb_getMinimumMillis;
		static Delegate GetGetMinimumMillisHandler () => cb_getMinimumMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinimumMillis);

		static long n_GetMinimumMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseSessionsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinimumMillis;
		}

		IntPtr id_getMinimumMillis;
		public unsafe long MinimumMillis {
			get {
				// The descriptor "()J" means a long return, which is why CallLongMethod is used
				// here and in WindowMillis.
				if (id_getMinimumMillis == IntPtr.Zero)
					id_getMinimumMillis = JNIEnv.GetMethodID (class_ref, "getMinimumMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getMinimumMillis);
			}
		}

		static Delegate? cb_getWindowMillis;
		static Delegate GetGetWindowMillisHandler () => cb_getWindowMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWindowMillis);

		static long n_GetWindowMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseSessionsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WindowMillis;
		}

		IntPtr id_getWindowMillis;
		public unsafe long WindowMillis {
			get {
				if (id_getWindowMillis == IntPtr.Zero)
					id_getWindowMillis = JNIEnv.GetMethodID (class_ref, "getWindowMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getWindowMillis);
			}
		}
	}
}
