/*
 * Lets managed code call a Java object that implements the ProfileMainApi interface through JNI,
 * and lets Java call back into a managed implementation of the same interface. The constructor
 * first checks that the handle is an instance of the interface class. It then keeps a global
 * reference to the object's concrete class. Each property accessor or method looks up its JNI
 * method ID against that class on first use and caches it in an instance field. Strings cross the
 * boundary as Java string references that are released once the call finishes. The static n_
 * methods find the managed peer for a Java `this` and forward to the interface member, and the
 * Get...Handler methods create and cache the delegates for those methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Valnolor.Tracker.Profile;
using Java.Interop;
using Java.Lang;

namespace Com.Valnolor.Tracker.Profile.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/interface[@name='ProfileMainApi']"
	[Register("com/valnolor/tracker/profile/internal/ProfileMainApi", DoNotGenerateAcw=true)]
	internal class IProfileMainApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi {
		/// <summary>
		/// Resolves to the JNI class of the ProfileMainApi interface itself, taken from the shared
		/// _members, so Validate can test any incoming handle against the interface rather than a
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared _members so its own member lookups use this
		/// interface's JNI type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance; every GetMethodID below
		/// resolves against it, so it must stay valid until Dispose resets it to zero.
		/// </summary>
		IntPtr class_ref;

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
		/// Validate runs inside the base-constructor argument, so an object of the wrong Java type
		/// throws InvalidCastException before the base constructor takes the handle under the given
		/// ownership mode.
		/// </summary>
		public IProfileMainApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current native
			// frame, so it is promoted to a global reference for the invoker's lifetime and the
			// local one is deleted straight after to keep the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle through the library's peer lookup, with
		/// transfer deciding whether the JNI reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (handle, transfer);
		/// <summary>
		/// Returns the handle unchanged when it passes the check, so the result can feed straight
		/// into the base constructor call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the actual Java class of the instance, read from the handle,
			// beside the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileMainApi"));
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference before the base disposal so no global reference
		/// outlives the wrapper.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose call skip
			// DeleteGlobalRef instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getter bridge; it stays null until its
		/// handler method is first asked for it.
		/// </summary>
		static Delegate cb_getAppGuidOverride;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first call and returns the same cached instance on
		/// each later call.
		/// </summary>
		static Delegate GetGetAppGuidOverrideHandler ()
		{
			if (cb_getAppGuidOverride == null)
				cb_getAppGuidOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppGuidOverride);
			return cb_getAppGuidOverride;
		}

		/// <summary>
		/// Entry point for Java calling getAppGuidOverride on a managed implementation;
		/// DoNotTransfer leaves native__this owned by the Java caller, and the managed string is
		/// turned into a new Java string that is returned.
		/// </summary>
		static IntPtr n_GetAppGuidOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppGuidOverride);
		}

		static Delegate cb_setAppGuidOverride_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the getter handler, using the delegate shape that takes one object
		/// argument and returns void.
		/// </summary>
		static Delegate GetSetAppGuidOverride_Ljava_lang_String_Handler ()
		{
			if (cb_setAppGuidOverride_Ljava_lang_String_ == null)
				cb_setAppGuidOverride_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppGuidOverride_Ljava_lang_String_);
			return cb_setAppGuidOverride_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setAppGuidOverride call; the incoming string is read with DoNotTransfer
		/// because the argument reference still belongs to the JNI caller.
		/// </summary>
		static void n_SetAppGuidOverride_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppGuidOverride = p0;
		}

		/// <summary>
		/// Per-instance method IDs, zero until the matching accessor first runs; they are looked up
		/// on class_ref, the concrete class.
		/// </summary>
		IntPtr id_getAppGuidOverride;
		IntPtr id_setAppGuidOverride_Ljava_lang_String_;
		public unsafe string AppGuidOverride {
			get {
				// The signature "()Ljava/lang/String;" selects the overload taking no arguments
				// and returning a String.
				if (id_getAppGuidOverride == IntPtr.Zero)
					id_getAppGuidOverride = JNIEnv.GetMethodID (class_ref, "getAppGuidOverride", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString take over the returned local reference and
				// release it after copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAppGuidOverride), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setAppGuidOverride_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppGuidOverride_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppGuidOverride", "(Ljava/lang/String;)V");
				// NewString creates a local reference to a Java copy of value; it is deleted after
				// the call so repeated sets from a long-lived native thread do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				// One stack-allocated JValue carries the single argument; it lives only for the
				// duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAppGuidOverride_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Same bridge shape as n_GetAppGuidOverride, reading the managed DeviceId and returning it
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceId);
		}

		static Delegate cb_setDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the AppGuidOverride setter bridge for setDeviceId.
		/// </summary>
		static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceId = p0;
		}

		IntPtr id_getDeviceId;
		IntPtr id_setDeviceId_Ljava_lang_String_;
		/// <summary>
		/// Same lookup, string marshalling and local-reference cleanup as AppGuidOverride, bound to
		/// getDeviceId and setDeviceId.
		/// </summary>
		public unsafe string DeviceId {
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDeviceId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getDeviceIdOriginal;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdOriginalHandler ()
		{
			if (cb_getDeviceIdOriginal == null)
				cb_getDeviceIdOriginal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceIdOriginal);
			return cb_getDeviceIdOriginal;
		}

		/// <summary>
		/// Bridge for getDeviceIdOriginal, returning a freshly created Java string to the caller.
		/// </summary>
		static IntPtr n_GetDeviceIdOriginal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceIdOriginal);
		}

		static Delegate cb_setDeviceIdOriginal_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceIdOriginal_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceIdOriginal_Ljava_lang_String_ == null)
				cb_setDeviceIdOriginal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceIdOriginal_Ljava_lang_String_);
			return cb_setDeviceIdOriginal_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setDeviceIdOriginal; the argument string reference stays owned by the caller.
		/// </summary>
		static void n_SetDeviceIdOriginal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceIdOriginal = p0;
		}

		IntPtr id_getDeviceIdOriginal;
		IntPtr id_setDeviceIdOriginal_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as AppGuidOverride, bound to getDeviceIdOriginal and setDeviceIdOriginal.
		/// </summary>
		public unsafe string DeviceIdOriginal {
			get {
				if (id_getDeviceIdOriginal == IntPtr.Zero)
					id_getDeviceIdOriginal = JNIEnv.GetMethodID (class_ref, "getDeviceIdOriginal", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDeviceIdOriginal), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setDeviceIdOriginal_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceIdOriginal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceIdOriginal", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDeviceIdOriginal_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getDeviceIdOverride;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdOverrideHandler ()
		{
			if (cb_getDeviceIdOverride == null)
				cb_getDeviceIdOverride = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceIdOverride);
			return cb_getDeviceIdOverride;
		}

		/// <summary>
		/// Bridge for getDeviceIdOverride, returning a new Java string.
		/// </summary>
		static IntPtr n_GetDeviceIdOverride (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceIdOverride);
		}

		static Delegate cb_setDeviceIdOverride_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceIdOverride_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceIdOverride_Ljava_lang_String_ == null)
				cb_setDeviceIdOverride_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceIdOverride_Ljava_lang_String_);
			return cb_setDeviceIdOverride_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for setDeviceIdOverride, reading the argument without taking ownership of it.
		/// </summary>
		static void n_SetDeviceIdOverride_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceIdOverride = p0;
		}

		IntPtr id_getDeviceIdOverride;
		IntPtr id_setDeviceIdOverride_Ljava_lang_String_;
		/// <summary>
		/// Same pattern as AppGuidOverride, bound to getDeviceIdOverride and setDeviceIdOverride.
		/// </summary>
		public unsafe string DeviceIdOverride {
			get {
				if (id_getDeviceIdOverride == IntPtr.Zero)
					id_getDeviceIdOverride = JNIEnv.GetMethodID (class_ref, "getDeviceIdOverride", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDeviceIdOverride), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setDeviceIdOverride_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceIdOverride_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceIdOverride", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDeviceIdOverride_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_getFirstStartTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetFirstStartTimeMillisHandler ()
		{
			if (cb_getFirstStartTimeMillis == null)
				cb_getFirstStartTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFirstStartTimeMillis);
			return cb_getFirstStartTimeMillis;
		}

		/// <summary>
		/// A Java long maps directly to a C# long, so the value is returned as is with no reference
		/// to create or release.
		/// </summary>
		static long n_GetFirstStartTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FirstStartTimeMillis;
		}

		static Delegate cb_setFirstStartTimeMillis_J;
#pragma warning disable 0169
		static Delegate GetSetFirstStartTimeMillis_JHandler ()
		{
			if (cb_setFirstStartTimeMillis_J == null)
				cb_setFirstStartTimeMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFirstStartTimeMillis_J);
			return cb_setFirstStartTimeMillis_J;
		}

		/// <summary>
		/// The long argument arrives as a plain value and is assigned straight to the managed
		/// property.
		/// </summary>
		static void n_SetFirstStartTimeMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FirstStartTimeMillis = p0;
		}

		IntPtr id_getFirstStartTimeMillis;
		IntPtr id_setFirstStartTimeMillis_J;
		/// <summary>
		/// "J" in the signatures is the JNI code for a Java long; because it is a primitive, the
		/// setter has no NewString or DeleteLocalRef step, unlike the string properties.
		/// </summary>
		public unsafe long FirstStartTimeMillis {
			get {
				if (id_getFirstStartTimeMillis == IntPtr.Zero)
					id_getFirstStartTimeMillis = JNIEnv.GetMethodID (class_ref, "getFirstStartTimeMillis", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getFirstStartTimeMillis);
			}
			set {
				if (id_setFirstStartTimeMillis_J == IntPtr.Zero)
					id_setFirstStartTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setFirstStartTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setFirstStartTimeMillis_J, __args);
			}
		}

		static Delegate cb_isFirstStart;
#pragma warning disable 0169
		static Delegate GetIsFirstStartHandler ()
		{
			if (cb_isFirstStart == null)
				cb_isFirstStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFirstStart);
			return cb_isFirstStart;
		}

		/// <summary>
		/// Boolean bridge: the JNI "Z" type maps to a C# bool and is returned unchanged.
		/// </summary>
		static bool n_IsFirstStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFirstStart;
		}

		IntPtr id_isFirstStart;
		/// <summary>
		/// Read-only: only a getter ID exists and no setter bridge is defined, matching a Java
		/// method isFirstStart with no matching setter.
		/// </summary>
		public bool IsFirstStart {
			get {
				if (id_isFirstStart == IntPtr.Zero)
					id_isFirstStart = JNIEnv.GetMethodID (class_ref, "isFirstStart", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFirstStart);
			}
		}

		static Delegate cb_isLastLaunchInstantApp;
#pragma warning disable 0169
		static Delegate GetIsLastLaunchInstantAppHandler ()
		{
			if (cb_isLastLaunchInstantApp == null)
				cb_isLastLaunchInstantApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLastLaunchInstantApp);
			return cb_isLastLaunchInstantApp;
		}

		/// <summary>
		/// Bridge for the boolean getter, which on the Java side is named isLastLaunchInstantApp.
		/// </summary>
		static bool n_IsLastLaunchInstantApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastLaunchInstantApp;
		}

		static Delegate cb_setLastLaunchInstantApp_Z;
#pragma warning disable 0169
		static Delegate GetSetLastLaunchInstantApp_ZHandler ()
		{
			if (cb_setLastLaunchInstantApp_Z == null)
				cb_setLastLaunchInstantApp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLastLaunchInstantApp_Z);
			return cb_setLastLaunchInstantApp_Z;
		}

		/// <summary>
		/// Bridge for setLastLaunchInstantApp, taking the bool value directly.
		/// </summary>
		static void n_SetLastLaunchInstantApp_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LastLaunchInstantApp = p0;
		}

		IntPtr id_isLastLaunchInstantApp;
		IntPtr id_setLastLaunchInstantApp_Z;
		/// <summary>
		/// The getter resolves isLastLaunchInstantApp while the setter resolves
		/// setLastLaunchInstantApp, so the two IDs are cached under different Java names for one
		/// property.
		/// </summary>
		public unsafe bool LastLaunchInstantApp {
			get {
				if (id_isLastLaunchInstantApp == IntPtr.Zero)
					id_isLastLaunchInstantApp = JNIEnv.GetMethodID (class_ref, "isLastLaunchInstantApp", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isLastLaunchInstantApp);
			}
			set {
				if (id_setLastLaunchInstantApp_Z == IntPtr.Zero)
					id_setLastLaunchInstantApp_Z = JNIEnv.GetMethodID (class_ref, "setLastLaunchInstantApp", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLastLaunchInstantApp_Z, __args);
			}
		}

		static Delegate cb_getStartCount;
#pragma warning disable 0169
		static Delegate GetGetStartCountHandler ()
		{
			if (cb_getStartCount == null)
				cb_getStartCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStartCount);
			return cb_getStartCount;
		}

		/// <summary>
		/// Bridge returning the managed StartCount as a Java long.
		/// </summary>
		static long n_GetStartCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartCount;
		}

		static Delegate cb_setStartCount_J;
#pragma warning disable 0169
		static Delegate GetSetStartCount_JHandler ()
		{
			if (cb_setStartCount_J == null)
				cb_setStartCount_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetStartCount_J);
			return cb_setStartCount_J;
		}

		/// <summary>
		/// Bridge assigning a Java long to the managed StartCount.
		/// </summary>
		static void n_SetStartCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCount = p0;
		}

		IntPtr id_getStartCount;
		IntPtr id_setStartCount_J;
		/// <summary>
		/// Same primitive-long pattern as FirstStartTimeMillis, bound to getStartCount and
		/// setStartCount.
		/// </summary>
		public unsafe long StartCount {
			get {
				if (id_getStartCount == IntPtr.Zero)
					id_getStartCount = JNIEnv.GetMethodID (class_ref, "getStartCount", "()J");
				return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getStartCount);
			}
			set {
				if (id_setStartCount_J == IntPtr.Zero)
					id_setStartCount_J = JNIEnv.GetMethodID (class_ref, "setStartCount", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setStartCount_J, __args);
			}
		}

		static Delegate cb_generateDeviceId_Z;
#pragma warning disable 0169
		static Delegate GetGenerateDeviceId_ZHandler ()
		{
			if (cb_generateDeviceId_Z == null)
				cb_generateDeviceId_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_GenerateDeviceId_Z);
			return cb_generateDeviceId_Z;
		}

		/// <summary>
		/// Forwards a Java generateDeviceId call with its boolean argument to the managed
		/// implementation.
		/// </summary>
		static void n_GenerateDeviceId_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GenerateDeviceId (p0);
		}

		IntPtr id_generateDeviceId_Z;
		/// <summary>
		/// Passes the bool as the single JValue argument of a void Java method with signature
		/// "(Z)V".
		/// </summary>
		public unsafe void GenerateDeviceId (bool p0)
		{
			if (id_generateDeviceId_Z == IntPtr.Zero)
				id_generateDeviceId_Z = JNIEnv.GetMethodID (class_ref, "generateDeviceId", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_generateDeviceId_Z, __args);
		}

		static Delegate cb_load;
#pragma warning disable 0169
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Forwards a Java load call with no arguments to the managed implementation.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}

		IntPtr id_load;
		/// <summary>
		/// With no arguments to pass, this calls the CallVoidMethod overload that takes no argument
		/// array, so there is no stackalloc here.
		/// </summary>
		public void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_load);
		}

		static Delegate cb_shutdown_Z;
#pragma warning disable 0169
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		/// <summary>
		/// Forwards a Java shutdown call and its boolean argument to the managed implementation.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		/// <summary>
		/// Same single-bool call shape as GenerateDeviceId, resolving shutdown with signature
		/// "(Z)V".
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_shutdown_Z, __args);
		}

		/// <summary>
		/// Shared by every instance: it binds the JNI class name of the interface to this invoker
		/// type and backs java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileMainApi", typeof (IProfileMainApiInvoker));

	}
}
