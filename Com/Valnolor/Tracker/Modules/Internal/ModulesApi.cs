/*
 * Binds a Java interface that tracks which tracker modules are present. Engagement and events
 * controllers are passed in through RegisterEngagement and RegisterEvents. Two boolean properties
 * report whether each one has been registered, and Reset takes no arguments. The register methods
 * take non-nullable controller types, so a controller is expected rather than null. Every call
 * goes through the Java name and JNI signature given in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Modules.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/modules/internal/ModulesApi", "", "Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker")]
public interface IModulesApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']/method[@name='isEngagementRegistered' and count(parameter)=0]"
	bool IsEngagementRegistered {
		// Signature ()Z returns a Java boolean, which arrives as a C# bool. The getter reads the
		// state from the Java side on each access. A value cached in managed code can therefore go
		// stale after RegisterEngagement or Reset.
		[Register ("isEngagementRegistered", "()Z", "GetIsEngagementRegisteredHandler:Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']/method[@name='isEventsRegistered' and count(parameter)=0]"
	bool IsEventsRegistered {
		// This is the same ()Z pattern as IsEngagementRegistered, but for the controller passed to
		// RegisterEvents. It is read from Java on each access.
		[Register ("isEventsRegistered", "()Z", "GetIsEventsRegisteredHandler:Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']/method[@name='registerEngagement' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.modules.engagement.internal.EngagementControllerApi']]"
	[Register ("registerEngagement", "(Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;)V", "GetRegisterEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_Handler:Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker, PridaTix")]
	void RegisterEngagement (global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']/method[@name='registerEvents' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.modules.events.internal.EventsControllerApi']]"
	[Register ("registerEvents", "(Lcom/valnolor/tracker/modules/events/internal/EventsControllerApi;)V", "GetRegisterEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_Handler:Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker, PridaTix")]
	void RegisterEvents (global::Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.internal']/interface[@name='ModulesApi']/method[@name='reset' and count(parameter)=0]"
	[Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Tracker.Modules.Internal.IModulesApiInvoker, PridaTix")]
	void Reset ();
}
