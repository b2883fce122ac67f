/*
 * Binds another Java subclass of DataPointCollection to C# as a sealed peer. The class adds no
 * methods of its own: it only forwards the two overrides of A to the Java methods named a, using
 * nonvirtual calls keyed by name and signature in _members. Construction either creates a fresh
 * Java object through the ()V constructor or adopts a reference the caller passes in. Each call
 * converts its arguments to JNI values, frees any local reference it made in finally, and keeps
 * wrapped objects alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal;

/// <summary>
/// The Java class named here must exist at runtime, because DoNotGenerateAcw suppresses a generated
/// wrapper.
/// </summary>
[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionState", DoNotGenerateAcw=true)]
public sealed class DataPointCollectionState : global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointCollection {
	/// <summary>
	/// Shadows the base class_ref with this class's own JNI class handle.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object the caller already holds a reference to.
	/// </summary>
	internal DataPointCollectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The JNI class name used for every method lookup in this type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointCollectionState", typeof (DataPointCollectionState));

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataPointCollectionState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When a Java object is already bound, construction stops here and keeps it.
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference reference;
		reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// Binds the new local reference to this peer before FinishCreateInstance; the peer then
		// owns it.
		SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	[global::Android.Runtime.Register ("a", "()[Lcom/valnolor/tracker/datapoint/internal/DataPointApi;", "")]
	protected sealed override unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi[] A ()
	{
		const string __id = "a.()[Lcom/valnolor/tracker/datapoint/internal/DataPointApi;";

		// Nonvirtual, so a Java subclass override of a is bypassed.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Converts the Java array to IDataPointApi[] and releases its local reference.
		return (global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi));
	}

	[global::Android.Runtime.Register ("a", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
	protected sealed override unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi A (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, string? p2)
	{
		const string __id = "a.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;";
		// Copies the string into a Java local reference; null gives IntPtr.Zero.
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (native_p2);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference as IJsonElementApi, taking ownership of it, before the
			// finally block runs.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The string reference is freed even if the call throws, and the two wrappers stay
			// reachable until the call ends.
			JNIEnv.DeleteLocalRef (native_p2);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

}
