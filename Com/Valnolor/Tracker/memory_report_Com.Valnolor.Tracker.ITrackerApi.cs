/*
 * Binds the Java tracker interface. Read-only properties expose attribution, a device id, a
 * started flag and a version. Methods start and shut down the tracker with an Android Context and
 * configure identifiers, privacy profiles, sleep, ad-tracking limits and logging. Deeplink
 * processing and attribution retrieval report back through listener interfaces.
 */
namespace Com.Valnolor.Tracker;

[global::Android.Runtime.Register ("com/valnolor/tracker/TrackerApi", "", "Com.Valnolor.Tracker.ITrackerApiInvoker")]
public interface ITrackerApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Returns the IAttributionApi wrapper, or null. Each read calls into Java.
	/// </summary>
	global::Com.Valnolor.Tracker.Attribution.IAttributionApi? Attribution {
		[global::Android.Runtime.Register ("getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;", "GetGetAttributionHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// getDeviceId returns a String, which may be null on the C# side.
	/// </summary>
	string? DeviceId {
		[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// isStarted()Z is exposed as a bool property that reads live from Java.
	/// </summary>
	bool IsStarted {
		[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")] get;
	}

	string? Version {
		[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// The JNI type [Ljava/lang/String; maps to string?[], so both the array and its elements may
	/// be null.
	/// </summary>
	[global::Android.Runtime.Register ("createPrivacyProfile", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetCreatePrivacyProfile_Ljava_lang_String_arrayLjava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void CreatePrivacyProfile (string? p0, string?[]? p1);

	[global::Android.Runtime.Register ("enableInstantApps", "(Ljava/lang/String;)V", "GetEnableInstantApps_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void EnableInstantApps (string? p0);

	[global::Android.Runtime.Register ("executeAdvancedInstruction", "(Ljava/lang/String;Ljava/lang/String;)V", "GetExecuteAdvancedInstruction_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void ExecuteAdvancedInstruction (string? p0, string? p1);

	/// <summary>
	/// This processDeeplink overload takes a String and a listener.
	/// </summary>
	[global::Android.Runtime.Register ("processDeeplink", "(Ljava/lang/String;Lcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "GetProcessDeeplink_Ljava_lang_String_Lcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void ProcessDeeplink (string? p0, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p1);

	/// <summary>
	/// This overload inserts a primitive D double between the String and the listener. The
	/// different JNI signature gives it its own handler.
	/// </summary>
	[global::Android.Runtime.Register ("processDeeplink", "(Ljava/lang/String;DLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "GetProcessDeeplink_Ljava_lang_String_DLcom_valnolor_tracker_deeplinks_ProcessedDeeplinkListener_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void ProcessDeeplink (string? p0, double p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2);

	[global::Android.Runtime.Register ("registerCustomDeviceIdentifier", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRegisterCustomDeviceIdentifier_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void RegisterCustomDeviceIdentifier (string? p0, string? p1);

	[global::Android.Runtime.Register ("registerIdentityLink", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRegisterIdentityLink_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void RegisterIdentityLink (string? p0, string? p1);

	/// <summary>
	/// Takes only a listener and returns nothing. Any result reaches the caller through that
	/// listener.
	/// </summary>
	[global::Android.Runtime.Register ("retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V", "GetRetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? p0);

	[global::Android.Runtime.Register ("setAppLimitAdTracking", "(Z)V", "GetSetAppLimitAdTracking_ZHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void SetAppLimitAdTracking (bool p0);

	/// <summary>
	/// LogLevel is a bound Java class, not a C# enum, and the parameter may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setLogLevel", "(Lcom/valnolor/tracker/log/LogLevel;)V", "GetSetLogLevel_Lcom_valnolor_tracker_log_LogLevel_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void SetLogLevel (global::Com.Valnolor.Tracker.Log.LogLevel? p0);

	[global::Android.Runtime.Register ("setPrivacyProfileStatus", "(Ljava/lang/String;Z)V", "GetSetPrivacyProfileStatus_Ljava_lang_String_ZHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void SetPrivacyProfileStatus (string? p0, bool p1);

	[global::Android.Runtime.Register ("setSleep", "(Z)V", "GetSetSleep_ZHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void SetSleep (bool p0);

	/// <summary>
	/// shutdown takes an Android Context and a primitive Z flag.
	/// </summary>
	[global::Android.Runtime.Register ("shutdown", "(Landroid/content/Context;Z)V", "GetShutdown_Landroid_content_Context_ZHandler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void Shutdown (global::Android.Content.Context? p0, bool p1);

	/// <summary>
	/// startWithAppGuid and startWithPartnerName share the JNI signature (Context, String)V. They
	/// are told apart only by their Java names, so they cannot be C# overloads of one method.
	/// </summary>
	[global::Android.Runtime.Register ("startWithAppGuid", "(Landroid/content/Context;Ljava/lang/String;)V", "GetStartWithAppGuid_Landroid_content_Context_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void StartWithAppGuid (global::Android.Content.Context? p0, string? p1);

	/// <summary>
	/// The same signature as StartWithAppGuid, bound to a different Java method.
	/// </summary>
	[global::Android.Runtime.Register ("startWithPartnerName", "(Landroid/content/Context;Ljava/lang/String;)V", "GetStartWithPartnerName_Landroid_content_Context_Ljava_lang_String_Handler:Com.Valnolor.Tracker.ITrackerApiInvoker, PridaTix")]
	void StartWithPartnerName (global::Android.Content.Context? p0, string? p1);
}
