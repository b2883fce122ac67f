/*
 * Exposes the Java class com.valnolor.core.json.internal.JsonType to managed code as a sealed peer
 * with no callable members of its own. It binds the JNI class, reports it to the runtime through
 * JniPeerMembers and the threshold properties, and wraps Java instances created elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Json.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonType']"
	[global::Android.Runtime.Register ("com/valnolor/core/json/internal/JsonType", DoNotGenerateAcw=true)]
	public sealed partial class JsonType : global::Java.Lang.Object {

		/// <summary>
		/// Binds the managed type to the Java class name; class_ref, ThresholdClass and
		/// ThresholdType all read their values from this member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/json/internal/JsonType", typeof (JsonType));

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
		/// Wraps an existing Java reference; transfer tells the base class whether it takes over
		/// that reference.
		/// </summary>
		internal JsonType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
