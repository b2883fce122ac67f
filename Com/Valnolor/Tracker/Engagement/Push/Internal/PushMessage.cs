/*
 * Gives .NET a wrapper type for a Java class that has no callable members here. It carries only
 * the peer plumbing: a shared _members table, a class handle and threshold overrides. With these,
 * the runtime can represent such Java objects as PushMessage.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement.Push.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.engagement.push.internal']/class[@name='PushMessage']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/internal/PushMessage", DoNotGenerateAcw=true)]
	public sealed partial class PushMessage : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/push/internal/PushMessage", typeof (PushMessage));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The sole constructor is internal and the class sealed, so outside code cannot create or
		/// extend one. The partial modifier lets other declarations of this class add members.
		/// </summary>
		internal PushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
