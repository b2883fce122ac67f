/*
 * Holds an event-argument type for identity registration and an invoker that lets managed code
 * call a Java identity-change listener, along with callbacks through which Java reaches a managed
 * listener. The invoker follows the same steps as the identity invoker. It validates the handle
 * against the listener interface, keeps a global reference to the object's runtime class, and
 * resolves each method ID on first use and caches it per instance. Both listener methods take the
 * identity object and a string, and each creates a temporary Java string that is deleted after the
 * call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Identity.Internal
{
	// event args for OnIdentityRegistered
	public class IdentityRegisteredEventArgs : EventArgs
	{
		/// <summary>
		/// Set once in the constructor and exposed read-only through P0 and P1. The constructor
		/// does no null check, so either value may be null.
		/// </summary>
		IIdentityApi p0;
		string p1;

		public IdentityRegisteredEventArgs (IIdentityApi p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public IIdentityApi P0 {
			get { return this.p0; }
		}

		public string P1 {
			get { return this.p1; }
		}
	}

	/// <summary>
	/// Binds this invoker to the Java listener interface by its JNI name, with no Java-side wrapper
	/// class created for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/identity/internal/IdentityChangedListener", DoNotGenerateAcw=true)]
	internal class IIdentityChangedListenerInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener {
		/// <summary>
		/// Shared peer members for the listener interface; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/identity/internal/IdentityChangedListener", typeof (IIdentityChangedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the listener object's runtime class, set in the constructor and
		/// released in Dispose; the method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static new IIdentityChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. It throws InvalidCastException, naming the actual
		/// class, when the object does not implement the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.identity.internal.IdentityChangedListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once; resetting it to zero makes a repeated Dispose
		/// skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdentityChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is promoted to a global reference for
			// later calls, and the local reference is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		/// <summary>
		/// Callback for onIdentityRegistered on a managed listener. It wraps the identity object
		/// and copies the string, taking ownership of neither Java reference, then calls the
		/// managed method.
		/// </summary>
		static void n_OnIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnIdentityRegistered (p0, p1);
		}

		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards, which
		/// keeps it reachable for native calls.
		/// </summary>
		static Delegate GetOnIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_Handler ()
		{
			if (cb_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ == null)
				cb_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_);
			return cb_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		}

		IntPtr id_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		public unsafe void OnIdentityRegistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1)
		{
			if (id_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ == IntPtr.Zero)
				id_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onIdentityRegistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V");
			// The string is converted before the argument array is filled. Slot 0 holds the
			// identity handle or null and slot 1 holds the string, matching the descriptor order.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_, __args);
			// Deleted only after the call returns, because Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		/// <summary>
		/// Callback for onIdentityUnregistered; it converts its arguments the same way as the
		/// registered callback.
		/// </summary>
		static void n_OnIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnIdentityUnregistered (p0, p1);
		}

		static Delegate GetOnIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_Handler ()
		{
			if (cb_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ == null)
				cb_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_);
			return cb_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		}

		IntPtr id_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_;
		/// <summary>
		/// Same steps as OnIdentityRegistered, but against onIdentityUnregistered. A non-null p0
		/// must be a Java.Lang.Object for the handle cast to succeed.
		/// </summary>
		public unsafe void OnIdentityUnregistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1)
		{
			if (id_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ == IntPtr.Zero)
				id_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onIdentityUnregistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
