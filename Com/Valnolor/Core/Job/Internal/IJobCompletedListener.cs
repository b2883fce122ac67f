using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.job.internal']/interface[@name='JobCompletedListener']"
	[Register ("com/valnolor/core/job/internal/JobCompletedListener", "", "Com.Valnolor.Core.Job.Internal.IJobCompletedListenerInvoker")]
	public partial interface IJobCompletedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/interface[@name='JobCompletedListener']/method[@name='onJobCompleted']"
		[Register ("onJobCompleted", "(Lcom/valnolor/core/job/internal/JobApi;Z)V", "GetOnJobCompleted_Lcom_valnolor_core_job_internal_JobApi_ZHandler:Com.Valnolor.Core.Job.Internal.IJobCompletedListenerInvoker, PridaTix")]
		void OnJobCompleted (global::Com.Valnolor.Core.Job.Internal.IJobApi? p0, bool p1);
	}
}
