/*
 * Exposes a Java controller object to C# as a sealed managed wrapper that keeps no state of its
 * own beyond the Java reference. Each property and method forwards to the Java method of the same
 * name through the shared static _members table. The method is chosen by a "name.signature" id
 * string and called nonvirtually, so the Java class's own implementation runs. Arguments go into a
 * stack-allocated JNI argument array in signature order. C# strings become temporary Java strings
 * that are freed afterwards, object arguments are kept alive until the call returns, and returned
 * objects come back as managed wrappers that take over the returned local reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.Runtime;
using Java.Interop;

using JniPeerMembers = Java.Interop.JniPeerMembers;
using JniPeerMemberss = Android.Runtime.XAPeerMembers;

namespace Com.Valnolor.Tracker.Controller.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/class[@name='Controller']"
    [global::Android.Runtime.Register("com/valnolor/tracker/controller/internal/Controller", DoNotGenerateAcw = true)]
    public sealed class Controller : global::Java.Lang.Object, global::Com.Valnolor.Core.Activity.Internal.IActivityMonitorChangedListener, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener, global::Com.Valnolor.Core.Job.Internal.IJobCompletedListener, global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener, global::Com.Valnolor.Core.Task.Manager.Internal.IUncaughtExceptionHandler, global::Com.Valnolor.Tracker.Attribution.Internal.IAttributionControllerApi, global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener, global::Com.Valnolor.Tracker.Controller.Internal.IControllerApi, global::Com.Valnolor.Tracker.Deeplinks.Internal.IDeeplinksControllerApi, global::Com.Valnolor.Tracker.Internal.ITrackerControllerApi, global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi, global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApi, global::Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi, global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener, global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener, global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener
    {
		/// <summary>
		/// Handle of the Java class this wrapper binds, read from _members; the new modifier hides
		/// the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same static member table that every call in this
		/// class uses to find its Java methods.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MethodDocumentation", "SA1611:ElementParametersMustBeDocumented", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Maintainability", "CA1707:Remove the underscores from member name", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper is bound to; it comes from _members, so it is
		/// the same handle class_ref returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is typeof(Controller).
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over that
		/// reference or only borrows it. This internal constructor is the only one the class
		/// declares, so no code here creates a new Java controller object.
		/// </summary>
		internal Controller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type from the Java class name and typeof(Controller). Every property and
		/// method resolves its Java method through this table by its id string, so an id that does
		/// not match the Java name and signature exactly fails only when that member is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/Controller", typeof (Controller));

		public unsafe global::Com.Valnolor.Tracker.Attribution.IAttributionApi Attribution
		{
			[Register ("getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;", "")]
			get
			{
				// The id joins the Java method name and its JNI signature; a getter with no
				// parameters passes null instead of an argument array.
				const string __id = "getAttribution.()Lcom/valnolor/tracker/attribution/AttributionApi;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        public unsafe global::Android.Content.Context Context
		{
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get
			{
				const string __id = "getContext.()Landroid/content/Context;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        public unsafe string DeviceId
		{
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get
			{
				const string __id = "getDeviceId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				// GetString converts the returned java.lang.String to a C# string, and
				// TransferLocalRef has it release the local reference afterwards.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("handlePushOpen", "(Ljava/lang/String;)V", "")]
		public unsafe void HandlePushOpen (string? campaignInfo)
		{
			const string __id = "handlePushOpen.(Ljava/lang/String;)V";
			// The C# string is copied into a new Java string held as a local reference. The
			// finally block deletes it even when the Java call throws, so repeated calls do not
			// pile up local references.
			IntPtr native_campaignInfo = JNIEnv.NewString (campaignInfo);
			try {
				// One slot per Java parameter, in signature order; stackalloc keeps the array on
				// this stack frame with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_campaignInfo);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignInfo);
			}
		}

		[Register ("onActivityActiveChanged", "(Z)V", "")]
		public unsafe void OnActivityActiveChanged (bool active)
		{
			const string __id = "onActivityActiveChanged.(Z)V";

			// A boolean needs no conversion or cleanup, so unlike the methods that take objects or
			// strings there is no try/finally here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (active);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("onActivityResumed", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityResumed (global::Android.App.Activity? activity)
		{
			const string __id = "onActivityResumed.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Activity wrapper reachable until the Java call finishes, so it
				// cannot be collected, and its handle released, while Java still uses it.
				GC.KeepAlive (activity);
			}
		}

		[Register ("onAppLimitAdTrackingChangedListener", "(Z)V", "")]
		public unsafe void OnAppLimitAdTrackingChangedListener (bool appLimitAdTracking)
		{
			const string __id = "onAppLimitAdTrackingChangedListener.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (appLimitAdTracking);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("onIdentityRegistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V", "")]
		public unsafe void OnIdentityRegistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? identity, string? name)
		{
			const string __id = "onIdentityRegistered.(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Slot 0 is the identity object and slot 1 the name string, matching the parameter
				// order in the signature; swapping them would pass the wrong types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (identity);
				__args [1] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanups run on success or failure: the temporary name string is freed, and
				// the identity wrapper stays reachable until this point.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (identity);
			}
		}

		[Register ("onIdentityUnregistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V", "")]
		public unsafe void OnIdentityUnregistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? identity, string? name)
		{
			const string __id = "onIdentityUnregistered.(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (identity);
				__args [1] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (identity);
			}
		}

		[Register ("onJobCompleted", "(Lcom/valnolor/core/job/internal/JobApi;Z)V", "")]
		public unsafe void OnJobCompleted (global::Com.Valnolor.Core.Job.Internal.IJobApi? job, bool success)
		{
			const string __id = "onJobCompleted.(Lcom/valnolor/core/job/internal/JobApi;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (job);
				__args [1] = new JniArgumentValue (success);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (job);
			}
		}

		[Register ("onPayloadQueueChanged", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V", "")]
		public unsafe void OnPayloadQueueChanged (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi? payloadQueue, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? action)
		{
			const string __id = "onPayloadQueueChanged.(Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (payloadQueue);
				// The action is a managed wrapper passed as a Java object reference like any other
				// peer, so it is also kept alive in the finally block.
				__args [1] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payloadQueue);
				GC.KeepAlive (action);
			}
		}

		[Register ("onPrivacyBlacklistChanged", "()V", "")]
		public unsafe void OnPrivacyBlacklistChanged ()
		{
			const string __id = "onPrivacyBlacklistChanged.()V";
			// With no parameters, null is passed in place of an argument array and there is
			// nothing to release.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("onPrivacyProfileCreated", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", "")]
		public unsafe void OnPrivacyProfileCreated (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi? privacyProfile)
		{
			const string __id = "onPrivacyProfileCreated.(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (privacyProfile);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (privacyProfile);
			}
		}

		[Register ("onPrivacyProfileStatusChanged", "(Ljava/lang/String;Z)V", "")]
		public unsafe void OnPrivacyProfileStatusChanged (string? name, bool enabled)
		{
			const string __id = "onPrivacyProfileStatusChanged.(Ljava/lang/String;Z)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Here the string is first and the boolean second, following the signature
				// (Ljava/lang/String;Z)V.
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("onProfileLoaded", "()V", "")]
		public unsafe void OnProfileLoaded ()
		{
			const string __id = "onProfileLoaded.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("onSleepChanged", "(Z)V", "")]
		public unsafe void OnSleepChanged (bool sleep)
		{
			const string __id = "onSleepChanged.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sleep);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("onUncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
		public unsafe void OnUncaughtException (global::Java.Lang.Thread? thread, global::Java.Lang.Throwable? throwable)
		{
			const string __id = "onUncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (thread);
				__args [1] = new JniArgumentValue (throwable);
				// Thread and Throwable are managed wrappers over Java objects, so their handles
				// are passed directly with no conversion.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (thread);
				GC.KeepAlive (throwable);
			}
		}

		[Register ("processDeeplink", "(Ljava/lang/String;JLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "")]
		public unsafe void ProcessDeeplink (string? path, long timeoutMillis, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? processedDeeplinkListener)
		{
			const string __id = "processDeeplink.(Ljava/lang/String;JLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				// timeoutMillis is a 64-bit long, matching J in the signature, and it is passed
				// through unchanged.
				__args [1] = new JniArgumentValue (timeoutMillis);
				__args [2] = new JniArgumentValue (processedDeeplinkListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// GC.KeepAlive covers the listener only for the length of this call.
				GC.KeepAlive (processedDeeplinkListener);
			}
		}

		[Register ("retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V", "")]
		public unsafe void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? retrievedAttributionListener)
		{
			const string __id = "retrieveAttribution.(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (retrievedAttributionListener);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (retrievedAttributionListener);
			}
		}

		[Register ("sendEvent", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
		public unsafe void SendEvent (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? initialData)
		{
			const string __id = "sendEvent.(Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (initialData);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (initialData);
			}
		}

		[Register ("setActiveStateOverride", "(Z)V", "")]
		public unsafe void SetActiveStateOverride (bool activeStateOverride)
		{
			const string __id = "setActiveStateOverride.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (activeStateOverride);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setPushEnabled", "(Z)V", "")]
		public unsafe void SetPushEnabled (bool pushEnabled)
		{
			const string __id = "setPushEnabled.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pushEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setPushToken", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPushToken (string? token)
		{
			const string __id = "setPushToken.(Ljava/lang/String;)V";
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		[Register ("shutdown", "(Z)V", "")]
		public unsafe void Shutdown (global::System.Boolean deleteSdkData)
		{
			const string __id = "shutdown.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (deleteSdkData);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			// The JNI call returns only when the Java start method returns, and like every call
			// here it runs on the calling thread.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
