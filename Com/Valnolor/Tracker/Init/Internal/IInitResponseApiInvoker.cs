/*
 * Lets managed code use a Java object that implements the Java interface InitResponseApi, and lets
 * Java call back into a managed implementation of the same interface. Each managed getter looks up
 * a JNI method ID on the wrapped object's runtime class the first time it is used, calls it, and
 * wraps the returned reference in a managed peer that takes ownership of it. The static n_ methods
 * go the other way: Java calls them with a raw object handle, they find the managed object and
 * return one of its members as a new local JNI handle. The constructor checks the handle and pins
 * a global reference to the object's class, which every getter needs and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseApi", DoNotGenerateAcw=true)]
	internal class IInitResponseApiInvoker : global::Java.Lang.Object, IInitResponseApi {
		/// <summary>
		/// Peer-member table keyed to the Java interface name. The interface's class handle comes
		/// from here and is used only by Validate, while method lookups use the per-instance
		/// class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseApi", typeof (IInitResponseApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Gives the runtime the concrete class of the wrapped instance held in class_ref, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is set once in the
		/// constructor, every GetMethodID call below reads it, and Dispose frees it and sets it
		/// back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle. The transfer argument says whether the
		/// wrapper takes over the caller's reference or leaves it alone.
		/// </summary>
		public static IInitResponseApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseApi> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle whose object does not implement
		/// InitResponseApi throws InvalidCastException before any peer exists. The message names
		/// the object's actual Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is non-zero and then clears it, so a second
		/// Dispose skips the delete. The base call afterwards releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which stays valid only within the current JNI
		/// frame. It is promoted to a global reference so later getter calls can use it, and the
		/// local copy is deleted right away so local references do not pile up.
		/// </summary>
		public IInitResponseApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshaling delegate for the Java-to-managed direction. The ??= builds it on the
		/// first request and returns the same instance on every later request. Each member below
		/// repeats this pattern.
		/// </summary>
		static Delegate? cb_getAttribution;
		static Delegate GetGetAttributionHandler () => cb_getAttribution ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttribution);

		/// <summary>
		/// Entry point for Java calling getAttribution on a managed implementation. DoNotTransfer
		/// is used because the JNI caller still owns the reference in native__this. The returned
		/// managed object is turned into a fresh local handle that Java receives.
		/// </summary>
		static IntPtr n_GetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Attribution);
		}

		/// <summary>
		/// Per-instance cache of the JNI method ID, where zero means it has not been looked up yet.
		/// The lookup uses class_ref, the concrete class, so the ID matches this object.
		/// </summary>
		IntPtr id_getAttribution;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseAttributionApi Attribution {
			get {
				if (id_getAttribution == IntPtr.Zero)
					id_getAttribution = JNIEnv.GetMethodID (class_ref, "getAttribution", "()Lcom/valnolor/tracker/init/internal/InitResponseAttributionApi;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
				// wrapper, which becomes responsible for deleting it, so repeated property reads
				// do not leak references.
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseAttributionApi> (JNIEnv.CallObjectMethod (Handle, id_getAttribution), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The list members differ from the other object members. They are marshaled through
		/// JavaList&lt;string&gt; instead of a wrapped interface type.
		/// </summary>
		static Delegate? cb_getBlacklist;
		static Delegate GetGetBlacklistHandler () => cb_getBlacklist ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBlacklist);

		static IntPtr n_GetBlacklist (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<string>.ToLocalJniHandle turns the managed list into a java.util.List
			// handle for the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Blacklist);
		}

		IntPtr id_getBlacklist;
		public unsafe global::System.Collections.Generic.IList<string> Blacklist {
			get {
				if (id_getBlacklist == IntPtr.Zero)
					id_getBlacklist = JNIEnv.GetMethodID (class_ref, "getBlacklist", "()Ljava/util/List;");
				// The descriptor only promises a java.util.List. The string element type is an
				// assumption of this wrapper that JNI does not check. The returned local reference
				// passes to the list wrapper through TransferLocalRef.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBlacklist), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDeeplinks;
		static Delegate GetGetDeeplinksHandler () => cb_getDeeplinks ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeeplinks);

		static IntPtr n_GetDeeplinks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Deeplinks);
		}

		IntPtr id_getDeeplinks;
		/// <summary>
		/// Deeplinks and the later object members follow the same steps as Attribution. Only the
		/// Java method name, the descriptor and the wrapped interface type change.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApi Deeplinks {
			get {
				if (id_getDeeplinks == IntPtr.Zero)
					id_getDeeplinks = JNIEnv.GetMethodID (class_ref, "getDeeplinks", "()Lcom/valnolor/tracker/init/internal/InitResponseDeeplinksApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApi> (JNIEnv.CallObjectMethod (Handle, id_getDeeplinks), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEvents;
		static Delegate GetGetEventsHandler () => cb_getEvents ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvents);

		static IntPtr n_GetEvents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Events);
		}

		IntPtr id_getEvents;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseEventsApi Events {
			get {
				if (id_getEvents == IntPtr.Zero)
					id_getEvents = JNIEnv.GetMethodID (class_ref, "getEvents", "()Lcom/valnolor/tracker/init/internal/InitResponseEventsApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseEventsApi> (JNIEnv.CallObjectMethod (Handle, id_getEvents), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each member keeps its own delegate cache and method ID, so calling one member never
		/// triggers a lookup for another.
		/// </summary>
		static Delegate? cb_getHuaweiReferrer;
		static Delegate GetGetHuaweiReferrerHandler () => cb_getHuaweiReferrer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHuaweiReferrer);

		static IntPtr n_GetHuaweiReferrer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HuaweiReferrer);
		}

		IntPtr id_getHuaweiReferrer;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApi HuaweiReferrer {
			get {
				if (id_getHuaweiReferrer == IntPtr.Zero)
					id_getHuaweiReferrer = JNIEnv.GetMethodID (class_ref, "getHuaweiReferrer", "()Lcom/valnolor/tracker/init/internal/InitResponseHuaweiReferrerApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApi> (JNIEnv.CallObjectMethod (Handle, id_getHuaweiReferrer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInit;
		static Delegate GetGetInitHandler () => cb_getInit ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInit);

		static IntPtr n_GetInit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Init);
		}

		IntPtr id_getInit;
		/// <summary>
		/// As with the other object getters, a new wrapper is requested on each read. The method ID
		/// is the only thing cached.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInitApi Init {
			get {
				if (id_getInit == IntPtr.Zero)
					id_getInit = JNIEnv.GetMethodID (class_ref, "getInit", "()Lcom/valnolor/tracker/init/internal/InitResponseInitApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInitApi> (JNIEnv.CallObjectMethod (Handle, id_getInit), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInstall;
		static Delegate GetGetInstallHandler () => cb_getInstall ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstall);

		static IntPtr n_GetInstall (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Install);
		}

		IntPtr id_getInstall;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApi Install {
			get {
				if (id_getInstall == IntPtr.Zero)
					id_getInstall = JNIEnv.GetMethodID (class_ref, "getInstall", "()Lcom/valnolor/tracker/init/internal/InitResponseInstallApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApi> (JNIEnv.CallObjectMethod (Handle, id_getInstall), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInstallReferrer;
		static Delegate GetGetInstallReferrerHandler () => cb_getInstallReferrer ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstallReferrer);

		static IntPtr n_GetInstallReferrer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InstallReferrer);
		}

		IntPtr id_getInstallReferrer;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApi InstallReferrer {
			get {
				if (id_getInstallReferrer == IntPtr.Zero)
					id_getInstallReferrer = JNIEnv.GetMethodID (class_ref, "getInstallReferrer", "()Lcom/valnolor/tracker/init/internal/InitResponseInstallReferrerApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApi> (JNIEnv.CallObjectMethod (Handle, id_getInstallReferrer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInstantApps;
		static Delegate GetGetInstantAppsHandler () => cb_getInstantApps ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstantApps);

		static IntPtr n_GetInstantApps (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InstantApps);
		}

		IntPtr id_getInstantApps;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstantAppsApi InstantApps {
			get {
				if (id_getInstantApps == IntPtr.Zero)
					id_getInstantApps = JNIEnv.GetMethodID (class_ref, "getInstantApps", "()Lcom/valnolor/tracker/init/internal/InitResponseInstantAppsApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInstantAppsApi> (JNIEnv.CallObjectMethod (Handle, id_getInstantApps), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInternalLogging;
		static Delegate GetGetInternalLoggingHandler () => cb_getInternalLogging ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalLogging);

		static IntPtr n_GetInternalLogging (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalLogging);
		}

		IntPtr id_getInternalLogging;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInternalLoggingApi InternalLogging {
			get {
				if (id_getInternalLogging == IntPtr.Zero)
					id_getInternalLogging = JNIEnv.GetMethodID (class_ref, "getInternalLogging", "()Lcom/valnolor/tracker/init/internal/InitResponseInternalLoggingApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseInternalLoggingApi> (JNIEnv.CallObjectMethod (Handle, id_getInternalLogging), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The boolean member uses the _PP_Z delegate shape, whose return value is a JNI boolean
		/// rather than an object handle.
		/// </summary>
		static Delegate? cb_isSdkDisabled;
		static Delegate GetIsSdkDisabledHandler () => cb_isSdkDisabled ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSdkDisabled);

		/// <summary>
		/// The managed bool is returned directly. Primitives need no local handle, so there is no
		/// conversion step as in the object members.
		/// </summary>
		static bool n_IsSdkDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSdkDisabled;
		}

		IntPtr id_isSdkDisabled;
		public unsafe bool IsSdkDisabled {
			get {
				if (id_isSdkDisabled == IntPtr.Zero)
					id_isSdkDisabled = JNIEnv.GetMethodID (class_ref, "isSdkDisabled", "()Z");
				// CallBooleanMethod returns a primitive, so there is no reference to transfer or
				// delete.
				return JNIEnv.CallBooleanMethod (Handle, id_isSdkDisabled);
			}
		}

		static Delegate? cb_getNetworking;
		static Delegate GetGetNetworkingHandler () => cb_getNetworking ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNetworking);

		static IntPtr n_GetNetworking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Networking);
		}

		IntPtr id_getNetworking;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApi Networking {
			get {
				if (id_getNetworking == IntPtr.Zero)
					id_getNetworking = JNIEnv.GetMethodID (class_ref, "getNetworking", "()Lcom/valnolor/tracker/init/internal/InitResponseNetworkingApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApi> (JNIEnv.CallObjectMethod (Handle, id_getNetworking), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrivacy;
		static Delegate GetGetPrivacyHandler () => cb_getPrivacy ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacy);

		static IntPtr n_GetPrivacy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Privacy);
		}

		IntPtr id_getPrivacy;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponsePrivacyApi Privacy {
			get {
				if (id_getPrivacy == IntPtr.Zero)
					id_getPrivacy = JNIEnv.GetMethodID (class_ref, "getPrivacy", "()Lcom/valnolor/tracker/init/internal/InitResponsePrivacyApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponsePrivacyApi> (JNIEnv.CallObjectMethod (Handle, id_getPrivacy), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPushNotifications;
		static Delegate GetGetPushNotificationsHandler () => cb_getPushNotifications ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushNotifications);

		static IntPtr n_GetPushNotifications (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushNotifications);
		}

		IntPtr id_getPushNotifications;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponsePushNotificationsApi PushNotifications {
			get {
				if (id_getPushNotifications == IntPtr.Zero)
					id_getPushNotifications = JNIEnv.GetMethodID (class_ref, "getPushNotifications", "()Lcom/valnolor/tracker/init/internal/InitResponsePushNotificationsApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponsePushNotificationsApi> (JNIEnv.CallObjectMethod (Handle, id_getPushNotifications), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The _PP_J shape marshals a JNI long (descriptor J) back to Java.
		/// </summary>
		static Delegate? cb_getServertimeMillis;
		static Delegate GetGetServertimeMillisHandler () => cb_getServertimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetServertimeMillis);

		static long n_GetServertimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServertimeMillis;
		}

		IntPtr id_getServertimeMillis;
		public unsafe long ServertimeMillis {
			get {
				if (id_getServertimeMillis == IntPtr.Zero)
					id_getServertimeMillis = JNIEnv.GetMethodID (class_ref, "getServertimeMillis", "()J");
				// The value is passed through exactly as Java returns it, as a 64-bit count.
				// Nothing here converts units or time zones.
				return JNIEnv.CallLongMethod (Handle, id_getServertimeMillis);
			}
		}

		static Delegate? cb_getSessions;
		static Delegate GetGetSessionsHandler () => cb_getSessions ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessions);

		static IntPtr n_GetSessions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Sessions);
		}

		IntPtr id_getSessions;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApi Sessions {
			get {
				if (id_getSessions == IntPtr.Zero)
					id_getSessions = JNIEnv.GetMethodID (class_ref, "getSessions", "()Lcom/valnolor/tracker/init/internal/InitResponseSessionsApi;");
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApi> (JNIEnv.CallObjectMethod (Handle, id_getSessions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Marshaled the same way as Blacklist, through JavaList&lt;string&gt; in both directions.
		/// </summary>
		static Delegate? cb_getWhitelist;
		static Delegate GetGetWhitelistHandler () => cb_getWhitelist ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWhitelist);

		static IntPtr n_GetWhitelist (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the managed implementation returns a list, Java receives a new local
			// java.util.List handle built from it.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Whitelist);
		}

		IntPtr id_getWhitelist;
		public unsafe global::System.Collections.Generic.IList<string> Whitelist {
			get {
				if (id_getWhitelist == IntPtr.Zero)
					id_getWhitelist = JNIEnv.GetMethodID (class_ref, "getWhitelist", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getWhitelist), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ToJson is a method rather than a property, but its delegate cache, lookup and call
		/// follow the same steps as the getters.
		/// </summary>
		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		/// <summary>
		/// Java-to-managed entry for toJson. The managed result is converted to a local handle for
		/// the Java caller.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		/// <summary>
		/// The cached method ID is per instance, like the others. It is filled on the first ToJson
		/// call and reused afterwards.
		/// </summary>
		IntPtr id_toJson;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// The descriptor's return type is the JsonObjectApi Java type in a different package.
			// Its local reference is handed to an IJsonObjectApi wrapper with TransferLocalRef.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
