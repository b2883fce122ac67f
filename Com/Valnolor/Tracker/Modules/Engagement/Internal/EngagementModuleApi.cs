/*
 * Binds a Java interface that holds one engagement controller behind a readable and writable
 * Controller property. The Register attributes tie the getter and setter to the Java methods
 * getController and setController. Java objects that come back to managed code are wrapped by the
 * invoker type named in those attributes.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementModuleApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/modules/engagement/internal/EngagementModuleApi", "", "Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementModuleApiInvoker")]
public interface IEngagementModuleApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementModuleApi']/method[@name='getController' and count(parameter)=0]"
	Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi? Controller {
		// Signature ()L…EngagementControllerApi; takes no arguments and returns the controller.
		// The property is nullable, so a caller must check for null before using the result.
		[Register ("getController", "()Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;", "GetGetControllerHandler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementModuleApiInvoker, PridaTix")] get;
		// Signature (L…EngagementControllerApi;)V takes the controller and returns nothing. The
		// Java name and JNI signature must stay exactly as written, or the runtime cannot find the
		// Java method.
		[Register ("setController", "(Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;)V", "GetSetController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_Handler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementModuleApiInvoker, PridaTix")] set;
	}
}
