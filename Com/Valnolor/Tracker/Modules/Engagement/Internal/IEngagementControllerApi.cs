using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementControllerApi']"
	[Register ("com/valnolor/tracker/modules/engagement/internal/EngagementControllerApi", "", "Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApiInvoker")]
	public partial interface IEngagementControllerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
