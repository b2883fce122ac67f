/*
 * Declares the C# binding interfaces that give managed code access to Java objects of a tracker
 * SDK. They cover a tree of readers for the init response, an install record, an install-referrer
 * result and its helper, and a tracker controller. Each interface's Register attribute maps it to
 * a Java class and names the invoker type the runtime uses to wrap a Java instance. Each member's
 * Register attribute gives the Java method name, its JNI signature, and a handler connector naming
 * that invoker in the PridaTix assembly. A caller starts at IInitResponseApi and walks down
 * through getters such as Networking and then Urls, each crossing JNI to the Java object. Every
 * returned interface is IDisposable and IJavaPeerable, so each wrapper holds a Java reference that
 * disposing releases.
 */
using System;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker")]
	public partial interface IInitResponseApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns a further wrapper rather than data. The JNI signature fixes the Java return
		/// class, and the connector string must name IInitResponseApiInvoker in PridaTix exactly,
		/// or the runtime cannot bind the handler.
		/// </summary>
		IInitResponseAttributionApi Attribution {
			[global::Android.Runtime.Register ("getAttribution", "()Lcom/valnolor/tracker/init/internal/InitResponseAttributionApi;", "GetGetAttributionHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The JNI signature declares only java.util.List with no element type. The string element
		/// type comes from this declaration alone, so if the Java list held non-strings, this C#
		/// signature would not catch it at compile time.
		/// </summary>
		System.Collections.Generic.IList<string> Blacklist {
			[global::Android.Runtime.Register ("getBlacklist", "()Ljava/util/List;", "GetGetBlacklistHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Groups the deep-link settings that IInitResponseDeeplinksApi reads below; each getter
		/// call goes across JNI again rather than reading a cached field.
		/// </summary>
		IInitResponseDeeplinksApi Deeplinks {
			[global::Android.Runtime.Register ("getDeeplinks", "()Lcom/valnolor/tracker/init/internal/InitResponseDeeplinksApi;", "GetGetDeeplinksHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The events section exposes one list, BlacklistNames, separate from the top-level
		/// Blacklist and Whitelist lists of this interface.
		/// </summary>
		IInitResponseEventsApi Events {
			[global::Android.Runtime.Register ("getEvents", "()Lcom/valnolor/tracker/init/internal/InitResponseEventsApi;", "GetGetEventsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Like InstallReferrer below, this returns a section with IsEnabled, Retries,
		/// RetryWaitMillis and TimeoutMillis, but through its own interface and invoker type.
		/// </summary>
		IInitResponseHuaweiReferrerApi HuaweiReferrer {
			[global::Android.Runtime.Register ("getHuaweiReferrer", "()Lcom/valnolor/tracker/init/internal/InitResponseHuaweiReferrerApi;", "GetGetHuaweiReferrerHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Java getInit is bound here with an IInitResponseInitApi result, while
		/// IInitResponseNetworkingUrlsApi binds the same Java name with a Uri result. The two stay
		/// apart because each Register connector names a different invoker.
		/// </summary>
		IInitResponseInitApi Init {
			[global::Android.Runtime.Register ("getInit", "()Lcom/valnolor/tracker/init/internal/InitResponseInitApi;", "GetGetInitHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns the install section, whose string getters (AppIdOverride, DeviceIdOverride,
		/// ResendId) come back as C# strings marshalled from java.lang.String.
		/// </summary>
		IInitResponseInstallApi Install {
			[global::Android.Runtime.Register ("getInstall", "()Lcom/valnolor/tracker/init/internal/InitResponseInstallApi;", "GetGetInstallHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns the section whose shape matches the referrer getter above: one boolean, one
		/// 32-bit int and two 64-bit longs.
		/// </summary>
		IInitResponseInstallReferrerApi InstallReferrer {
			[global::Android.Runtime.Register ("getInstallReferrer", "()Lcom/valnolor/tracker/init/internal/InitResponseInstallReferrerApi;", "GetGetInstallReferrerHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a section holding one long wait value and one boolean flag; see the interface
		/// below.
		/// </summary>
		IInitResponseInstantAppsApi InstantApps {
			[global::Android.Runtime.Register ("getInstantApps", "()Lcom/valnolor/tracker/init/internal/InitResponseInstantAppsApi;", "GetGetInstantAppsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The logging section carries a single IsEnabled flag; its URL sits separately, in
		/// IInitResponseNetworkingUrlsApi.InternalLogging.
		/// </summary>
		IInitResponseInternalLoggingApi InternalLogging {
			[global::Android.Runtime.Register ("getInternalLogging", "()Lcom/valnolor/tracker/init/internal/InitResponseInternalLoggingApi;", "GetGetInternalLoggingHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The Java name starts with "is", so the binding turns it into a property with an Is
		/// prefix instead of a get-style name. The signature ()Z marshals a JNI boolean to a C#
		/// bool.
		/// </summary>
		bool IsSdkDisabled {
			[global::Android.Runtime.Register ("isSdkDisabled", "()Z", "GetIsSdkDisabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The networking section is the only one here that nests another section, Urls, beneath
		/// it.
		/// </summary>
		IInitResponseNetworkingApi Networking {
			[global::Android.Runtime.Register ("getNetworking", "()Lcom/valnolor/tracker/init/internal/InitResponseNetworkingApi;", "GetGetNetworkingHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns the privacy section, whose Profiles list holds wrappers from the
		/// Privacy.Internal namespace.
		/// </summary>
		IInitResponsePrivacyApi Privacy {
			[global::Android.Runtime.Register ("getPrivacy", "()Lcom/valnolor/tracker/init/internal/InitResponsePrivacyApi;", "GetGetPrivacyHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns the push section, which pairs an IsEnabled flag with a ResendId string, as the
		/// install section does.
		/// </summary>
		IInitResponsePushNotificationsApi PushNotifications {
			[global::Android.Runtime.Register ("getPushNotifications", "()Lcom/valnolor/tracker/init/internal/InitResponsePushNotificationsApi;", "GetGetPushNotificationsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The signature ()J returns a 64-bit Java long. For example, a value of 1,700,000,000,000
		/// would fit here but would overflow a 32-bit int.
		/// </summary>
		long ServertimeMillis {
			[global::Android.Runtime.Register ("getServertimeMillis", "()J", "GetGetServertimeMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns the sessions section, with IsEnabled, MinimumMillis and WindowMillis.
		/// </summary>
		IInitResponseSessionsApi Sessions {
			[global::Android.Runtime.Register ("getSessions", "()Lcom/valnolor/tracker/init/internal/InitResponseSessionsApi;", "GetGetSessionsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound like Blacklist: a java.util.List surfaced as IList&lt;string&gt;, with the element
		/// type set only by this declaration.
		/// </summary>
		System.Collections.Generic.IList<string> Whitelist {
			[global::Android.Runtime.Register ("getWhitelist", "()Ljava/util/List;", "GetGetWhitelistHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// It is declared as a method rather than a property because the Java name does not start
		/// with get or is. The return type crosses into the Core.Json.Internal namespace, as the
		/// full JNI class path in the signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseAttributionApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseAttributionApiInvoker")]
	public partial interface IInitResponseAttributionApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// IsEnabled appears on several interfaces in this file with the same Java name and
		/// signature. Each connector names its own invoker type, so a change to one interface's
		/// binding string does not carry over to the others.
		/// </summary>
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseAttributionApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returned as a 64-bit long (JNI J), like every other *Millis getter in this file.
		/// </summary>
		long WaitMillis {
			[global::Android.Runtime.Register ("getWaitMillis", "()J", "GetGetWaitMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseAttributionApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseDeeplinksApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApiInvoker")]
	public partial interface IInitResponseDeeplinksApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java isAllowDeferred becomes the property IsAllowDeferred by the same is-prefix rule as
		/// IsSdkDisabled.
		/// </summary>
		bool IsAllowDeferred {
			[global::Android.Runtime.Register ("isAllowDeferred", "()Z", "GetIsAllowDeferredHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Both deep-link timeouts are 64-bit longs. This interface does not relate the maximum to
		/// the minimum; it only passes each value across JNI.
		/// </summary>
		long TimeoutMaximumMillis {
			[global::Android.Runtime.Register ("getTimeoutMaximumMillis", "()J", "GetGetTimeoutMaximumMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The handler connector repeats "Get" (GetGet...) because the handler name is formed as
		/// Get plus the Java method name, getTimeoutMinimumMillis.
		/// </summary>
		long TimeoutMinimumMillis {
			[global::Android.Runtime.Register ("getTimeoutMinimumMillis", "()J", "GetGetTimeoutMinimumMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseDeeplinksApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseEventsApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseEventsApiInvoker")]
	public partial interface IInitResponseEventsApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Uses the same List-to-IList&lt;string&gt; mapping as the top-level lists, with a name
		/// kept apart from IInitResponseApi.Blacklist.
		/// </summary>
		System.Collections.Generic.IList<string> BlacklistNames {
			[global::Android.Runtime.Register ("getBlacklistNames", "()Ljava/util/List;", "GetGetBlacklistNamesHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseEventsApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseHuaweiReferrerApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApiInvoker")]
	public partial interface IInitResponseHuaweiReferrerApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This interface and IInitResponseInstallReferrerApi declare identical member names and
		/// JNI signatures. They differ only in Java class and invoker, so code that needs both must
		/// hold two separate wrappers.
		/// </summary>
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApiInvoker, PridaTix")]
			get;
		}

		int Retries {
			[global::Android.Runtime.Register ("getRetries", "()I", "GetGetRetriesHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A 64-bit long, distinct from TimeoutMillis below; the interface does not combine the
		/// two.
		/// </summary>
		long RetryWaitMillis {
			[global::Android.Runtime.Register ("getRetryWaitMillis", "()J", "GetGetRetryWaitMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Read through the same getTimeoutMillis Java name as the install-referrer section, but
		/// the call dispatches through this interface's own invoker.
		/// </summary>
		long TimeoutMillis {
			[global::Android.Runtime.Register ("getTimeoutMillis", "()J", "GetGetTimeoutMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseHuaweiReferrerApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInitApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseInitApiInvoker")]
	public partial interface IInitResponseInitApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Java getMinimumMillis is bound here and again in IInitResponseSessionsApi; the two are
		/// separate bindings with separate invokers.
		/// </summary>
		long MinimumMillis {
			[global::Android.Runtime.Register ("getMinimumMillis", "()J", "GetGetMinimumMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInitApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Another 64-bit long; nothing in the binding links it to MinimumMillis.
		/// </summary>
		long StalenessMillis {
			[global::Android.Runtime.Register ("getStalenessMillis", "()J", "GetGetStalenessMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInitApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstallApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApiInvoker")]
	public partial interface IInitResponseInstallApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature ()Ljava/lang/String; is marshalled to a C# string, and a Java null string
		/// reaches the caller as a C# null.
		/// </summary>
		string AppIdOverride {
			[global::Android.Runtime.Register ("getAppIdOverride", "()Ljava/lang/String;", "GetGetAppIdOverrideHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Marshalled from java.lang.String in the same way as AppIdOverride.
		/// </summary>
		string DeviceIdOverride {
			[global::Android.Runtime.Register ("getDeviceIdOverride", "()Ljava/lang/String;", "GetGetDeviceIdOverrideHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A boolean getter whose Java name starts with is, surfaced with an Is prefix.
		/// </summary>
		bool IsUpdatesEnabled {
			[global::Android.Runtime.Register ("isUpdatesEnabled", "()Z", "GetIsUpdatesEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The same Java name, getResendId, is bound again in IInitResponsePushNotificationsApi,
		/// each through its own invoker.
		/// </summary>
		string ResendId {
			[global::Android.Runtime.Register ("getResendId", "()Ljava/lang/String;", "GetGetResendIdHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstallReferrerApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApiInvoker")]
	public partial interface IInitResponseInstallReferrerApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		int Retries {
			[global::Android.Runtime.Register ("getRetries", "()I", "GetGetRetriesHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		long RetryWaitMillis {
			[global::Android.Runtime.Register ("getRetryWaitMillis", "()J", "GetGetRetryWaitMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		long TimeoutMillis {
			[global::Android.Runtime.Register ("getTimeoutMillis", "()J", "GetGetTimeoutMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstallReferrerApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInstantAppsApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseInstantAppsApiInvoker")]
	public partial interface IInitResponseInstantAppsApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// A 64-bit long (JNI J), like the other wait and timeout values.
		/// </summary>
		long InstallDeeplinkWaitMillis {
			[global::Android.Runtime.Register ("getInstallDeeplinkWaitMillis", "()J", "GetGetInstallDeeplinkWaitMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstantAppsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Java isInstallDeeplinkClicksKill is kept word for word after the Is prefix, so the
		/// property name follows the Java name exactly.
		/// </summary>
		bool IsInstallDeeplinkClicksKill {
			[global::Android.Runtime.Register ("isInstallDeeplinkClicksKill", "()Z", "GetIsInstallDeeplinkClicksKillHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInstantAppsApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseInternalLoggingApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseInternalLoggingApiInvoker")]
	public partial interface IInitResponseInternalLoggingApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseInternalLoggingApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseNetworkingApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker")]
	public partial interface IInitResponseNetworkingApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// A 64-bit long; it sits alongside TrackingWaitMillis, and the interface does not combine
		/// the two.
		/// </summary>
		long MillisPerRequest {
			[global::Android.Runtime.Register ("getMillisPerRequest", "()J", "GetGetMillisPerRequestHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a JSON array wrapper rather than a typed array; callers read its elements
		/// through IJsonArrayApi.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi RetryWaterfallSeconds {
			[global::Android.Runtime.Register ("getRetryWaterfallSeconds", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetRetryWaterfallSecondsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A 64-bit long (JNI J).
		/// </summary>
		long TrackingWaitMillis {
			[global::Android.Runtime.Register ("getTrackingWaitMillis", "()J", "GetGetTrackingWaitMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The only nested section of the networking section; it returns the wrapper whose getters
		/// each yield an Android.Net.Uri.
		/// </summary>
		IInitResponseNetworkingUrlsApi Urls {
			[global::Android.Runtime.Register ("getUrls", "()Lcom/valnolor/tracker/init/internal/InitResponseNetworkingUrlsApi;", "GetGetUrlsHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This is a method because the Java name ends in AsArray and takes no get-style property
		/// form. The signature ()[J returns a Java long[], marshalled to a C# long[].
		/// </summary>
		[global::Android.Runtime.Register ("getRetryWaterfallMillisAsArray", "()[J", "GetGetRetryWaterfallMillisAsArrayHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingApiInvoker, PridaTix")]
		long[] GetRetryWaterfallMillisAsArray ();

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseNetworkingUrlsApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker")]
	public partial interface IInitResponseNetworkingUrlsApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Each URL getter in this interface returns an Android.Net.Uri wrapper (JNI class
		/// android/net/Uri).
		/// </summary>
		global::Android.Net.Uri Event {
			[global::Android.Runtime.Register ("getEvent", "()Landroid/net/Uri;", "GetGetEventHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Unlike the other members here, this returns a JSON object wrapper rather than a Uri.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi EventByName {
			[global::Android.Runtime.Register ("getEventByName", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetEventByNameHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The Java method is getGetAttribution. The binding strips one "get", leaving the property
		/// GetAttribution, and its handler connector carries "Get" three times.
		/// </summary>
		global::Android.Net.Uri GetAttribution {
			[global::Android.Runtime.Register ("getGetAttribution", "()Landroid/net/Uri;", "GetGetGetAttributionHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a Uri, like its neighbours.
		/// </summary>
		global::Android.Net.Uri IdentityLink {
			[global::Android.Runtime.Register ("getIdentityLink", "()Landroid/net/Uri;", "GetGetIdentityLinkHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Same Java name as IInitResponseApi.Init but returns a Uri; the connector's invoker type
		/// is what keeps the two apart.
		/// </summary>
		global::Android.Net.Uri Init {
			[global::Android.Runtime.Register ("getInit", "()Landroid/net/Uri;", "GetGetInitHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a Uri, while IInitResponseApi.Install with the same Java name returns a section
		/// wrapper.
		/// </summary>
		global::Android.Net.Uri Install {
			[global::Android.Runtime.Register ("getInstall", "()Landroid/net/Uri;", "GetGetInstallHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Pairs with IInitResponseApi.InternalLogging, which exposes the flag; this getter exposes
		/// only the Uri.
		/// </summary>
		global::Android.Net.Uri InternalLogging {
			[global::Android.Runtime.Register ("getInternalLogging", "()Landroid/net/Uri;", "GetGetInternalLoggingHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a Uri; the Remove getter that follows is a separate binding with its own
		/// handler.
		/// </summary>
		global::Android.Net.Uri PushTokenAdd {
			[global::Android.Runtime.Register ("getPushTokenAdd", "()Landroid/net/Uri;", "GetGetPushTokenAddHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		global::Android.Net.Uri PushTokenRemove {
			[global::Android.Runtime.Register ("getPushTokenRemove", "()Landroid/net/Uri;", "GetGetPushTokenRemoveHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// SessionBegin and SessionEnd are bound as two independent Uri getters.
		/// </summary>
		global::Android.Net.Uri SessionBegin {
			[global::Android.Runtime.Register ("getSessionBegin", "()Landroid/net/Uri;", "GetGetSessionBeginHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		global::Android.Net.Uri SessionEnd {
			[global::Android.Runtime.Register ("getSessionEnd", "()Landroid/net/Uri;", "GetGetSessionEndHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a Uri, like the other URL getters.
		/// </summary>
		global::Android.Net.Uri Smartlink {
			[global::Android.Runtime.Register ("getSmartlink", "()Landroid/net/Uri;", "GetGetSmartlinkHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a Uri; this is the last URL getter in this interface.
		/// </summary>
		global::Android.Net.Uri Update {
			[global::Android.Runtime.Register ("getUpdate", "()Landroid/net/Uri;", "GetGetUpdateHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponsePrivacyApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponsePrivacyApiInvoker")]
	public partial interface IInitResponsePrivacyApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature names only java.util.List. The element type IPrivacyProfileApi comes
		/// from the Privacy.Internal namespace through this declaration.
		/// </summary>
		System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> Profiles {
			[global::Android.Runtime.Register ("getProfiles", "()Ljava/util/List;", "GetGetProfilesHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponsePrivacyApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponsePushNotificationsApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponsePushNotificationsApiInvoker")]
	public partial interface IInitResponsePushNotificationsApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The push section's flag, bound with this interface's own invoker.
		/// </summary>
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponsePushNotificationsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Marshalled from java.lang.String; a Java null arrives as a C# null.
		/// </summary>
		string ResendId {
			[global::Android.Runtime.Register ("getResendId", "()Ljava/lang/String;", "GetGetResendIdHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponsePushNotificationsApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseSessionsApi", "", "Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApiInvoker")]
	public partial interface IInitResponseSessionsApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The sessions section's flag.
		/// </summary>
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Shares its Java name with IInitResponseInitApi.MinimumMillis but dispatches through the
		/// sessions invoker.
		/// </summary>
		long MinimumMillis {
			[global::Android.Runtime.Register ("getMinimumMillis", "()J", "GetGetMinimumMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A 64-bit long (JNI J).
		/// </summary>
		long WindowMillis {
			[global::Android.Runtime.Register ("getWindowMillis", "()J", "GetGetWindowMillisHandler:Com.Valnolor.Tracker.Init.Internal.IInitResponseSessionsApiInvoker, PridaTix")]
			get;
		}

	}
}

namespace Com.Valnolor.Tracker.Install.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/install/internal/LastInstallApi", "", "Com.Valnolor.Tracker.Install.Internal.ILastInstallApiInvoker")]
	public partial interface ILastInstallApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Marshalled from java.lang.String. IInitResponseInstallApi.DeviceIdOverride and
		/// ITrackerControllerApi.DeviceId are separate bindings, each with its own getter.
		/// </summary>
		string DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Valnolor.Tracker.Install.Internal.ILastInstallApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound as in IInitResponseApi.ToJson: a method returning a JSON object wrapper, with the
		/// connector naming ILastInstallApiInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Install.Internal.ILastInstallApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}
}

namespace Com.Valnolor.Tracker.Installreferrer.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/installreferrer/internal/InstallReferrerApi", "", "Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApiInvoker")]
	public partial interface IInstallReferrerApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The three booleans of this interface are read by three separate JNI calls, so their
		/// values come from separate reads of the Java object.
		/// </summary>
		bool IsGathered {
			[global::Android.Runtime.Register ("isGathered", "()Z", "GetIsGatheredHandler:Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A JNI boolean (Z) marshalled to a C# bool.
		/// </summary>
		bool IsSupported {
			[global::Android.Runtime.Register ("isSupported", "()Z", "GetIsSupportedHandler:Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A JNI boolean, read independently of IsGathered and IsSupported.
		/// </summary>
		bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler:Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a JSON object wrapper, like the other ToJson bindings in this file.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}
}

namespace Com.Valnolor.Tracker.Installreferrer.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/installreferrer/internal/InstallReferrerHelperApi", "", "Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerHelperApiInvoker")]
	public partial interface IInstallReferrerHelperApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature (IJJ) takes one int followed by two longs and returns an
		/// IInstallReferrerApi wrapper. The names p0 to p2 say nothing about their meaning, and
		/// because p1 and p2 are both long, passing them in swapped order still compiles.
		/// </summary>
		[global::Android.Runtime.Register ("waitForCompletion", "(IJJ)Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;", "GetWaitForCompletion_IJJHandler:Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerHelperApiInvoker, PridaTix")]
		IInstallReferrerApi WaitForCompletion (int p0, long p1, long p2);

	}
}

namespace Com.Valnolor.Tracker.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/internal/TrackerControllerApi", "", "Com.Valnolor.Tracker.Internal.ITrackerControllerApiInvoker")]
	public partial interface ITrackerControllerApi : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Marshalled from java.lang.String through ITrackerControllerApiInvoker.
		/// </summary>
		string DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Valnolor.Tracker.Internal.ITrackerControllerApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The signature (Z)V takes one JNI boolean and returns nothing, so no result comes back to
		/// the caller.
		/// </summary>
		[global::Android.Runtime.Register ("setActiveStateOverride", "(Z)V", "GetSetActiveStateOverride_ZHandler:Com.Valnolor.Tracker.Internal.ITrackerControllerApiInvoker, PridaTix")]
		void SetActiveStateOverride (bool p0);

		/// <summary>
		/// Also (Z)V: one boolean argument and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Tracker.Internal.ITrackerControllerApiInvoker, PridaTix")]
		void Shutdown (bool p0);

		/// <summary>
		/// Takes no arguments and returns nothing (()V).
		/// </summary>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Valnolor.Tracker.Internal.ITrackerControllerApiInvoker, PridaTix")]
		void Start ();

	}
}
