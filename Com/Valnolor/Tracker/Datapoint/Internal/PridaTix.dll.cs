using Android.Runtime;

namespace Com.Valnolor.Tracker.Datapoint.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointManagerApi", "", "Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker")]
	public partial interface IDataPointManagerApi : global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='getDataPointInstance' and count(parameter)=0]"
		global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi DataPointInstance {
			// The C# type is not marked nullable, but nothing in this binding stops the Java
			// getter from returning null. Consumers of DataPointInstance should still be ready for
			// a null reference. The signature string must name the Java interface
			// DataPointCollectionInstanceApi exactly, because the JNI method lookup matches on the
			// full descriptor, return type included.
			[Register ("getDataPointInstance", "()Lcom/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi;", "GetGetDataPointInstanceHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setEventNameBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setEventNameBlacklist", "(Ljava/util/List;)V", "GetSetEventNameBlacklist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetEventNameBlacklist (System.Collections.Generic.IList<string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setGatherAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setGatherAllowed", "(Z)V", "GetSetGatherAllowed_ZHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetGatherAllowed (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setKeyBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setKeyBlacklist", "(Ljava/util/List;)V", "GetSetKeyBlacklist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetKeyBlacklist (System.Collections.Generic.IList<string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setKeyWhitelist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setKeyWhitelist", "(Ljava/util/List;)V", "GetSetKeyWhitelist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetKeyWhitelist (System.Collections.Generic.IList<string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setPayloadBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setPayloadBlacklist", "(Ljava/util/List;)V", "GetSetPayloadBlacklist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetPayloadBlacklist (System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setPrivacyProfileKeyBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setPrivacyProfileKeyBlacklist", "(Ljava/util/List;)V", "GetSetPrivacyProfileKeyBlacklist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetPrivacyProfileKeyBlacklist (System.Collections.Generic.IList<string>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']/method[@name='setPrivacyProfilePayloadBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setPrivacyProfilePayloadBlacklist", "(Ljava/util/List;)V", "GetSetPrivacyProfilePayloadBlacklist_Ljava_util_List_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApiInvoker, PridaTix")]
		void SetPrivacyProfilePayloadBlacklist (System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerFillApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointManagerFillApi", "", "Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApiInvoker")]
	public partial interface IDataPointManagerFillApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerFillApi']/method[@name='fillPayload' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.payload.internal.PayloadMetadataApi'] and parameter[3][@type='com.valnolor.core.json.internal.JsonObjectApi'] and parameter[4][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[Register ("fillPayload", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetFillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApiInvoker, PridaTix")]
		void FillPayload (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi p1, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p2, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerFillApi']/method[@name='isEventNameAllowed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isEventNameAllowed", "(Ljava/lang/String;)Z", "GetIsEventNameAllowed_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApiInvoker, PridaTix")]
		bool IsEventNameAllowed (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerFillApi']/method[@name='isKeyAllowed' and count(parameter)=2 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadType'] and parameter[2][@type='java.lang.String']]"
		[Register ("isKeyAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;Ljava/lang/String;)Z", "GetIsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApiInvoker, PridaTix")]
		bool IsKeyAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerFillApi']/method[@name='isPayloadAllowed' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadType']]"
		[Register ("isPayloadAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z", "GetIsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApiInvoker, PridaTix")]
		bool IsPayloadAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType p0);

	}
}
namespace Com.Valnolor.Tracker.Deeplinks
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='DeeplinkApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/DeeplinkApi", "", "Com.Valnolor.Tracker.Deeplinks.IDeeplinkApiInvoker")]
	public partial interface IDeeplinkApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='DeeplinkApi']/method[@name='getDestination' and count(parameter)=0]"
		string? Destination {
			// The Java method getDestination becomes the property Destination, with a nullable
			// string result. The JNI descriptor "()Ljava/lang/String;" must match the Java
			// declaration exactly. The connector names the handler on IDeeplinkApiInvoker in
			// PridaTix, used when Java calls a managed implementation.
			[Register ("getDestination", "()Ljava/lang/String;", "GetGetDestinationHandler:Com.Valnolor.Tracker.Deeplinks.IDeeplinkApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='DeeplinkApi']/method[@name='getRaw' and count(parameter)=0]"
		global::Org.Json.JSONObject? Raw {
			// This getter returns the platform org.json.JSONObject, while ToJson on the same
			// interface returns the library's own JsonObjectApi. The two are different Java types
			// and are not interchangeable. Changing either return type means changing its
			// descriptor, or the Java method will not be found.
			[Register ("getRaw", "()Lorg/json/JSONObject;", "GetGetRawHandler:Com.Valnolor.Tracker.Deeplinks.IDeeplinkApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='DeeplinkApi']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Deeplinks.IDeeplinkApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='ProcessedDeeplinkListener']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/ProcessedDeeplinkListener", "", "Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListenerInvoker")]
	public partial interface IProcessedDeeplinkListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks']/interface[@name='ProcessedDeeplinkListener']/method[@name='onProcessedDeeplink' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.deeplinks.DeeplinkApi']]"
		[Register ("onProcessedDeeplink", "(Lcom/valnolor/tracker/deeplinks/DeeplinkApi;)V", "GetOnProcessedDeeplink_Lcom_valnolor_tracker_deeplinks_DeeplinkApi_Handler:Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListenerInvoker, PridaTix")]
		void OnProcessedDeeplink (global::Com.Valnolor.Tracker.Deeplinks.IDeeplinkApi? p0);

	}
}
namespace Com.Valnolor.Tracker.Deeplinks.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.deeplinks.internal']/interface[@name='DeeplinksControllerApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/internal/DeeplinksControllerApi", "", "Com.Valnolor.Tracker.Deeplinks.Internal.IDeeplinksControllerApiInvoker")]
	public partial interface IDeeplinksControllerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks.internal']/interface[@name='DeeplinksControllerApi']/method[@name='processDeeplink' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.valnolor.tracker.deeplinks.ProcessedDeeplinkListener']]"
		[Register ("processDeeplink", "(Ljava/lang/String;JLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "GetProcessDeeplink_Ljava_lang_String_JLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler:Com.Valnolor.Tracker.Deeplinks.Internal.IDeeplinksControllerApiInvoker, PridaTix")]
		void ProcessDeeplink (string? p0, long p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.deeplinks.internal']/interface[@name='InstantAppDeeplinkApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi", "", "Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApiInvoker")]
	public partial interface IInstantAppDeeplinkApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.deeplinks.internal']/interface[@name='InstantAppDeeplinkApi']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}
}
namespace Com.Valnolor.Tracker.Engagement
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.engagement']/interface[@name='EngagementApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/EngagementApi", "", "Com.Valnolor.Tracker.Engagement.IEngagementApiInvoker")]
	public partial interface IEngagementApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/interface[@name='EngagementApi']/method[@name='handleLaunchIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("handleLaunchIntent", "(Landroid/content/Intent;)Z", "GetHandleLaunchIntent_Landroid_content_Intent_Handler:Com.Valnolor.Tracker.Engagement.IEngagementApiInvoker, PridaTix")]
		bool HandleLaunchIntent (global::Android.Content.Intent? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/interface[@name='EngagementApi']/method[@name='setPushStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPushStatus", "(Z)V", "GetSetPushStatus_ZHandler:Com.Valnolor.Tracker.Engagement.IEngagementApiInvoker, PridaTix")]
		void SetPushStatus (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/interface[@name='EngagementApi']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Engagement.IEngagementApiInvoker, PridaTix")]
		void SetPushToken (string? p0);

	}
}
namespace Com.Valnolor.Tracker.Engagement.Push
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageApi", "", "Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker")]
	public partial interface IPushMessageApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='downloadRichMedia' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.engagement.push.PushMessageDownloadedListener']]"
		[Register ("downloadRichMedia", "(Lcom/valnolor/tracker/engagement/push/PushMessageDownloadedListener;)V", "GetDownloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")]
		void DownloadRichMedia (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageDownloadedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='getCampaignBundle' and count(parameter)=0]"
		global::Android.OS.Bundle? CampaignBundle {
			// The descriptor "()Landroid/os/Bundle;" maps this property to Android.OS.Bundle. The
			// value may be null, so callers must check before reading keys from it. Changing the
			// return type here without changing the descriptor would make the managed and Java
			// sides disagree.
			[Register ("getCampaignBundle", "()Landroid/os/Bundle;", "GetGetCampaignBundleHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='getCampaignInfo' and count(parameter)=0]"
		string? CampaignInfo {
			// java.lang.String is marshalled to a C# string, and a Java null becomes a C# null,
			// hence the nullable type. The descriptor "()Ljava/lang/String;" must stay exact, or
			// the getter will not resolve at runtime.
			[Register ("getCampaignInfo", "()Ljava/lang/String;", "GetGetCampaignInfoHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='getLink' and count(parameter)=0]"
		global::Android.Net.Uri? Link {
			// Like Url on the graphic interface, this getter returns android.net.Uri, declared
			// nullable. The C# name Link comes from dropping the "get" prefix of the Java method
			// getLink. The Java name in the first Register argument must keep that prefix, because
			// it is what JNI looks up.
			[Register ("getLink", "()Landroid/net/Uri;", "GetGetLinkHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='getMessage' and count(parameter)=0]"
		string? Message {
			// The Java method getMessage is exposed as the property Message. Its descriptor string
			// must match the Java declaration exactly for the JNI lookup to succeed. The returned
			// string may be null.
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='getTitle' and count(parameter)=0]"
		string? Title {
			// The Java method getTitle is exposed as the property Title, with a nullable string
			// result. The handler named in the connector must exist on IPushMessageApiInvoker in
			// PridaTix for managed implementations to receive this call from Java.
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='icon' and count(parameter)=0]"
		[Register ("icon", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;", "GetIconHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? Icon ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='image' and count(parameter)=0]"
		[Register ("image", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;", "GetImageHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? Image ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='setRichMediaIdMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setRichMediaIdMap", "(Ljava/util/Map;)V", "GetSetRichMediaIdMap_Ljava_util_Map_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")]
		void SetRichMediaIdMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageApi']/method[@name='smallImage' and count(parameter)=0]"
		[Register ("smallImage", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;", "GetSmallImageHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? SmallImage ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageDownloadedListener']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageDownloadedListener", "", "Com.Valnolor.Tracker.Engagement.Push.IPushMessageDownloadedListenerInvoker")]
	public partial interface IPushMessageDownloadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageDownloadedListener']/method[@name='onPushMessageDownloaded' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.engagement.push.internal.PushMessage']]"
		[Register ("onPushMessageDownloaded", "(Lcom/valnolor/tracker/engagement/push/internal/PushMessage;)V", "GetOnPushMessageDownloaded_Lcom_valnolor_tracker_engagement_push_internal_PushMessage_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageDownloadedListenerInvoker, PridaTix")]
		void OnPushMessageDownloaded (global::Com.Valnolor.Tracker.Engagement.Push.Internal.PushMessage? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageGraphicApi", "", "Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker")]
	public partial interface IPushMessageGraphicApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='download' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.engagement.push.PushMessageGraphicDownloadedListener']]"
		[Register ("download", "(Lcom/valnolor/tracker/engagement/push/PushMessageGraphicDownloadedListener;)V", "GetDownload_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")]
		void Download (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicDownloadedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='getBitmap' and count(parameter)=0]"
		global::Android.Graphics.Bitmap? Bitmap {
			// The descriptor "()Landroid/graphics/Bitmap;" binds this property to the Android
			// Bitmap class, and the result is declared nullable. The third Register argument names
			// the handler on the invoker type in the PridaTix assembly. Renaming that invoker or
			// assembly breaks the dispatch used when Java calls into a managed implementation.
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='getId' and count(parameter)=0]"
		string? Id {
			// This getter returns the graphic's id as a nullable string. It is separate from
			// MappedId, which is a boxed Integer. Code that needs the numeric form should read
			// MappedId instead of parsing this value.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='getMappedId' and count(parameter)=0]"
		global::Java.Lang.Integer? MappedId {
			// The JNI return type is the boxed "Ljava/lang/Integer;", not the primitive "I", so
			// this property surfaces as Java.Lang.Integer and may be null. Callers must test for
			// null before reading its int value. Switching the C# type to int would need a
			// different signature string, and the runtime would then fail to find the Java method.
			// The boxed type also matches the string-to-Integer map accepted by SetIdMap below.
			[Register ("getMappedId", "()Ljava/lang/Integer;", "GetGetMappedIdHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='getUrl' and count(parameter)=0]"
		global::Android.Net.Uri? Url {
			// The Java getter getUrl returns android.net.Uri, so this property surfaces as
			// Android.Net.Uri, not System.Uri. Converting between the two is left to the caller.
			// The value is declared nullable, so callers must check for null before use.
			[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicApi']/method[@name='setIdMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setIdMap", "(Ljava/util/Map;)V", "GetSetIdMap_Ljava_util_Map_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApiInvoker, PridaTix")]
		void SetIdMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>? p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicDownloadedListener']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageGraphicDownloadedListener", "", "Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicDownloadedListenerInvoker")]
	public partial interface IPushMessageGraphicDownloadedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement.push']/interface[@name='PushMessageGraphicDownloadedListener']/method[@name='onPushMessageGraphicDownloaded' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.engagement.push.PushMessageGraphicApi']]"
		[Register ("onPushMessageGraphicDownloaded", "(Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;)V", "GetOnPushMessageGraphicDownloaded_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicApi_Handler:Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicDownloadedListenerInvoker, PridaTix")]
		void OnPushMessageGraphicDownloaded (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? p0);

	}
}
