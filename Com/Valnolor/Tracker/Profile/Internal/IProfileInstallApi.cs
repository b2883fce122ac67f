/*
 * Binds a Java interface holding the profile's install values to C#. Each property's getter and
 * setter carries a Register attribute with three parts: the Java method name, its JNI signature,
 * and a connector that names the handler method on IProfileInstallApiInvoker in the named
 * assembly. JNI types Z and J carry the flags and the 64-bit counts and times. The L…; object
 * types carry the attribution, referrer, deeplink, last-install, payload and JSON values. Load and
 * Shutdown(bool) come from IProfileSubApi.
 */
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for install values of profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileInstallApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileInstallApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker")]
	public interface IProfileInstallApi : global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {

		/// <summary>
		/// Registered to the Java pair isAppLimitAdTracking/setAppLimitAdTracking with type Z. The
		/// C# name drops the "is" prefix, but the Java names in both attributes must match the Java
		/// methods exactly, or the runtime lookup fails.
		/// </summary>
		bool AppLimitAdTracking {
			/// <java-name>
			/// isAppLimitAdTracking
			/// </java-name>
			[Register ("isAppLimitAdTracking", "()Z", "GetIsAppLimitAdTrackingHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setAppLimitAdTracking
			/// </java-name>
			[Register ("setAppLimitAdTracking", "(Z)V", "GetSetAppLimitAdTracking_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The setter signature (L…/AttributionResponseApi;)V takes the Java type and returns void.
		/// The connector's handler name is built from the Java method name plus the mangled
		/// parameter type. A change to that type therefore needs a new signature and a matching
		/// handler on IProfileInstallApiInvoker.
		/// </summary>
		global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApi Attribution {
			/// <java-name>
			/// getAttribution
			/// </java-name>
			[Register ("getAttribution", "()Lcom/valnolor/tracker/attribution/internal/AttributionResponseApi;", "GetGetAttributionHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setAttribution
			/// </java-name>
			[Register ("setAttribution", "(Lcom/valnolor/tracker/attribution/internal/AttributionResponseApi;)V", "GetSetAttribution_Lcom_valnolor_tracker_attribution_internal_AttributionResponseApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Typed as the Java JsonObjectApi, the same type used by IdentityLink and UpdateWatched
		/// here. The binding therefore cannot tell these three values apart by type; only the
		/// registered Java method names separate them.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi CustomDeviceIdentifiers {
			/// <java-name>
			/// getCustomDeviceIdentifiers
			/// </java-name>
			[Register ("getCustomDeviceIdentifiers", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetCustomDeviceIdentifiersHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setCustomDeviceIdentifiers
			/// </java-name>
			[Register ("setCustomDeviceIdentifiers", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Both accessors name the Java referrer type in their JNI signatures. The getter's return
		/// type and the setter's parameter type must stay the same Java class for the pair to
		/// resolve.
		/// </summary>
		global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi HuaweiReferrer {
			/// <java-name>
			/// getHuaweiReferrer
			/// </java-name>
			[Register ("getHuaweiReferrer", "()Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;", "GetGetHuaweiReferrerHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setHuaweiReferrer
			/// </java-name>
			[Register ("setHuaweiReferrer", "(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V", "GetSetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is a JSON object value, like CustomDeviceIdentifiers. Its own
		/// getIdentityLink/setIdentityLink pair routes it to separate Java storage.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi IdentityLink {
			/// <java-name>
			/// getIdentityLink
			/// </java-name>
			[Register ("getIdentityLink", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetIdentityLinkHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setIdentityLink
			/// </java-name>
			[Register ("setIdentityLink", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is the second referrer-typed property on this interface, with its own Java type and
		/// its own pair of handlers. Keep it distinct from the property above when changing
		/// signatures.
		/// </summary>
		global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi InstallReferrer {
			/// <java-name>
			/// getInstallReferrer
			/// </java-name>
			[Register ("getInstallReferrer", "()Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;", "GetGetInstallReferrerHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setInstallReferrer
			/// </java-name>
			[Register ("setInstallReferrer", "(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V", "GetSetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The getter and setter signatures both use the Java InstantAppDeeplinkApi type from the
		/// deeplinks package. The connector encodes that full package path in the setter's handler
		/// name.
		/// </summary>
		global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi InstantAppDeeplink {
			/// <java-name>
			/// getInstantAppDeeplink
			/// </java-name>
			[Register ("getInstantAppDeeplink", "()Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;", "GetGetInstantAppDeeplinkHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setInstantAppDeeplink
			/// </java-name>
			[Register ("setInstantAppDeeplink", "(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V", "GetSetInstantAppDeeplink_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Only isSent is registered and there is no setter, so C# code can read this flag but
		/// never set it through this interface. Unlike AppLimitAdTracking, the C# name keeps the
		/// "Is" prefix.
		/// </summary>
		bool IsSent {
			/// <java-name>
			/// isSent
			/// </java-name>
			[Register ("isSent", "()Z", "GetIsSentHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
		}

		/// <summary>
		/// The C# name comes from the Java accessor getLastInstallInfo rather than from the type
		/// LastInstallApi. Renaming the property in C# does not affect binding, but renaming the
		/// Java names in the attributes does.
		/// </summary>
		global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi LastInstallInfo {
			/// <java-name>
			/// getLastInstallInfo
			/// </java-name>
			[Register ("getLastInstallInfo", "()Lcom/valnolor/tracker/install/internal/LastInstallApi;", "GetGetLastInstallInfoHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setLastInstallInfo
			/// </java-name>
			[Register ("setLastInstallInfo", "(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V", "GetSetLastInstallInfo_Lcom_valnolor_tracker_install_internal_LastInstallApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Uses the Java PayloadApi type, the same type IProfileSessionApi.PausePayload uses.
		/// </summary>
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi Payload {
			/// <java-name>
			/// getPayload
			/// </java-name>
			[Register ("getPayload", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;", "GetGetPayloadHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPayload
			/// </java-name>
			[Register ("setPayload", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V", "GetSetPayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// JNI type J maps to a 64-bit long on both sides, so counts beyond the int range pass
		/// through unchanged.
		/// </summary>
		long SentCount {
			/// <java-name>
			/// getSentCount
			/// </java-name>
			[Register ("getSentCount", "()J", "GetGetSentCountHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setSentCount
			/// </java-name>
			[Register ("setSentCount", "(J)V", "GetSetSentCount_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This has the same Java names, getSentTimeMillis/setSentTimeMillis, as the property on
		/// IProfileInitApi. It is registered against IProfileInstallApiInvoker instead, so each
		/// interface dispatches to its own handlers.
		/// </summary>
		long SentTimeMillis {
			/// <java-name>
			/// getSentTimeMillis
			/// </java-name>
			[Register ("getSentTimeMillis", "()J", "GetGetSentTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setSentTimeMillis
			/// </java-name>
			[Register ("setSentTimeMillis", "(J)V", "GetSetSentTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is the third JsonObjectApi-typed property here. Its setter handler name ends in the
		/// mangled JsonObjectApi type, like the other two.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi UpdateWatched {
			/// <java-name>
			/// getUpdateWatched
			/// </java-name>
			[Register ("getUpdateWatched", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetUpdateWatchedHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setUpdateWatched
			/// </java-name>
			[Register ("setUpdateWatched", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetUpdateWatched_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApiInvoker, PridaTix")] set;
		}
	}
}
