/*
 * Wraps a Java object that implements the Java interface ProfileEngagementApi so managed code can
 * use it through IProfileEngagementApi, and lets Java call back into managed implementations of
 * that interface. Managed calls go one way: each property or method looks up a JNI method ID once
 * against the wrapped object's runtime class, packs any argument into a JValue, and calls through
 * JNIEnv on Handle. Java calls go the other way: each static n_ method turns the raw receiver
 * handle back into a managed peer and forwards to the matching member. The constructor must
 * capture class_ref before any member runs, because every method ID lookup depends on it, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[Register ("com/valnolor/tracker/profile/internal/ProfileEngagementApi", DoNotGenerateAcw=true)]
	internal class IProfileEngagementApiInvoker : global::Java.Lang.Object, IProfileEngagementApi, Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {
		/// <summary>
		/// Binds this invoker to the Java type name, so peer type lookups and JniPeerMembers
		/// resolve against that Java interface rather than the runtime class of any one instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileEngagementApi", typeof (IProfileEngagementApiInvoker));

		/// <summary>
		/// Handle of the Java interface class itself. Validate uses it for the instance check;
		/// class_ref is the concrete class of one wrapped object.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class captured in the constructor, not the interface class
		/// in java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class. IntPtr.Zero means it has not
		/// been created yet or has already been released by Dispose; every GetMethodID call below
		/// reads it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed IProfileEngagementApi for a raw JNI handle, with transfer stating who
		/// owns that handle afterwards.
		/// </summary>
		public static global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any peer is set up; a matching handle
		/// is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileEngagementApi"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose call skips DeleteGlobalRef and never frees
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so the class lookup below only ever sees an object of the expected
		/// Java type.
		/// </summary>
		public IProfileEngagementApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only within the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class valid across later calls on other frames; it is
			// the one that Dispose frees.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls of getCampaignHistory. It stays null until
		/// its handler is first requested and is shared by all instances.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_getCampaignHistory;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first use and returns that same delegate afterwards. The
		/// cast fixes the native shape: two pointer arguments (JNI environment and receiver) and a
		/// reference result. Nothing in this class calls these handlers itself, which is why
		/// warning 0169 is turned off around them.
		/// </summary>
		static Delegate GetGetCampaignHistoryHandler ()
		{
			if (cb_getCampaignHistory == null)
				cb_getCampaignHistory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHistory);
			return cb_getCampaignHistory;
		}

		/// <summary>
		/// Entry point when Java calls getCampaignHistory on an object backed by a managed
		/// implementation.
		/// </summary>
		static IntPtr n_GetCampaignHistory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, so looking up the
			// peer does not release the receiver reference.
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a local JNI reference that is handed back to Java
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CampaignHistory);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_;
#pragma warning disable 0169
		static Delegate GetSetCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler ()
		{
			if (cb_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_ == null)
				cb_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_);
			return cb_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		}

		/// <summary>
		/// Entry point for Java calls of setCampaignHistory; the argument arrives as a raw
		/// reference that may be zero.
		/// </summary>
		static void n_SetCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is only borrowed for the length of the call, so it is wrapped without
			// taking ownership of it.
			global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHistory = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance because they are looked up against this instance's
		/// class_ref; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_getCampaignHistory;
		IntPtr id_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_;
		/// <summary>
		/// Managed view of the Java getter and setter pair; both sides work with the JSON array
		/// wrapper type.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? CampaignHistory {
			get {
				// The descriptor takes no arguments and returns a JsonArrayApi reference; it has
				// to match the Java method exactly, or the lookup fails.
				if (id_getCampaignHistory == IntPtr.Zero)
					id_getCampaignHistory = JNIEnv.GetMethodID (class_ref, "getCampaignHistory", "()Lcom/valnolor/core/json/internal/JsonArrayApi;");
				// CallObjectMethod yields a fresh local reference, and TransferLocalRef makes the
				// returned wrapper responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getCampaignHistory), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_ == IntPtr.Zero)
					id_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_ = JNIEnv.GetMethodID (class_ref, "setCampaignHistory", "(Lcom/valnolor/core/json/internal/JsonArrayApi;)V");
				// One JValue on the stack holds the single argument; it lives only until this
				// accessor returns, which is long enough for the synchronous call.
				JValue* __args = stackalloc JValue [1];
				// A null value is passed to Java as a null reference. Any other value must be a
				// Java.Lang.Object so its Handle can be passed, otherwise the cast throws.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_, __args);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_isPushTokenSent;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as above; the boolean marshal type matches the Java method's boolean
		/// result.
		/// </summary>
		static Delegate GetIsPushTokenSentHandler ()
		{
			if (cb_isPushTokenSent == null)
				cb_isPushTokenSent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPushTokenSent);
			return cb_isPushTokenSent;
		}

		static bool n_IsPushTokenSent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPushTokenSent;
		}
#pragma warning restore 0169

		IntPtr id_isPushTokenSent;
		/// <summary>
		/// Read-only: only a Java getter is bound, so no setter or setter ID exists for this
		/// property.
		/// </summary>
		public bool IsPushTokenSent {
			get {
				if (id_isPushTokenSent == IntPtr.Zero)
					id_isPushTokenSent = JNIEnv.GetMethodID (class_ref, "isPushTokenSent", "()Z");
				// The Java boolean comes back as a managed bool with no further conversion.
				return JNIEnv.CallBooleanMethod (Handle, id_isPushTokenSent);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_isPushEnabled;
#pragma warning disable 0169
		static Delegate GetIsPushEnabledHandler ()
		{
			if (cb_isPushEnabled == null)
				cb_isPushEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPushEnabled);
			return cb_isPushEnabled;
		}

		/// <summary>
		/// Java calls isPushEnabled, which is routed here to the managed PushEnabled property
		/// rather than to a method of the same name.
		/// </summary>
		static bool n_IsPushEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PushEnabled;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_setPushEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPushEnabled_ZHandler ()
		{
			if (cb_setPushEnabled_Z == null)
				cb_setPushEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPushEnabled_Z);
			return cb_setPushEnabled_Z;
		}

		/// <summary>
		/// Entry point for setPushEnabled; a boolean comes in by value, so no reference handling is
		/// needed.
		/// </summary>
		static void n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushEnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isPushEnabled;
		IntPtr id_setPushEnabled_Z;
		/// <summary>
		/// The getter binds to isPushEnabled with descriptor ()Z and the setter to setPushEnabled
		/// with (Z)V, so the two halves use different Java names.
		/// </summary>
		public unsafe bool PushEnabled {
			get {
				if (id_isPushEnabled == IntPtr.Zero)
					id_isPushEnabled = JNIEnv.GetMethodID (class_ref, "isPushEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPushEnabled);
			}
			set {
				if (id_setPushEnabled_Z == IntPtr.Zero)
					id_setPushEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPushEnabled", "(Z)V");
				// The bool is wrapped in a single JValue and passed by value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPushEnabled_Z, __args);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_getPushToken;
#pragma warning disable 0169
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken == null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken;
		}

		/// <summary>
		/// Entry point for Java calls of getPushToken.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string as a local reference, which becomes the value
			// returned to Java.
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ == null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for setPushToken; the string arrives as a raw reference.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string while the caller keeps ownership of
			// its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PushToken = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPushToken;
		IntPtr id_setPushToken_Ljava_lang_String_;
		/// <summary>
		/// Each read builds a new managed string from the Java result; each write builds a new Java
		/// string from the managed value.
		/// </summary>
		public unsafe string? PushToken {
			get {
				if (id_getPushToken == IntPtr.Zero)
					id_getPushToken = JNIEnv.GetMethodID (class_ref, "getPushToken", "()Ljava/lang/String;");
				// The returned local reference is released by GetString once its text has been
				// read, because ownership is transferred.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPushToken), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
				// This local reference is owned here, so it is created before the call and deleted
				// after it.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
				// The reference is deleted only after CallVoidMethod returns, so Java reads a
				// valid string during the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_getPushTokenSentTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetPushTokenSentTimeMillisHandler ()
		{
			if (cb_getPushTokenSentTimeMillis == null)
				cb_getPushTokenSentTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPushTokenSentTimeMillis);
			return cb_getPushTokenSentTimeMillis;
		}

		/// <summary>
		/// Entry point for Java calls of getPushTokenSentTimeMillis; the 64-bit value goes back as
		/// a plain long.
		/// </summary>
		static long n_GetPushTokenSentTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PushTokenSentTimeMillis;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_setPushTokenSentTimeMillis_J;
#pragma warning disable 0169
		static Delegate GetSetPushTokenSentTimeMillis_JHandler ()
		{
			if (cb_setPushTokenSentTimeMillis_J == null)
				cb_setPushTokenSentTimeMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPushTokenSentTimeMillis_J);
			return cb_setPushTokenSentTimeMillis_J;
		}

		static void n_SetPushTokenSentTimeMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PushTokenSentTimeMillis = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPushTokenSentTimeMillis;
		IntPtr id_setPushTokenSentTimeMillis_J;
		/// <summary>
		/// Bound to Java long accessors (descriptor J), so the full 64-bit range goes both ways
		/// without conversion.
		/// </summary>
		public unsafe long PushTokenSentTimeMillis {
			get {
				if (id_getPushTokenSentTimeMillis == IntPtr.Zero)
					id_getPushTokenSentTimeMillis = JNIEnv.GetMethodID (class_ref, "getPushTokenSentTimeMillis", "()J");
				// CallLongMethod returns the Java long directly, with no references to manage.
				return JNIEnv.CallLongMethod (Handle, id_getPushTokenSentTimeMillis);
			}
			set {
				if (id_setPushTokenSentTimeMillis_J == IntPtr.Zero)
					id_setPushTokenSentTimeMillis_J = JNIEnv.GetMethodID (class_ref, "setPushTokenSentTimeMillis", "(J)V");
				JValue* __args = stackalloc JValue [1];
				// The long is wrapped in a JValue and passed by value.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPushTokenSentTimeMillis_J, __args);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_getPushWatchlist;
#pragma warning disable 0169
		static Delegate GetGetPushWatchlistHandler ()
		{
			if (cb_getPushWatchlist == null)
				cb_getPushWatchlist = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushWatchlist);
			return cb_getPushWatchlist;
		}

		/// <summary>
		/// Entry point for Java calls of getPushWatchlist; the managed result goes back to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetPushWatchlist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushWatchlist);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Deferred registration depending on handle values.")]
		static Delegate? cb_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_;
#pragma warning disable 0169
		static Delegate GetSetPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler ()
		{
			if (cb_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_ == null)
				cb_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_);
			return cb_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		}

		/// <summary>
		/// Entry point for setPushWatchlist; the argument is a JsonObjectApi reference that may be
		/// zero.
		/// </summary>
		static void n_SetPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed like the array argument above: wrapped without taking ownership of the
			// caller's reference.
			global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushWatchlist = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPushWatchlist;
		IntPtr id_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Same reference handling as CampaignHistory, but it works with the JSON object wrapper
		/// and its own pair of Java methods.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? PushWatchlist {
			get {
				if (id_getPushWatchlist == IntPtr.Zero)
					id_getPushWatchlist = JNIEnv.GetMethodID (class_ref, "getPushWatchlist", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getPushWatchlist), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
					id_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "setPushWatchlist", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
				JValue* __args = stackalloc JValue [1];
				// Null becomes a Java null reference; otherwise the value's Handle is passed,
				// which needs the value to be a Java.Lang.Object.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for Java calls of load, creating it on first request; this
		/// one takes no argument and returns nothing.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		/// <summary>
		/// Resolves the managed peer and forwards a Java call of load to the managed Load.
		/// </summary>
		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all instances and null until GetLoadHandler first runs.
		/// </summary>
		static Delegate? cb_load;
		IntPtr id_load;
		/// <summary>
		/// Calls the Java load method on the wrapped object; the method ID is looked up once per
		/// instance.
		/// </summary>
		public void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, with a marshal type whose extra parameter carries one boolean.
		/// </summary>
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		/// <summary>
		/// Forwards a Java call of shutdown to the managed Shutdown, passing its boolean argument
		/// through unchanged.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_shutdown_Z;
		IntPtr id_shutdown_Z;
		/// <summary>
		/// Calls the Java shutdown method with descriptor (Z)V; the method ID is resolved on first
		/// call and then reused.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			// One stack JValue holds the boolean argument for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

	}
}
