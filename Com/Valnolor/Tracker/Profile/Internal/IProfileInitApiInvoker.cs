/*
 * Wraps a Java object that implements the Java ProfileInitApi interface, so managed code can use
 * it through IProfileInitApi. It also holds static n_ callbacks that forward a Java call into a
 * managed implementation of the same interface. The constructor first checks the handle's type and
 * then keeps a global reference to the object's runtime class. Every property accessor and method
 * looks up its JNI method ID against that class on first use, caches it in an instance field and
 * calls through Handle. Dispose frees the class reference before the base peer is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/profile/internal/ProfileInitApi", DoNotGenerateAcw=true)]
	internal class IProfileInitApiInvoker : global::Java.Lang.Object, IProfileInitApi {
		/// <summary>
		/// Member table for the Java interface type. java_class_ref reads the interface's class
		/// handle from it for Validate, while member lookups use the per-instance class_ref
		/// instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileInitApi", typeof (IProfileInitApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Reports the object's runtime class held in class_ref, rather than the interface class
		/// that the static table describes.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, released in Dispose and zero afterwards, and every GetMethodID call below
		/// resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already tied to the handle or builds one. The transfer value
		/// says whether the handle's reference now belongs to the result.
		/// </summary>
		public static IProfileInitApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileInitApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any peer exists. The message names the
		/// actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileInitApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to zero together keep a second Dispose from deleting the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileInitApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lapses with the current native frame.
			// It is promoted to a global reference for the wrapper's lifetime, and the local copy
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the isReady callback. ??= builds it on the first request and returns the
		/// same instance after that.
		/// </summary>
		static Delegate? cb_isReady;
		static Delegate GetIsReadyHandler () => cb_isReady ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReady);

		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference to the Java this with the Java caller; only its
			// managed peer is found or made. The ! asserts that the lookup is not null.
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Ready;
		}

		static Delegate? cb_setReady_Z;
		static Delegate GetSetReady_ZHandler () => cb_setReady_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReady_Z);

		static void n_SetReady_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Ready = value;
		}

		/// <summary>
		/// Method IDs are cached per instance, and zero means not yet looked up, so the first get
		/// and the first set each pay one lookup.
		/// </summary>
		IntPtr id_isReady;
		IntPtr id_setReady_Z;
		public unsafe bool Ready {
			get {
				// Signature ()Z names a method with no arguments that returns a boolean.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
			set {
				if (id_setReady_Z == IntPtr.Zero)
					id_setReady_Z = JNIEnv.GetMethodID (class_ref, "setReady", "(Z)V");
				// The single argument sits in a one-slot JValue buffer on the stack, so the call
				// makes no managed heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setReady_Z, __args);
			}
		}

		static Delegate? cb_getReceivedTimeMillis;
		static Delegate GetGetReceivedTimeMillisHandler () => cb_getReceivedTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetReceivedTimeMillis);

		static long n_GetReceivedTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReceivedTimeMillis;
		}

		static Delegate? cb_setReceivedTimeMillis_J;
		static Delegate GetSetReceivedTimeMillis_JHandler () => cb_setReceivedTimeMillis_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetReceivedTimeMillis_J);

		static void n_SetReceivedTimeMillis_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReceivedTimeMillis = value;
		}

		IntPtr id_getReceivedTimeMillis;
		IntPtr id_setReceivedTimeMillis_J;
		/// <summary>
		/// Uses the JNI long type, ()J for reading and (J)V for writing, so the full 64-bit value
		/// crosses without conversion.
		/// </summary>
		public unsafe long ReceivedTimeMillis {
			get {
				if (id_getReceivedTimeMillis == IntPtr.Zero)
					id_getReceivedTimeMillis = JNIEnv.GetMethodID (class_ref, "getReceivedTimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getReceivedTimeMillis);
			}
			set {
				if (id_setReceivedTimeMillis_J == IntPtr.Zero)
					id_setReceivedTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setReceivedTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setReceivedTimeMillis_J, __args);
			}
		}

		static Delegate? cb_getResponse;
		static Delegate GetGetResponseHandler () => cb_getResponse ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Response goes back to Java as a new local reference, which the Java
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Response);
		}

		static Delegate? cb_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_;
		static Delegate GetSetResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_Handler () => cb_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_);

		static void n_SetResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Response = value;
		}

		IntPtr id_getResponse;
		IntPtr id_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseApi Response {
			get {
				if (id_getResponse == IntPtr.Zero)
					id_getResponse = JNIEnv.GetMethodID (class_ref, "getResponse", "()Lcom/valnolor/tracker/init/internal/InitResponseApi;");
				// CallObjectMethod yields a local reference. TransferLocalRef hands it to the
				// returned peer, which frees it, so nothing is deleted here.
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseApi> (JNIEnv.CallObjectMethod (Handle, id_getResponse), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_ == IntPtr.Zero)
					id_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_ = JNIEnv.GetMethodID (class_ref, "setResponse", "(Lcom/valnolor/tracker/init/internal/InitResponseApi;)V");
				JValue* __args = stackalloc JValue [1];
				// Null is passed to Java as a null reference. Any other value must derive from
				// Java.Lang.Object or the cast throws InvalidCastException, and its existing
				// handle is passed without making a new reference.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_, __args);
			}
		}

		static Delegate? cb_getSentTimeMillis;
		static Delegate GetGetSentTimeMillisHandler () => cb_getSentTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSentTimeMillis);

		static long n_GetSentTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SentTimeMillis;
		}

		static Delegate? cb_setSentTimeMillis_J;
		static Delegate GetSetSentTimeMillis_JHandler () => cb_setSentTimeMillis_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSentTimeMillis_J);

		static void n_SetSentTimeMillis_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SentTimeMillis = value;
		}

		IntPtr id_getSentTimeMillis;
		IntPtr id_setSentTimeMillis_J;
		public unsafe long SentTimeMillis {
			get {
				if (id_getSentTimeMillis == IntPtr.Zero)
					id_getSentTimeMillis = JNIEnv.GetMethodID (class_ref, "getSentTimeMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getSentTimeMillis);
			}
			set {
				if (id_setSentTimeMillis_J == IntPtr.Zero)
					id_setSentTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setSentTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSentTimeMillis_J, __args);
			}
		}

		static Delegate? cb_load;
		static Delegate GetLoadHandler () => cb_load ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}

		IntPtr id_load;
		public unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			// load has signature ()V, so no argument buffer is built.
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IProfileInitApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		/// <summary>
		/// p0 is passed unchanged as a JNI boolean to the Java shutdown method, which has signature
		/// (Z)V.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}
	}
}
