/*
 * Wraps a Java object that exposes its data through `ILastInstallApi`. Instances come from three
 * static factories: one with no arguments, one from a payload, a count and a flag, and one from a
 * JSON object. `ToJson` turns an instance back into a JSON object, and `DeviceId` reads a string
 * from it. Every call finds its Java method by a "name.signature" key in the shared `_members`
 * table. Arguments are packed into a stack-allocated JNI argument array. Each returned local
 * reference is handed to a managed wrapper that takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Install.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/install/internal/LastInstall", DoNotGenerateAcw=true)]
	public sealed class LastInstall : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi {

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
		/// This wraps an existing Java reference. `transfer` tells the base class whether to take
		/// over, copy or leave that reference alone.
		/// </summary>
		internal LastInstall (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is the lookup table for every static and instance call below, bound to the Java
		/// class name given here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/tracker/install/internal/LastInstall", typeof (LastInstall));

		public unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				// The call is non-virtual, so the Java `getDeviceId` of this exact class runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets `GetString` copy the Java string into a .NET string and
				// then release the local reference, so nothing leaks per call.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/valnolor/tracker/install/internal/LastInstallApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi Build ()
		{
			const string __id = "build.()Lcom/valnolor/tracker/install/internal/LastInstallApi;";
			try {
				// The method takes no parameters, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `GetObject` wraps the returned handle as an `ILastInstallApi` peer and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']/method[@name='buildWithInstall' and count(parameter)=3 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadApi'] and parameter[2][@type='long'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("buildWithInstall", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;JZ)Lcom/valnolor/tracker/install/internal/LastInstallApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi BuildWithInstall (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi install, long installCount, bool sdkDisabled)
		{
			const string __id = "buildWithInstall.(Lcom/valnolor/tracker/payload/internal/PayloadApi;JZ)Lcom/valnolor/tracker/install/internal/LastInstallApi;";
			try {
				// There are three slots, ordered to match the signature "(PayloadApi; J; Z)":
				// payload handle, long count, boolean flag.
				var __a = stackalloc JniArgumentValue [3];
				// A null `install` becomes `IntPtr.Zero`, which Java receives as null. A non-null
				// value must be a `Java.Lang.Object`; otherwise the cast throws
				// `InvalidCastException` before any Java call.
				__a [0] = new JniArgumentValue ((install == null) ? IntPtr.Zero : ((global::Java.Lang.Object) install).Handle);
				__a [1] = new JniArgumentValue (installCount);
				__a [2] = new JniArgumentValue (sdkDisabled);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping `install` reachable until the call returns stops the GC from collecting
				// the wrapper and releasing its Java reference while its handle is still in use.
				global::System.GC.KeepAlive (install);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']/method[@name='buildWithJson' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[global::Android.Runtime.Register ("buildWithJson", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/tracker/install/internal/LastInstallApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi BuildWithJson (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi json)
		{
			const string __id = "buildWithJson.(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/tracker/install/internal/LastInstallApi;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null `json` is passed as Java null. A non-null one is unwrapped to its JNI
				// handle through the `Java.Lang.Object` cast.
				__a [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// `json` is kept alive for the same reason as `install` above: its handle must
				// stay valid until the Java call finishes.
				global::System.GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.install.internal']/class[@name='LastInstall']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			const string __id = "toJson.()Lcom/valnolor/core/json/internal/JsonObjectApi;";
			// This is a non-virtual instance call with no arguments. The returned local reference
			// is wrapped as an `IJsonObjectApi`, and the wrapper owns it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
