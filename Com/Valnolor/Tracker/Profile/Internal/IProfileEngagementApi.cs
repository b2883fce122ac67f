using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for engagement values of profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileEngagementApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileEngagementApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker")]
	public interface IProfileEngagementApi : global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {

		/// <summary>
		/// The getter and setter bind to getCampaignHistory and setCampaignHistory on the Java
		/// peer. The Java type in both JNI signatures must stay
		/// com/valnolor/core/json/internal/JsonArrayApi, or the lookup fails at runtime.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi CampaignHistory {
			/// <java-name>
			/// getCampaignHistory
			/// </java-name>
			[Register ("getCampaignHistory", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "GetGetCampaignHistoryHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setCampaignHistory
			/// </java-name>
			[Register ("setCampaignHistory", "(Lcom/valnolor/core/json/internal/JsonArrayApi;)V", "GetSetCampaignHistory_Lcom_valnolor_core_json_internal_JsonArrayApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This property is read-only on purpose: Java declares only isPushTokenSent, so adding a
		/// setter here would have no Java method to bind to.
		/// </summary>
		bool IsPushTokenSent {
			/// <java-name>
			/// isPushTokenSent
			/// </java-name>
			[Register ("isPushTokenSent", "()Z", "GetIsPushTokenSentHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
		}

		/// <summary>
		/// The getter binds to isPushEnabled, not getPushEnabled. The "is" prefix in the registered
		/// name must match the Java boolean accessor exactly.
		/// </summary>
		bool PushEnabled {
			/// <java-name>
			/// isPushEnabled
			/// </java-name>
			[Register ("isPushEnabled", "()Z", "GetIsPushEnabledHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPushEnabled
			/// </java-name>
			[Register ("setPushEnabled", "(Z)V", "GetSetPushEnabled_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The value crosses JNI as java/lang/String in both directions. The attributes do not show
		/// whether a missing token is stored as null or as an empty string, so callers should
		/// handle both.
		/// </summary>
		string PushToken {
			/// <java-name>
			/// getPushToken
			/// </java-name>
			[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPushToken
			/// </java-name>
			[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The JNI signatures use J, a 64-bit Java long, which matches C# long. Narrowing this
		/// property to int would truncate millisecond timestamps.
		/// </summary>
		long PushTokenSentTimeMillis {
			/// <java-name>
			/// getPushTokenSentTimeMillis
			/// </java-name>
			[Register ("getPushTokenSentTimeMillis", "()J", "GetGetPushTokenSentTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPushTokenSentTimeMillis
			/// </java-name>
			[Register ("setPushTokenSentTimeMillis", "(J)V", "GetSetPushTokenSentTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This property is a JSON object, unlike CampaignHistory above, which is a JSON array.
		/// Each JNI signature names its own JSON type, so the two cannot be swapped.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi PushWatchlist {
			/// <java-name>
			/// getPushWatchlist
			/// </java-name>
			[Register ("getPushWatchlist", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetPushWatchlistHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPushWatchlist
			/// </java-name>
			[Register ("setPushWatchlist", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetPushWatchlist_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApiInvoker, PridaTix")] set;
		}
	}
}
