/*
 * Exposes the Java enum DataPointLocation to managed code as a sealed Java.Lang.Enum wrapper. Its
 * two constants and the valueOf and values statics are all read by calling into the Java class
 * through the static _members table. That table resolves fields and methods by name plus JNI
 * signature. Each result comes back as a JNI local reference that GetObject or JNIEnv.GetArray
 * takes over with TransferLocalRef, so callers never release a handle themselves. The sole
 * constructor is internal and only adopts an existing Java reference, so instances come from these
 * static members.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath enum reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/enum[@name='DataPointLocation']"

namespace Com.Valnolor.Tracker.Datapoint.Internal {
	/// <java-name>
	/// com/valnolor/tracker/datapoint/internal/DataPointLocation
	/// </java-name>
	[Register ("com/valnolor/tracker/datapoint/internal/DataPointLocation", DoNotGenerateAcw=true)]
	public sealed class DataPointLocation : global::Java.Lang.Enum {
		[Register ("Data")]
		public static DataPointLocation Data {
			get {
				// Reads the Java static field named Data using its type descriptor. The returned
				// local reference is handed to GetObject, which takes ownership and frees it.
				// Nothing is cached here, so every read of the property goes back to Java.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation>(_members.StaticFields.GetObjectValue ("Data.Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Envelope")]
		public static DataPointLocation Envelope {
			get {
				// Same path as Data, for the static field named Envelope.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation>(_members.StaticFields.GetObjectValue ("Envelope.Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java enum class, read from the shared _members table for internal
		/// callers that need the class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether to adopt, copy
		/// or leave that reference.
		/// </summary>
		internal DataPointLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation ValueOf (string? name)
		{
			// The managed name becomes a Java string local reference, which the finally block
			// deletes after the call whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key string pairs the Java method name with its JNI signature, which _members
				// uses to find the static valueOf method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation[] Values ()
		{
			const string __id = "values.()[Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array of constants is converted into a managed DataPointLocation array,
				// and TransferLocalRef releases the array's local reference.
				return (global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation));
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type and serves every field, method and class
		/// lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointLocation", typeof (DataPointLocation));
	}
}
