/*
 * Lets managed code call a Java object that implements PayloadTypeApi through JNI, and lets Java
 * call back into a managed implementation through the static n_ methods. Each managed member looks
 * up its JNI method ID against the object's own runtime class the first time it is used, caches
 * it, and then calls through JNIEnv, turning Java strings and Uri objects into managed values and
 * back. The constructor checks the handle's type before the base class takes it, then keeps a
 * global reference to the runtime class until Dispose frees it. Each Get...Handler method builds
 * the delegate for one n_ callback on first request and reuses it after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Payload.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadTypeApi", DoNotGenerateAcw=true)]
	internal class IPayloadTypeApiInvoker : global::Java.Lang.Object, IPayloadTypeApi {
		/// <summary>
		/// Static and shared by every instance, keyed by the Java interface name; java_class_ref is
		/// the interface class and only Validate uses it, while method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/payload/internal/PayloadTypeApi", typeof (IPayloadTypeApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns the object's concrete runtime class rather than the interface class, so method
		/// IDs resolve against the class that really implements them.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the runtime class, created in the constructor and deleted in
		/// Dispose; every GetMethodID call in this class uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates the managed peer for a handle; transfer says whether the caller hands
		/// over ownership of that JNI reference.
		/// </summary>
		public static IPayloadTypeApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayloadTypeApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object is not a PayloadTypeApi
		/// throws InvalidCastException before the wrapper takes it; the message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.payload.internal.PayloadTypeApi"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips the delete instead
		/// of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference for later calls and the local one is freed at once.
		/// </summary>
		public IPayloadTypeApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until GetGetActionHandler first runs; after that, the same wrapped delegate is
		/// returned for each later request.
		/// </summary>
		static Delegate? cb_getAction;
		static Delegate GetGetActionHandler () => cb_getAction ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);

		/// <summary>
		/// Callback from Java into managed code: finds the managed object for native__this without
		/// taking ownership of it, and returns Action as a new Java string.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Action);
		}

		IntPtr id_getAction;
		public unsafe string Action {
			get {
				// A zero ID means the method has not been looked up yet; the signature string must
				// match the Java method exactly for GetMethodID to find it.
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over and free the local reference that the
				// call returns.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKey;
		static Delegate GetGetKeyHandler () => cb_getKey ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Key);
		}

		IntPtr id_getKey;
		public unsafe string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUrl;
		static Delegate GetGetUrlHandler () => cb_getUrl ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Uri's Java object, which Java receives as the
			// method result.
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}

		IntPtr id_getUrl;
		public unsafe global::Android.Net.Uri Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Landroid/net/Uri;");
				// The wrapper takes ownership of the local reference returned by getUrl.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUrl_Ljava_lang_String_;
		static Delegate GetGetUrl_Ljava_lang_String_Handler () => cb_getUrl_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUrl_Ljava_lang_String_);

		/// <summary>
		/// Java hands over a borrowed string reference, so DoNotTransfer leaves freeing it to the
		/// caller.
		/// </summary>
		static IntPtr n_GetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUrl (p0));
		}

		IntPtr id_getUrl_Ljava_lang_String_;
		/// <summary>
		/// Distinct from the Url property by its JNI signature, which takes a String; the ID is
		/// cached in its own field.
		/// </summary>
		public unsafe global::Android.Net.Uri? GetUrl (string p0)
		{
			if (id_getUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_getUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUrl", "(Ljava/lang/String;)Landroid/net/Uri;");
			// NewString makes a local reference that is deleted only after the call returns and
			// the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument array is on the stack and lives only until this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reset takes no arguments and returns nothing, so the callback only needs to resolve
			// the managed object.
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_;
		static Delegate GetSetEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_Handler () => cb_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_);

		/// <summary>
		/// Both arguments are borrowed from the Java caller; neither is converted with ownership
		/// transfer.
		/// </summary>
		static void n_SetEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Android.Net.Uri> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetEventNameOverrideUrl (p0, p1);
		}

		IntPtr id_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_;
		public unsafe void SetEventNameOverrideUrl (string p0, global::Android.Net.Uri p1)
		{
			if (id_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_ == IntPtr.Zero)
				id_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setEventNameOverrideUrl", "(Ljava/lang/String;Landroid/net/Uri;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null Uri is passed to Java as a zero handle; the Uri's existing handle is used as
			// is, so only native_p0 needs deleting afterwards.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setOverrideUrl_Landroid_net_Uri_Z;
		static Delegate GetSetOverrideUrl_Landroid_net_Uri_ZHandler () => cb_setOverrideUrl_Landroid_net_Uri_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetOverrideUrl_Landroid_net_Uri_Z);

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool.
		/// </summary>
		static void n_SetOverrideUrl_Landroid_net_Uri_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IPayloadTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOverrideUrl (p0, p1);
		}

		IntPtr id_setOverrideUrl_Landroid_net_Uri_Z;
		public unsafe void SetOverrideUrl (global::Android.Net.Uri p0, bool p1)
		{
			if (id_setOverrideUrl_Landroid_net_Uri_Z == IntPtr.Zero)
				id_setOverrideUrl_Landroid_net_Uri_Z = JNIEnv.GetMethodID (class_ref, "setOverrideUrl", "(Landroid/net/Uri;Z)V");
			JValue* __args = stackalloc JValue [2];
			// Only the Uri's existing handle is passed, so no local reference is created here and
			// nothing has to be deleted after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setOverrideUrl_Landroid_net_Uri_Z, __args);
		}
	}
}
