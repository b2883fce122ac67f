using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='ControllerApi']"
	[Register ("com/valnolor/tracker/controller/internal/ControllerApi", "", "Com.Valnolor.Tracker.Controller.Internal.IControllerApiInvoker")]
	public partial interface IControllerApi : global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionControllerApi, global::Com.Valnolor.Tracker.Deeplinks.Internal.IDeeplinksControllerApi, global::Com.Valnolor.Tracker.Internal.ITrackerControllerApi, global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApi, global::Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi {
	}
}
