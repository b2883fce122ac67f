/*
 * Binds a Java interface that holds one events controller through the Controller property. It
 * mirrors the engagement module interface, but its type is IEventsControllerApi. The getter and
 * setter map to getController and setController.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Modules.Events.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.events.internal']/interface[@name='EventsModuleApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/modules/events/internal/EventsModuleApi", "", "Com.Valnolor.Tracker.Modules.Events.Internal.IEventsModuleApiInvoker")]
public interface IEventsModuleApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.events.internal']/interface[@name='EventsModuleApi']/method[@name='getController' and count(parameter)=0]"
	Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi? Controller {
		// Signature ()L…EventsControllerApi; returns the controller. The result may be null, so
		// check it before calling SendEvent on it.
		[Register ("getController", "()Lcom/valnolor/tracker/modules/events/internal/EventsControllerApi;", "GetGetControllerHandler:Com.Valnolor.Tracker.Modules.Events.Internal.IEventsModuleApiInvoker, PridaTix")] get;
		// Signature (L…EventsControllerApi;)V takes the controller and returns nothing.
		[Register ("setController", "(Lcom/valnolor/tracker/modules/events/internal/EventsControllerApi;)V", "GetSetController_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_Handler:Com.Valnolor.Tracker.Modules.Events.Internal.IEventsModuleApiInvoker, PridaTix")] set;
	}
}
