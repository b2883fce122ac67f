using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.job.internal']/interface[@name='JobApi']"
	[Register ("com/valnolor/core/job/internal/JobApi", "", "Com.Valnolor.Core.Job.Internal.IJobApiInvoker")]
	public partial interface IJobApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
