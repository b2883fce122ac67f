/*
 * Wraps a Java enum of job states. The static properties read enum constants from Java static
 * fields, ValueOf looks one up by name, and Values returns all constants; each result arrives as a
 * JobState wrapper around a Java reference. Instances are only created from existing Java
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']"
	[Register ("com/valnolor/core/job/internal/JobState", DoNotGenerateAcw=true)]
	public sealed class JobState : global::Java.Lang.Enum {

		/// <summary>
		/// Caches the Java enum class and the IDs of its static fields and methods; every member
		/// below looks its target up by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/job/internal/JobState", typeof (JobState));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']/field[@name='Completed']"
		[Register ("Completed")]
		public static global::Com.Valnolor.Core.Job.Internal.JobState? Completed {
			// Each read does a JNI static field lookup and wraps the returned local reference.
			// Nothing is cached here, so code that reads a constant often can keep the value it
			// got.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.JobState> (_members.StaticFields.GetObjectValue ("Completed.Lcom/valnolor/core/job/internal/JobState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']/field[@name='Pending']"
		[Register ("Pending")]
		public static global::Com.Valnolor.Core.Job.Internal.JobState? Pending {
			// Read the same way as Completed, by its own field key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.JobState> (_members.StaticFields.GetObjectValue ("Pending.Lcom/valnolor/core/job/internal/JobState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']/field[@name='Started']"
		[Register ("Started")]
		public static global::Com.Valnolor.Core.Job.Internal.JobState? Started {
			// Read the same way as Completed, by its own field key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.JobState> (_members.StaticFields.GetObjectValue ("Started.Lcom/valnolor/core/job/internal/JobState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java JobState enum class.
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
		/// Internal, so callers get JobState values only from the static properties, ValueOf,
		/// Values, or Java results.
		/// </summary>
		internal JobState (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/valnolor/core/job/internal/JobState;", "")]
		public static unsafe global::Com.Valnolor.Core.Job.Internal.JobState? ValueOf (string name)
		{
			// Java's Enum.valueOf needs the exact, case-sensitive constant name. An unknown name
			// makes it throw IllegalArgumentException, and a null name, passed as a Java null,
			// makes it throw NullPointerException; both reach the caller as managed exceptions.
			// The local string is still freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, so no instance is passed; only the name argument goes to Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valnolor/core/job/internal/JobState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.JobState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='JobState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/valnolor/core/job/internal/JobState;", "")]
		public static unsafe global::Com.Valnolor.Core.Job.Internal.JobState?[]? Values ()
		{
			// Java's values returns a new array of the constants in declaration order.
			// JNIEnv.GetArray builds a managed JobState array from it, and TransferLocalRef
			// releases the Java array reference afterwards.
			return (global::Com.Valnolor.Core.Job.Internal.JobState?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/valnolor/core/job/internal/JobState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valnolor.Core.Job.Internal.JobState));
		}
	}
}
