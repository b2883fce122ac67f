using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Activity.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.activity.internal']/interface[@name='ActivityMonitorChangedListener']"
	[Register ("com/valnolor/core/activity/internal/ActivityMonitorChangedListener", "", "Com.Valnolor.Core.Activity.Internal.IActivityMonitorChangedListenerInvoker")]
	public partial interface IActivityMonitorChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.activity.internal']/interface[@name='ActivityMonitorChangedListener']/method[@name='onActivityActiveChanged']"
		[Register ("onActivityActiveChanged", "(Z)V", "GetOnActivityActiveChanged_ZHandler:Com.Valnolor.Core.Activity.Internal.IActivityMonitorChangedListenerInvoker, PridaTix")]
		void OnActivityActiveChanged (bool p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.activity.internal']/interface[@name='ActivityMonitorChangedListener']/method[@name='onActivityResumed']"
		[Register ("onActivityResumed", "(Landroid/app/Activity;)V", "GetOnActivityResumed_Landroid_app_Activity_Handler:Com.Valnolor.Core.Activity.Internal.IActivityMonitorChangedListenerInvoker, PridaTix")]
		void OnActivityResumed (global::Android.App.Activity? p0);
	}
}
