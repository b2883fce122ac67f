/*
 * Binds a Java class to C# as a managed peer. Each method packs its C# arguments into JNI values,
 * calls the matching Java method through the shared static _members table, and then frees or pins
 * what it created. The public constructor creates a new Java object, and the internal one adopts a
 * reference that already exists. Either way Handle must be bound before any other method is
 * called, because every call passes this as the target. Strings and lists are copied into Java
 * local references that are deleted in finally blocks. Object arguments go by their existing
 * handle and are kept alive with GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal;

/// <summary>
/// The attribute ties this type to the JNI class name shown. DoNotGenerateAcw=true means no Java
/// callable wrapper is produced for it, so the Java class must already exist at runtime.
/// </summary>
[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionInstance", DoNotGenerateAcw=true)]
public sealed class DataPointCollectionInstance : global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointCollection, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi {
	/// <summary>
	/// Returns the JNI class handle resolved by _members. The new modifier hides the base class's
	/// class_ref, so code in this type gets this class rather than DataPointCollection.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning this type's member table makes lookups made by inherited Java.Lang.Object code
	/// resolve against this Java class instead of the base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell inherited binding code which Java class and managed
	/// type this peer stands for. Both come from _members, so they always agree with each other.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// This is the managed type stored in _members, which is typeof(DataPointCollectionInstance).
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts a Java object that already exists instead of creating one. The transfer value states
	/// whether this peer takes over the reference, as with TransferLocalRef, or leaves it with the
	/// caller, as with DoNotTransfer.
	/// </summary>
	internal DataPointCollectionInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Static table keyed by the JNI class name. Each __id string below is looked up here to find
	/// its Java method, so the class name and every signature must match the Java class exactly or
	/// the lookup fails at runtime.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointCollectionInstance", typeof (DataPointCollectionInstance));

	/// <summary>
	/// Passing IntPtr.Zero to the base constructor leaves the peer unbound, so the body below can
	/// create the Java object itself.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DataPointCollectionInstance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound to this peer. Returning early
		// keeps the constructor from replacing that object with a second one.
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference reference;
		// Begins creating the Java object for the no-argument constructor signature ()V and yields
		// a local reference to it.
		reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// SetHandle must run before FinishCreateInstance so that this is bound to the new object.
		// TransferLocalRef hands the local reference to the peer, which then owns and releases it.
		SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes creation for the ()V constructor, with this already bound to the object.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Calls the Java method a with no arguments. The nonvirtual call runs this class's own Java
	/// implementation even if a Java subclass overrides it.
	/// </summary>
	[global::Android.Runtime.Register ("a", "()[Lcom/valnolor/tracker/datapoint/internal/DataPointApi;", "")]
	protected sealed override unsafe global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi[] A ()
	{
		const string __id = "a.()[Lcom/valnolor/tracker/datapoint/internal/DataPointApi;";

		// __rm is a local reference to the Java array that the method returns.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// GetArray builds a managed IDataPointApi[] from the Java array. TransferLocalRef frees
		// the array's local reference after conversion, so the caller is left holding no JNI
		// reference.
		return (global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi));
	}

	/// <summary>
	/// Forwards eight values to the Java method a in signature order: a context, payload metadata,
	/// a flag, three string lists and two JSON objects. It returns nothing, so its only effect is
	/// whatever the Java side does with them.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
	protected sealed override unsafe void A (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, bool p2, global::System.Collections.Generic.IList<string>? p3, global::System.Collections.Generic.IList<string>? p4, global::System.Collections.Generic.IList<string>? p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p7)
	{
		// The key joins the name a with its full JNI signature. That signature is what tells this
		// overload apart from the two other methods named a.
		const string __id = "a.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
		// Each IList<string> is turned into a local JNI reference to a Java list, and a null list
		// gives IntPtr.Zero, which Java receives as null. All three handles are deleted in the
		// finally block.
		IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
		IntPtr native_p4 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
		IntPtr native_p5 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p5);
		try {
			// stackalloc keeps the eight argument slots on the stack. Slot order must follow the
			// signature; for example, slot 2 is the Z parameter, so it must carry the bool.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			// A wrapped Java object is passed by its Handle, and a null argument becomes
			// IntPtr.Zero so that Java sees null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The bool is passed as a JNI boolean value, so no reference is created and none needs
			// freeing.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (native_p4);
			__args [5] = new JniArgumentValue (native_p5);
			__args [6] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			__args [7] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			// This is a nonvirtual void call, so no result is read back.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Local references are freed here even if the Java call throws. Without this, repeated
			// calls would keep growing the thread's JNI local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			// KeepAlive keeps each managed wrapper reachable until the call has returned, so the
			// Java object behind a handle passed above can't be released mid-call. p2 is a bool
			// and needs no KeepAlive.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			global::System.GC.KeepAlive (p7);
		}
	}

	/// <summary>
	/// Passes a context, payload metadata and a string to the Java method a, then wraps the JSON
	/// element it returns.
	/// </summary>
	[global::Android.Runtime.Register ("a", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
	protected sealed override unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi A (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, string? p2)
	{
		const string __id = "a.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;";
		// NewString copies the C# string into a new Java string held by a local reference. A null
		// string maps to IntPtr.Zero.
		IntPtr native_p2 = JNIEnv.NewString (p2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (native_p2);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject wraps the returned reference in a managed IJsonElementApi peer and takes
			// over the local reference; a null Java result yields null. The return value is fully
			// built before the finally block runs.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the string reference was created here, so it is the only one deleted. The
			// handles for p0 and p1 belong to their wrappers, which are kept alive instead.
			JNIEnv.DeleteLocalRef (native_p2);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setAppGuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setAppGuid", "(Ljava/lang/String;)V", "")]
	public unsafe void SetAppGuid (string? appGuid)
	{
		// Sends one string to the Java setter. The string is copied into a Java local reference,
		// and null arrives as Java null.
		const string __id = "setAppGuid.(Ljava/lang/String;)V";
		IntPtr native_appGuid = JNIEnv.NewString (appGuid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_appGuid);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Deleted in finally so the reference is freed even if the Java call throws. The
			// managed string needs no KeepAlive because Java has its own copy.
			JNIEnv.DeleteLocalRef (native_appGuid);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setAppLimitAdTracking' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
	[global::Android.Runtime.Register ("setAppLimitAdTracking", "(Ljava/lang/Boolean;)V", "")]
	public unsafe void SetAppLimitAdTracking (global::Java.Lang.Boolean? appLimitAdTracking)
	{
		// The parameter is a boxed Java Boolean, so callers can pass null, which Java receives as
		// null, as well as true or false.
		const string __id = "setAppLimitAdTracking.(Ljava/lang/Boolean;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (appLimitAdTracking == null ? IntPtr.Zero : ((global::Java.Lang.Object) appLimitAdTracking).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Boolean wrapper reachable until the call returns, so its handle stays
			// valid for the whole call.
			global::System.GC.KeepAlive (appLimitAdTracking);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setCustomDeviceIdentifiers' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
	[global::Android.Runtime.Register ("setCustomDeviceIdentifiers", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
	public unsafe void SetCustomDeviceIdentifiers (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? customDeviceIdentifiers)
	{
		// The JSON object is not copied; Java receives a reference to the same object the managed
		// wrapper refers to.
		const string __id = "setCustomDeviceIdentifiers.(Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (customDeviceIdentifiers == null ? IntPtr.Zero : ((global::Java.Lang.Object) customDeviceIdentifiers).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the wrapper reachable until the Java call has finished with its handle.
			global::System.GC.KeepAlive (customDeviceIdentifiers);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setDeeplinks' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.deeplinks.internal.InstantAppDeeplinkApi']]"
	[global::Android.Runtime.Register ("setDeeplinks", "(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V", "")]
	public unsafe void SetDeeplinks (global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi? deeplinks)
	{
		// Follows the same pattern as the other object setters: the handle is passed as it is,
		// null becomes Java null, and the wrapper is kept alive in finally.
		const string __id = "setDeeplinks.(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (deeplinks == null ? IntPtr.Zero : ((global::Java.Lang.Object) deeplinks).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (deeplinks);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)V", "")]
	public unsafe void SetDeviceId (string? deviceId)
	{
		// The string is copied with NewString, so later changes on either side are not shared
		// between them.
		const string __id = "setDeviceId.(Ljava/lang/String;)V";
		IntPtr native_deviceId = JNIEnv.NewString (deviceId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_deviceId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_deviceId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setHuaweiReferrer' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.huaweireferrer.internal.HuaweiReferrerApi']]"
	[global::Android.Runtime.Register ("setHuaweiReferrer", "(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V", "")]
	public unsafe void SetHuaweiReferrer (global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi? huaweiReferrer)
	{
		// The argument must be a Java.Lang.Object wrapper. Reaching its Handle needs that cast,
		// which throws InvalidCastException for any other implementation of the interface.
		const string __id = "setHuaweiReferrer.(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (huaweiReferrer == null ? IntPtr.Zero : ((global::Java.Lang.Object) huaweiReferrer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (huaweiReferrer);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setIdentityLink' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
	[global::Android.Runtime.Register ("setIdentityLink", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
	public unsafe void SetIdentityLink (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? identityLink)
	{
		// Passes the JSON object by reference, as the other JSON setter does.
		const string __id = "setIdentityLink.(Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (identityLink == null ? IntPtr.Zero : ((global::Java.Lang.Object) identityLink).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (identityLink);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setInstallReferrer' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.installreferrer.internal.InstallReferrerApi']]"
	[global::Android.Runtime.Register ("setInstallReferrer", "(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V", "")]
	public unsafe void SetInstallReferrer (global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi? installReferrer)
	{
		// The argument's handle is passed to Java as it is, and null becomes a Java null.
		const string __id = "setInstallReferrer.(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (installReferrer == null ? IntPtr.Zero : ((global::Java.Lang.Object) installReferrer).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (installReferrer);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setInstanceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setInstanceId", "(Ljava/lang/String;)V", "")]
	public unsafe void SetInstanceId (string? instanceId)
	{
		// The string becomes a Java local reference that lives only for the length of this call.
		const string __id = "setInstanceId.(Ljava/lang/String;)V";
		IntPtr native_instanceId = JNIEnv.NewString (instanceId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_instanceId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Freed in finally, so the reference is released on both success and exception.
			JNIEnv.DeleteLocalRef (native_instanceId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setLastInstall' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.install.internal.LastInstallApi']]"
	[global::Android.Runtime.Register ("setLastInstall", "(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V", "")]
	public unsafe void SetLastInstall (global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi? lastInstall)
	{
		// Object setter: the argument is passed by handle and its wrapper is kept alive until the
		// call returns.
		const string __id = "setLastInstall.(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (lastInstall == null ? IntPtr.Zero : ((global::Java.Lang.Object) lastInstall).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (lastInstall);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setPartnerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setPartnerName", "(Ljava/lang/String;)V", "")]
	public unsafe void SetPartnerName (string? partnerName)
	{
		// String setter: the argument is copied to Java, passed, then its local reference is
		// deleted.
		const string __id = "setPartnerName.(Ljava/lang/String;)V";
		IntPtr native_partnerName = JNIEnv.NewString (partnerName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_partnerName);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_partnerName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setPlatform' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setPlatform", "(Ljava/lang/String;)V", "")]
	public unsafe void SetPlatform (string? platform)
	{
		// The signature here takes a java.lang.String, so the argument is converted with NewString
		// rather than passed as a handle.
		const string __id = "setPlatform.(Ljava/lang/String;)V";
		IntPtr native_platform = JNIEnv.NewString (platform);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_platform);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_platform);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;)V", "")]
	public unsafe void SetPushToken (string? pushToken)
	{
		// A null string reaches Java as null, because NewString returns IntPtr.Zero for it.
		const string __id = "setPushToken.(Ljava/lang/String;)V";
		IntPtr native_pushToken = JNIEnv.NewString (pushToken);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pushToken);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_pushToken);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setSdkBuildDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setSdkBuildDate", "(Ljava/lang/String;)V", "")]
	public unsafe void SetSdkBuildDate (string? sdkBuildDate)
	{
		// The value is passed as a plain Java string; nothing in this method checks its format.
		const string __id = "setSdkBuildDate.(Ljava/lang/String;)V";
		IntPtr native_sdkBuildDate = JNIEnv.NewString (sdkBuildDate);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_sdkBuildDate);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_sdkBuildDate);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setSdkProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setSdkProtocol", "(Ljava/lang/String;)V", "")]
	public unsafe void SetSdkProtocol (string? sdkProtocol)
	{
		// The __id key must match the Java name and signature exactly for the lookup in _members
		// to succeed.
		const string __id = "setSdkProtocol.(Ljava/lang/String;)V";
		IntPtr native_sdkProtocol = JNIEnv.NewString (sdkProtocol);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_sdkProtocol);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_sdkProtocol);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setSdkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setSdkVersion", "(Ljava/lang/String;)V", "")]
	public unsafe void SetSdkVersion (string? sdkVersion)
	{
		// The string is copied to Java, the setter is invoked nonvirtually, and the local
		// reference is released.
		const string __id = "setSdkVersion.(Ljava/lang/String;)V";
		IntPtr native_sdkVersion = JNIEnv.NewString (sdkVersion);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_sdkVersion);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_sdkVersion);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollectionInstance']/method[@name='setStartCount' and count(parameter)=1 and parameter[1][@type='long']]"
	[global::Android.Runtime.Register ("setStartCount", "(J)V", "")]
	public unsafe void SetStartCount (long startCount)
	{
		// long maps to the JNI J type, a 64-bit value, so the full range passes unchanged. No
		// reference is created and no wrapper needs keeping alive, so this method has no
		// try/finally.
		const string __id = "setStartCount.(J)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (startCount);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

}
