/*
 * Exposes the Java LogLevel enum to managed code as six static properties: None, Error, Warn,
 * Info, Debug and Trace. Each getter reads the matching static field of the Java class through
 * _members, using an ID made of the field name and the enum's type descriptor, and wraps the
 * returned reference as a LogLevel. Nothing is cached on the managed side, so every read goes
 * through JNI. Instances come only from Java references through the internal constructor, so
 * managed code cannot create new levels.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Log {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/log/LogLevel", DoNotGenerateAcw=true)]
	public sealed partial class LogLevel : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='None']"
		[Register ("None")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? None {
			get {
				// The ID has the form "FieldName.TypeDescriptor". If either part does not match
				// the Java field, the lookup fails.
				const string __id = "None.Lcom/valnolor/tracker/log/LogLevel;";

				// Reads the static field on every access; the other five getters repeat this with
				// their own field name.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue returns a local reference, which TransferLocalRef hands over to
				// the wrapper to own and release.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='Error']"
		[Register ("Error")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? Error {
			get {
				const string __id = "Error.Lcom/valnolor/tracker/log/LogLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='Warn']"
		[Register ("Warn")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? Warn {
			get {
				const string __id = "Warn.Lcom/valnolor/tracker/log/LogLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='Info']"
		[Register ("Info")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? Info {
			get {
				const string __id = "Info.Lcom/valnolor/tracker/log/LogLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='Debug']"
		[Register ("Debug")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? Debug {
			get {
				const string __id = "Debug.Lcom/valnolor/tracker/log/LogLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.tracker.log']/class[@name='LogLevel']/field[@name='Trace']"
		[Register ("Trace")]
		public static global::Com.Valnolor.Tracker.Log.LogLevel? Trace {
			get {
				const string __id = "Trace.Lcom/valnolor/tracker/log/LogLevel;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Log.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static metadata for the Java enum class, shared by all field reads and by class_ref,
		/// ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/log/LogLevel", typeof (LogLevel));

		/// <summary>
		/// "new" hides the class_ref inherited from the base type, so code in this type gets the
		/// LogLevel class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static metadata, so every LogLevel instance resolves members
			// against the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the invoker types, which use each object's runtime class, this returns the
			// enum class from the static metadata, the same for all instances.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered for the Java enum class, taken from the same metadata.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so LogLevel values come from the static getters or from the runtime wrapping a
		/// Java reference. Ownership of the reference follows the transfer argument.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
