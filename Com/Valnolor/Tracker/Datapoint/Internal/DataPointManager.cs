/*
 * Wraps the Java class DataPointManager so managed code can obtain a manager and pass it a
 * context, payload metadata and two JSON objects through fillPayload. It also exposes the
 * manager's checks and setters for event names, keys and payload types. Build is the static entry
 * point, and it returns the Java object typed as IDataPointManagerApi. Every instance call goes
 * through _members with a key made of the Java name plus JNI signature, and uses nonvirtual
 * dispatch so the Java method defined on this exact class runs. Arguments are turned into JNI
 * references released in finally blocks, and managed argument objects are kept alive until the
 * Java call returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']"
	[Register ("com/valnolor/tracker/datapoint/internal/DataPointManager", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Class name matches java.")]
	public sealed class DataPointManager : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table for internal code
		/// that needs the class handle directly.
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
			// Hands the base class the same lookup table that every method here uses.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class's handle as the threshold class to the Java.Lang.Object base.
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
		/// Internal, so code outside the assembly cannot use new to create a manager. Wrappers
		/// arise when GetObject adopts a Java reference, for example the one returned by Build.
		/// </summary>
		internal DataPointManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. It is keyed by the JNI class name, so field,
		/// method and class lookups resolve against DataPointManager.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointManager", typeof (DataPointManager));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='getDataPointInstance' and count(parameter)=0]"
		public unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi DataPointInstance {
			[Register ("getDataPointInstance", "()Lcom/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi;", "")]
			get  {
				const string __id = "getDataPointInstance.()Lcom/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi;";
				try {
					// Calls getDataPointInstance without virtual dispatch and gets back a local
					// reference. GetObject adopts and frees that reference, returning either a
					// registered managed peer or a new wrapper typed as
					// IDataPointCollectionInstanceApi.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='build' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("build", "()Lcom/valnolor/tracker/datapoint/internal/DataPointManagerApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi Build ()
		{
			const string __id = "build.()Lcom/valnolor/tracker/datapoint/internal/DataPointManagerApi;";
			try {
				// The null argument array matches build's empty parameter list. The caller
				// receives the Java object typed only as IDataPointManagerApi.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='fillPayload' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.payload.internal.PayloadMetadataApi'] and parameter[3][@type='com.valnolor.core.json.internal.JsonObjectApi'] and parameter[4][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("fillPayload", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
		public unsafe void FillPayload (global::Android.Content.Context? context, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? payloadMetadata, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? envelope, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? data)
		{
			const string __id = "fillPayload.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
			try {
				// Reserves four stack slots, one per Java parameter: context, payload metadata,
				// envelope and data. Their order must match the signature in __id, or Java will
				// receive the wrong object for a parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as IntPtr.Zero, which Java sees as null. Any
				// other argument is passed as its peer's existing handle, so no new reference is
				// created and nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((payloadMetadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadMetadata).Handle);
				__args [2] = new JniArgumentValue ((envelope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) envelope).Handle);
				__args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Runs the Java fillPayload method on this object. Any work it does on envelope
				// and data happens in Java, on the objects behind the handles passed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds each managed peer reachable until the Java call returns. Without
				// it, a garbage collection could finalize a peer and invalidate a handle Java is
				// still using.
				GC.KeepAlive (context);
				GC.KeepAlive (payloadMetadata);
				GC.KeepAlive (envelope);
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='isEventNameAllowed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("isEventNameAllowed", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsEventNameAllowed (string? eventName)
		{
			// Creates a Java string local reference before the try, and the finally block deletes
			// it once the call has finished.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			const string __id = "isEventNameAllowed.(Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// The Z in the signature makes Java return a boolean, which is passed straight
				// back to the caller.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='isKeyAllowed' and count(parameter)=2 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadType'] and parameter[2][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("isKeyAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;Ljava/lang/String;)Z", "")]
		public unsafe bool IsKeyAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? payloadType, string? key)
		{
			// key becomes a new Java string local reference that must be deleted afterwards.
			// payloadType is passed by its existing handle and only needs KeepAlive.
			IntPtr native_key = JNIEnv.NewString (key);
			const string __id = "isKeyAllowed.(Lcom/valnolor/tracker/payload/internal/PayloadType;Ljava/lang/String;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null payloadType reaches Java as null; for example, IsKeyAllowed(null, "x")
				// sends a Java null and a new string "x".
				__args [0] = new JniArgumentValue ((payloadType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadType).Handle);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (payloadType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='isPayloadAllowed' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadType']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("isPayloadAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z", "")]
		public unsafe bool IsPayloadAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? payloadType)
		{
			const string __id = "isPayloadAllowed.(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single enum peer is passed by handle, so no local reference is created and the
				// finally block only keeps payloadType alive.
				__args [0] = new JniArgumentValue ((payloadType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payloadType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (payloadType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setEventNameBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setEventNameBlacklist", "(Ljava/util/List;)V", "")]
		public unsafe void SetEventNameBlacklist (global::System.Collections.Generic.IList<string>? eventNameBlacklist)
		{
			// ToLocalJniHandle presents the managed list to Java as a java.util.List through a
			// local reference, which the finally block deletes after the call.
			IntPtr native_eventNameBlacklist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (eventNameBlacklist);
			const string __id = "setEventNameBlacklist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventNameBlacklist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventNameBlacklist);
				// The managed list object is held reachable until the Java call has returned,
				// along with the reference created from it.
				GC.KeepAlive (eventNameBlacklist);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setGatherAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setGatherAllowed", "(Z)V", "")]
		public unsafe void SetGatherAllowed (bool gatherAllowed)
		{
			// No try/finally here, because a bool is passed by value and leaves no reference to
			// delete and no peer to keep alive.
			const string __id = "setGatherAllowed.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (gatherAllowed);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setKeyBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setKeyBlacklist", "(Ljava/util/List;)V", "")]
		public unsafe void SetKeyBlacklist (global::System.Collections.Generic.IList<string>? keyBlacklist)
		{
			// Same pattern as SetEventNameBlacklist: the string list becomes a local
			// java.util.List reference that is deleted in the finally block.
			IntPtr native_keyBlacklist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (keyBlacklist);
			const string __id = "setKeyBlacklist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyBlacklist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyBlacklist);
				GC.KeepAlive (keyBlacklist);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setKeyWhitelist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setKeyWhitelist", "(Ljava/util/List;)V", "")]
		public unsafe void SetKeyWhitelist (global::System.Collections.Generic.IList<string>? keyWhitelist)
		{
			// Follows the same list-to-reference path as the key blacklist. Only the Java method
			// named in __id differs.
			IntPtr native_keyWhitelist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (keyWhitelist);
			const string __id = "setKeyWhitelist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyWhitelist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyWhitelist);
				GC.KeepAlive (keyWhitelist);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setPayloadBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.valnolor.tracker.payload.internal.PayloadType&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setPayloadBlacklist", "(Ljava/util/List;)V", "")]
		public unsafe void SetPayloadBlacklist (global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? payloadBlacklist)
		{
			// The elements are PayloadType enum peers, so the Java list built here holds their
			// Java enum references rather than strings.
			IntPtr native_payloadBlacklist = global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.ToLocalJniHandle (payloadBlacklist);
			const string __id = "setPayloadBlacklist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payloadBlacklist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payloadBlacklist);
				GC.KeepAlive (payloadBlacklist);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setPrivacyProfileKeyBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setPrivacyProfileKeyBlacklist", "(Ljava/util/List;)V", "")]
		public unsafe void SetPrivacyProfileKeyBlacklist (global::System.Collections.Generic.IList<string>? privacyProfileKeyBlacklist)
		{
			// String list handled as in SetKeyBlacklist, and sent to
			// setPrivacyProfileKeyBlacklist.
			IntPtr native_privacyProfileKeyBlacklist = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (privacyProfileKeyBlacklist);
			const string __id = "setPrivacyProfileKeyBlacklist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_privacyProfileKeyBlacklist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_privacyProfileKeyBlacklist);
				GC.KeepAlive (privacyProfileKeyBlacklist);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointManager']/method[@name='setPrivacyProfilePayloadBlacklist' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.valnolor.tracker.payload.internal.PayloadType&gt;']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		[Register ("setPrivacyProfilePayloadBlacklist", "(Ljava/util/List;)V", "")]
		public unsafe void SetPrivacyProfilePayloadBlacklist (global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? privacyProfilePayloadBlacklist)
		{
			// PayloadType list handled as in SetPayloadBlacklist, and sent to
			// setPrivacyProfilePayloadBlacklist.
			IntPtr native_privacyProfilePayloadBlacklist = global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.ToLocalJniHandle (privacyProfilePayloadBlacklist);
			const string __id = "setPrivacyProfilePayloadBlacklist.(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_privacyProfilePayloadBlacklist);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_privacyProfilePayloadBlacklist);
				GC.KeepAlive (privacyProfilePayloadBlacklist);
			}
		}
	}
}
