/*
 * Lets managed code call a Java object that implements ProfileApi, and lets Java call back into a
 * managed implementation through the static n_ methods. Most members take no arguments and return
 * another Java object, such as a payload queue or a profile sub-API, wrapped as its managed
 * interface with ownership of the returned local reference. The rest pass a boolean, a long or a
 * listener, or return a boolean. Method IDs are looked up against the runtime class kept in
 * class_ref and cached per instance, while callback delegates are built once on first request and
 * reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/profile/internal/ProfileApi", DoNotGenerateAcw=true)]
	internal class IProfileApiInvoker : global::Java.Lang.Object, IProfileApi {
		/// <summary>
		/// Shared by every instance; java_class_ref is the ProfileApi interface class used only for
		/// the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileApi", typeof (IProfileApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Uses the per-instance runtime class, not the interface class, so lookups find the
		/// implementing class's methods.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference held from construction until Dispose; all method ID lookups in this
		/// class depend on it.
		/// </summary>
		IntPtr class_ref;

		public static IProfileApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that is not a ProfileApi
		/// throws InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileApi"));
			return handle;
		}

		/// <summary>
		/// The class_ref global reference is deleted and zeroed before the base dispose, so
		/// disposing twice does not free it a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one so it stays
		/// valid for later calls, then freed at once.
		/// </summary>
		public IProfileApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached after the first request, so the same delegate is returned each time.
		/// </summary>
		static Delegate? cb_clickQueue;
		static Delegate GetClickQueueHandler () => cb_clickQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ClickQueue);

		/// <summary>
		/// Java calls this with a borrowed reference to itself; the queue returned by the managed
		/// ClickQueue is passed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ClickQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ClickQueue ());
		}

		IntPtr id_clickQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi ClickQueue ()
		{
			// A zero ID means clickQueue has not been looked up yet; once found, it is reused for
			// this instance.
			if (id_clickQueue == IntPtr.Zero)
				id_clickQueue = JNIEnv.GetMethodID (class_ref, "clickQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			// With TransferLocalRef, the returned wrapper owns the local reference from the call.
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_clickQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_engagement;
		static Delegate GetEngagementHandler () => cb_engagement ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Engagement);

		static IntPtr n_Engagement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Engagement ());
		}

		IntPtr id_engagement;
		public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi Engagement ()
		{
			if (id_engagement == IntPtr.Zero)
				id_engagement = JNIEnv.GetMethodID (class_ref, "engagement", "()Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;");
			return GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi> (JNIEnv.CallObjectMethod (Handle, id_engagement), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_eventQueue;
		static Delegate GetEventQueueHandler () => cb_eventQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EventQueue);

		static IntPtr n_EventQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventQueue ());
		}

		IntPtr id_eventQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi EventQueue ()
		{
			// eventQueue has the same return type as clickQueue, so the two are told apart only by
			// method name.
			if (id_eventQueue == IntPtr.Zero)
				id_eventQueue = JNIEnv.GetMethodID (class_ref, "eventQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_eventQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_identityLinkQueue;
		static Delegate GetIdentityLinkQueueHandler () => cb_identityLinkQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IdentityLinkQueue);

		static IntPtr n_IdentityLinkQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IdentityLinkQueue ());
		}

		IntPtr id_identityLinkQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi IdentityLinkQueue ()
		{
			if (id_identityLinkQueue == IntPtr.Zero)
				id_identityLinkQueue = JNIEnv.GetMethodID (class_ref, "identityLinkQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_identityLinkQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_init;
		static Delegate GetInitHandler () => cb_init ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Init);

		static IntPtr n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the init sub-API to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Init ());
		}

		IntPtr id_init;
		public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileInitApi Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()Lcom/valnolor/tracker/profile/internal/ProfileInitApi;");
			return GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileInitApi> (JNIEnv.CallObjectMethod (Handle, id_init), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_install;
		static Delegate GetInstallHandler () => cb_install ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Install);

		static IntPtr n_Install (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Install ());
		}

		IntPtr id_install;
		public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi Install ()
		{
			if (id_install == IntPtr.Zero)
				id_install = JNIEnv.GetMethodID (class_ref, "install", "()Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;");
			return GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi> (JNIEnv.CallObjectMethod (Handle, id_install), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_main;
		static Delegate GetMainHandler () => cb_main ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Main);

		static IntPtr n_Main (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Main ());
		}

		IntPtr id_main;
		public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi Main ()
		{
			if (id_main == IntPtr.Zero)
				id_main = JNIEnv.GetMethodID (class_ref, "main", "()Lcom/valnolor/tracker/profile/internal/ProfileMainApi;");
			return GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi> (JNIEnv.CallObjectMethod (Handle, id_main), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_session;
		static Delegate GetSessionHandler () => cb_session ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Session);

		static IntPtr n_Session (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session ());
		}

		IntPtr id_session;
		public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi Session ()
		{
			if (id_session == IntPtr.Zero)
				id_session = JNIEnv.GetMethodID (class_ref, "session", "()Lcom/valnolor/tracker/profile/internal/ProfileSessionApi;");
			return GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi> (JNIEnv.CallObjectMethod (Handle, id_session), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_sessionQueue;
		static Delegate GetSessionQueueHandler () => cb_sessionQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SessionQueue);

		static IntPtr n_SessionQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionQueue ());
		}

		IntPtr id_sessionQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi SessionQueue ()
		{
			if (id_sessionQueue == IntPtr.Zero)
				id_sessionQueue = JNIEnv.GetMethodID (class_ref, "sessionQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			// Wraps the returned queue with ownership of the local reference.
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_sessionQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_tokenQueue;
		static Delegate GetTokenQueueHandler () => cb_tokenQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TokenQueue);

		static IntPtr n_TokenQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TokenQueue ());
		}

		IntPtr id_tokenQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi TokenQueue ()
		{
			if (id_tokenQueue == IntPtr.Zero)
				id_tokenQueue = JNIEnv.GetMethodID (class_ref, "tokenQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_tokenQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_updateQueue;
		static Delegate GetUpdateQueueHandler () => cb_updateQueue ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UpdateQueue);

		static IntPtr n_UpdateQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateQueue ());
		}

		IntPtr id_updateQueue;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi UpdateQueue ()
		{
			if (id_updateQueue == IntPtr.Zero)
				id_updateQueue = JNIEnv.GetMethodID (class_ref, "updateQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;");
			return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (JNIEnv.CallObjectMethod (Handle, id_updateQueue), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_isLoaded;
		static Delegate GetIsLoadedHandler () => cb_isLoaded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoaded);

		/// <summary>
		/// The managed bool is returned straight to Java as the jboolean result.
		/// </summary>
		static bool n_IsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoaded;
		}

		IntPtr id_isLoaded;
		public unsafe bool IsLoaded {
			get {
				if (id_isLoaded == IntPtr.Zero)
					id_isLoaded = JNIEnv.GetMethodID (class_ref, "isLoaded", "()Z");
				// Reads the value from Java on each access; nothing is cached apart from the
				// method ID.
				return JNIEnv.CallBooleanMethod (Handle, id_isLoaded);
			}
		}

		static Delegate? cb_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_;
		static Delegate GetLoad_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_Handler () => cb_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_);

		/// <summary>
		/// The listener reference is borrowed from Java, so it is wrapped without taking ownership.
		/// </summary>
		static void n_Load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0);
		}

		IntPtr id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_;
		/// <summary>
		/// p0 may be null; its reference type is in the com.valnolor.core package rather than
		/// tracker.
		/// </summary>
		public unsafe void Load (global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener? p0)
		{
			if (id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ == IntPtr.Zero)
				id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/valnolor/core/profile/internal/ProfileLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener goes to Java as a zero handle; otherwise the listener's existing
			// handle is passed and nothing needs deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_, __args);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		/// <summary>
		/// The bool is passed to Java as a jboolean through the one-element argument array.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_waitUntilLoaded;
		static Delegate GetWaitUntilLoadedHandler () => cb_waitUntilLoaded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WaitUntilLoaded);

		static void n_WaitUntilLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WaitUntilLoaded ();
		}

		IntPtr id_waitUntilLoaded;
		/// <summary>
		/// Overload with signature ()V; a separate cached ID keeps it apart from the (J)V overload
		/// below.
		/// </summary>
		public unsafe void WaitUntilLoaded ()
		{
			if (id_waitUntilLoaded == IntPtr.Zero)
				id_waitUntilLoaded = JNIEnv.GetMethodID (class_ref, "waitUntilLoaded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_waitUntilLoaded);
		}

		static Delegate? cb_waitUntilLoaded_J;
		static Delegate GetWaitUntilLoaded_JHandler () => cb_waitUntilLoaded_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WaitUntilLoaded_J);

		/// <summary>
		/// The Java long arrives as a managed long and is passed through unchanged.
		/// </summary>
		static void n_WaitUntilLoaded_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WaitUntilLoaded (p0);
		}

		IntPtr id_waitUntilLoaded_J;
		/// <summary>
		/// Chosen over the overload with no arguments by its JNI signature (J)V, meaning one long
		/// argument and no result.
		/// </summary>
		public unsafe void WaitUntilLoaded (long p0)
		{
			if (id_waitUntilLoaded_J == IntPtr.Zero)
				id_waitUntilLoaded_J = JNIEnv.GetMethodID (class_ref, "waitUntilLoaded", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// JValue holds the long at full 64-bit width, so the value reaches Java unchanged.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_waitUntilLoaded_J, __args);
		}
	}
}
