/*
 * Lets managed code call a Java object that implements the Java interface
 * com.valnolor.tracker.privacy.internal.PrivacyProfileManagerApi: key and payload-type blacklists,
 * blacklist-change listeners, user and initial profiles, enabling a profile by name, and shutdown.
 * The constructor first checks the handle against the interface. It then keeps a global reference
 * to the object's own Java class. Each instance member looks up its Java method ID on that class
 * on first use, caches it in a per-instance field, turns its arguments into JNI values and calls
 * through Handle. The static n_ methods, with their Get...Handler factories, handle calls in the
 * other direction: they receive a JNI call, resolve the managed peer and forward to the matching
 * member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;
using Com.Valnolor.Tracker.Payload.Internal;
using Javax.Annotation;

namespace Com.Valnolor.Tracker.Privacy.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/privacy/internal/PrivacyProfileManagerApi", DoNotGenerateAcw=true)]
	internal class IPrivacyProfileManagerApiInvoker : global::Java.Lang.Object, IPrivacyProfileManagerApi {

		/// <summary>
		/// Peer metadata shared by every invoker, pairing the Java interface name with this managed
		/// type; it is what JniPeerMembers and ThresholdType report.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/tracker/privacy/internal/PrivacyProfileManagerApi", typeof (IPrivacyProfileManagerApiInvoker));

		/// <summary>
		/// Class reference of the interface itself; in this class only Validate reads it, while
		/// method lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set in the
		/// constructor and released in Dispose; every GetMethodID call below resolves against it,
		/// so it must be non-zero whenever a member is called.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class, the same
		/// class the cached method IDs are taken from.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to a managed IPrivacyProfileManagerApi through the runtime's peer
		/// lookup; transfer decides whether the handle is adopted or left with the caller.
		/// </summary>
		public static IPrivacyProfileManagerApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface is refused before any peer is set up; for example, a handle
		/// to a java.lang.String raises InvalidCastException naming java.lang.String and the
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.privacy.internal.PrivacyProfileManagerApi"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before the base peer is torn down; zeroing the field
		/// makes a second Dispose skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrivacyProfileManagerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the invoker's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ delegate is created on first request by wrapping its n_ method with
		/// JNINativeWrapper.CreateDelegate, then reused on every later request.
		/// </summary>
		static Delegate? cb_getKeyBlacklist;
		static Delegate GetGetKeyBlacklistHandler ()
		{
			if (cb_getKeyBlacklist == null)
				cb_getKeyBlacklist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyBlacklist);
			return cb_getKeyBlacklist;
		}

		/// <summary>
		/// Entry point for a Java call to getKeyBlacklist on a managed implementation: native__this
		/// belongs to the caller, hence DoNotTransfer, and the managed list is returned to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetKeyBlacklist (IntPtr jnienv, IntPtr native__this)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.KeyBlacklist);
		}
#pragma warning disable 0169
		static Delegate? cb_getPayloadBlacklist;
		static Delegate GetGetPayloadBlacklistHandler ()
		{
			if (cb_getPayloadBlacklist == null)
				cb_getPayloadBlacklist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayloadBlacklist);
			return cb_getPayloadBlacklist;
		}

		/// <summary>
		/// Same pattern as n_GetKeyBlacklist, but the list is converted as a
		/// JavaList&lt;PayloadType&gt;.
		/// </summary>
		static IntPtr n_GetPayloadBlacklist (IntPtr jnienv, IntPtr native__this)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<PayloadType>.ToLocalJniHandle (__this.PayloadBlacklist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and looked up lazily against class_ref; zero means it has
		/// not been resolved yet.
		/// </summary>
		IntPtr id_getKeyBlacklist;
		public unsafe global::System.Collections.Generic.IList<string> KeyBlacklist {
			get {
				if (id_getKeyBlacklist == IntPtr.Zero)
					id_getKeyBlacklist = JNIEnv.GetMethodID (class_ref, "getKeyBlacklist", "()Ljava/util/List;");
				// The Java result arrives as a local reference that TransferLocalRef hands to the
				// returned JavaList, so the wrapper, not this getter, becomes responsible for
				// deleting it.
				return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getKeyBlacklist), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPayloadBlacklist;
		public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> PayloadBlacklist {
			get {
				if (id_getPayloadBlacklist == IntPtr.Zero)
					id_getPayloadBlacklist = JNIEnv.GetMethodID (class_ref, "getPayloadBlacklist", "()Ljava/util/List;");
				// Same reference handling as KeyBlacklist, with the list typed as PayloadType.
				return JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPayloadBlacklist), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_Handler ()
		{
			if (cb_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ == null)
				cb_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_);
			return cb_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
		}

		/// <summary>
		/// Resolves the Java listener argument to its managed peer without taking ownership; a null
		/// Java argument reaches AddBlacklistChangedListener as null.
		/// </summary>
		static void n_AddBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPrivacyBlacklistChangedListener? p0 = global::Java.Lang.Object.GetObject<IPrivacyBlacklistChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddBlacklistChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
		/// <summary>
		/// A null listener is sent to Java as a null reference. Any other listener must be a
		/// Java.Lang.Object so its Handle can be sent; otherwise the cast throws
		/// InvalidCastException before the Java call.
		/// </summary>
		public unsafe void AddBlacklistChangedListener ([MarshalAs (UnmanagedType.Interface)] IPrivacyBlacklistChangedListener? p0)
		{
			if (id_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ == IntPtr.Zero)
				id_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ = JNIEnv.GetMethodID (class_ref, "addBlacklistChangedListener", "(Lcom/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener;)V");
			// One JValue per Java parameter, allocated on the stack, so nothing has to be freed
			// after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_, __args);
		}

		static Delegate? cb_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
#pragma warning disable 0169
		static Delegate GetAddUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler ()
		{
			if (cb_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ == null)
				cb_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_);
			return cb_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		}

		/// <summary>
		/// Same argument conversion as the listener callbacks, forwarding the profile to
		/// AddUserProfile.
		/// </summary>
		static void n_AddUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPrivacyProfileApi? p0 = global::Java.Lang.Object.GetObject<IPrivacyProfileApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddUserProfile (p0);
		}
#pragma warning restore 0169

		IntPtr id_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		/// <summary>
		/// The profile is sent by its existing Handle, so no new reference is created and none is
		/// deleted afterwards; a null profile becomes a Java null.
		/// </summary>
		public unsafe void AddUserProfile ([MarshalAs (UnmanagedType.Interface)] IPrivacyProfileApi p0)
		{
			if (id_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ == IntPtr.Zero)
				id_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ = JNIEnv.GetMethodID (class_ref, "addUserProfile", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_, __args);
		}

		static Delegate? cb_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_Handler ()
		{
			if (cb_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ == null)
				cb_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_);
			return cb_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
		}

		/// <summary>
		/// Mirrors n_AddBlacklistChangedListener but forwards to RemoveBlacklistChangedListener.
		/// </summary>
		static void n_RemoveBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPrivacyBlacklistChangedListener? p0 = global::Java.Lang.Object.GetObject<IPrivacyBlacklistChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBlacklistChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_;
		/// <summary>
		/// Passes the listener exactly as AddBlacklistChangedListener does; how the Java side
		/// matches it to an added listener is up to the Java implementation.
		/// </summary>
		public unsafe void RemoveBlacklistChangedListener ([MarshalAs (UnmanagedType.Interface)] IPrivacyBlacklistChangedListener p0)
		{
			if (id_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ == IntPtr.Zero)
				id_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeBlacklistChangedListener", "(Lcom/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_, __args);
		}

		static Delegate? cb_setInitProfiles_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetInitProfiles_Ljava_util_List_Handler ()
		{
			if (cb_setInitProfiles_Ljava_util_List_ == null)
				cb_setInitProfiles_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInitProfiles_Ljava_util_List_);
			return cb_setInitProfiles_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java list is wrapped without taking ownership, since native_p0 belongs to
		/// the calling Java frame.
		/// </summary>
		static void n_SetInitProfiles_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi?>? p0 = JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInitProfiles (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInitProfiles_Ljava_util_List_;
		public unsafe void SetInitProfiles ([MarshalAs (UnmanagedType.Interface)] global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi?> p0)
		{
			if (id_setInitProfiles_Ljava_util_List_ == IntPtr.Zero)
				id_setInitProfiles_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInitProfiles", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a local reference that this method owns, which is why it is
			// deleted as soon as the Java call returns.
			IntPtr native_p0 = JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setInitProfiles_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setProfileEnabled_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetProfileEnabled_Ljava_lang_String_ZHandler ()
		{
			if (cb_setProfileEnabled_Ljava_lang_String_Z == null)
				cb_setProfileEnabled_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetProfileEnabled_Ljava_lang_String_Z);
			return cb_setProfileEnabled_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking ownership. A null Java
		/// string still reaches SetProfileEnabled as null, because the ! only silences the nullable
		/// warning.
		/// </summary>
		static void n_SetProfileEnabled_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProfileEnabled (p0!, p1);
		}
#pragma warning restore 0169

		IntPtr id_setProfileEnabled_Ljava_lang_String_Z;
		public unsafe void SetProfileEnabled ([Nonnull] string p0, bool p1)
		{
			if (id_setProfileEnabled_Ljava_lang_String_Z == IntPtr.Zero)
				id_setProfileEnabled_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setProfileEnabled", "(Ljava/lang/String;Z)V");
			// NewString creates a local reference that is deleted after the call; the two JValues
			// follow the (Ljava/lang/String;Z)V order, name first and flag second.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setProfileEnabled_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		/// <summary>
		/// Forwards a Java shutdown call to the managed implementation; there are no arguments to
		/// convert.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			IPrivacyProfileManagerApi __this = global::Java.Lang.Object.GetObject<IPrivacyProfileManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		IntPtr id_shutdown;
		public unsafe void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_shutdown);
		}
	}
}
