/*
 * Wraps a Java job object so managed code can hold it and call it. Each member forwards to the
 * Java method with the same name and signature through the shared `_members` table and returns the
 * Java result unchanged. The three overrides give the base `Job` type its start condition, its
 * start delay and its action. All three use non-virtual invocation, so they run this class's own
 * Java implementation even if a Java subclass overrides the method.
 */
using System;

namespace Com.Valnolor.Tracker.Install.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/install/internal/JobUpdateInstall", 
	                                   DoNotGenerateAcw=true)]
	public sealed class JobUpdateInstall : global::Com.Valnolor.Core.Job.Internal.Job {

		/// <summary>
		/// This returns the same JNI class handle as `ThresholdClass`, resolved once through
		/// `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This only wraps an existing Java object. `transfer` decides whether the wrapper takes
		/// over, copies or leaves alone the JNI reference it is given.
		/// </summary>
		internal JobUpdateInstall (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every invocation below looks up its Java method in this table by a "name.signature"
		/// string keyed to this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/tracker/install/internal/JobUpdateInstall", typeof (JobUpdateInstall));

		protected override unsafe bool IsJobNeedsToStart {
			[global::Android.Runtime.Register ("isJobNeedsToStart", "()Z", "")]
			get {
				const string __id = "isJobNeedsToStart.()Z";
				// The signature "()Z" means no arguments and a Java boolean result, so the
				// argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		protected override unsafe long JobStartDelayMillis {
			[global::Android.Runtime.Register ("getJobStartDelayMillis", "()J", "")]
			get {
				const string __id = "getJobStartDelayMillis.()J";
				// The signature "()J" returns a 64-bit Java long, which maps directly to the C#
				// `long` returned here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("doJobAction", "()V", "")]
		protected sealed override unsafe void DoJobAction ()
		{
			const string __id = "doJobAction.()V";
			// There are no parameters and nothing comes back, so a null argument pointer is passed
			// and the result is discarded.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
