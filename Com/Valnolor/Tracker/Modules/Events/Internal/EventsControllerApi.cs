using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Modules.Events.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.events.internal']/interface[@name='EventsControllerApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/modules/events/internal/EventsControllerApi", "", "Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApiInvoker")]
public interface IEventsControllerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.events.internal']/interface[@name='EventsControllerApi']/method[@name='sendEvent' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
	[Register ("sendEvent", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApiInvoker, PridaTix")]
	void SendEvent (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0);
}
