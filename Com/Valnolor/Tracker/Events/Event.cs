/*
 * Wraps a Java event builder so .NET code can name an event, attach fields to it and send it.
 * BuildWithEventName calls a static Java factory and returns the wrapped IEventApi. Each setter
 * and MergeCustomDictionary overload passes one or two values to the matching Java method and
 * returns the IEventApi that Java hands back, so calls can be chained before ending in Send.
 * Strings and dictionaries become fresh JNI local references that each method deletes in finally.
 * Existing Java objects lend their handle and stay alive through GC.KeepAlive. Every member finds
 * its Java method through the static _members table by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/events/Event", DoNotGenerateAcw=true)]
	public sealed class Event : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Events.IEventApi {
		/// <summary>
		/// Binds this type to the Java class by JNI name and caches each method ID it resolves. A
		/// misspelt __id goes unnoticed until that member is first invoked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/events/Event", typeof (Event));

		/// <summary>
		/// Reads the class handle from the shared table rather than storing one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same table, so the inherited plumbing and the members below
		/// agree on which Java class they call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class the runtime treats as this type's boundary. With Event sealed, no
		/// managed subclass can lie beyond it, which is why the members here call the nonvirtual
		/// forms.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java event handle; transfer decides whether the wrapper takes over
		/// that reference. Being internal, it leaves BuildWithEventName as the public way to get an
		/// Event.
		/// </summary>
		internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='buildWithEventName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("buildWithEventName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Events.IEventApi BuildWithEventName (string eventName)
		{
			// The descriptor reads as one String in and an EventApi out; JNI needs both halves to
			// pick the method.
			const string __id = "buildWithEventName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Makes a Java copy of the name as a local reference owned here. It is created before
			// the try, so the finally only ever deletes a reference that exists.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventName);
				// Static dispatch needs no receiver, so only the argument block goes along.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take the returned reference. The ! only quiets
				// the nullable check; a null from Java still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_eventName);
			}
		}

		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
			get {
				const string __id = "getData.()Lcom/valnolor/core/json/internal/JsonObjectApi;";
				// getData takes no arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Carries no ! here. A null handle from Java returns as a null IJsonObjectApi, so
				// callers should allow for it.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='getEventName' and count(parameter)=0]"
			[Register ("getEventName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEventName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the returned java.lang.String into a .NET string. With
				// TransferLocalRef it also releases the local reference. A null handle gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='mergeCustomDictionary' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("mergeCustomDictionary", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::Android.OS.Bundle p0)
		{
			// This overload and the next two share the Java name mergeCustomDictionary and differ
			// only in descriptor. Each __id must stay distinct to reach its own Java method. A
			// bare null argument is ambiguous among the three in C#, so callers must cast it.
			const string __id = "mergeCustomDictionary.(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Bundle is already a Java object, so its handle is lent rather than copied and
				// there is nothing to delete afterwards. A null Bundle is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the Bundle wrapper reachable past the JNI call. Without this, the
				// collector could finalize it once its handle was read.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='mergeCustomDictionary' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("mergeCustomDictionary", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			const string __id = "mergeCustomDictionary.(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;";
			// Builds a java.util.Map from the .NET dictionary and returns a new local reference
			// owned here. Values must already be Java objects, so a count of 3 goes in as new
			// Java.Lang.Integer(3).
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Map reference whether the call returned or threw. The returned
				// wrapper owns its own reference and stays valid.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='mergeCustomDictionary' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("mergeCustomDictionary", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::Org.Json.JSONObject p0)
		{
			const string __id = "mergeCustomDictionary.(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Follows the Bundle pattern: the JSONObject handle is borrowed, null becomes
				// IntPtr.Zero, and no reference needs releasing.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONObject wrapper alive across the call, for the same reason as in
				// the Bundle overload.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='send' and count(parameter)=0]"
		[Register ("send", "()V", "")]
		public unsafe void Send ()
		{
			const string __id = "send.()V";
			// A void call with no arguments. Since it returns nothing, it ends a chain of setters.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAction", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAction (string p0)
		{
			// The descriptor names one String argument and an object result, which is why
			// InvokeNonvirtualObjectMethod is used. A void or boolean invoke would call the wrong
			// JNI entry point.
			const string __id = "setAction.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// NewString copies p0 into a new Java string, held as a local reference until the
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped before the finally runs, so deleting the argument
				// reference afterwards cannot touch the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdCampaignId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdCampaignId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdCampaignId (string p0)
		{
			const string __id = "setAdCampaignId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Takes the same path as SetAction: a Java copy of p0 is made, lent for one call, then
			// freed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the single argument slot on this method's stack. It lives only
				// until the method returns, so it must not be stored or handed out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdCampaignName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdCampaignName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdCampaignName (string p0)
		{
			const string __id = "setAdCampaignName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Each call makes and frees its own string reference, so calling this in a loop does
			// not pile up JNI local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Nonvirtual dispatch runs Java's setAdCampaignName for this class directly,
				// without looking for a subclass override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdDeviceType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdDeviceType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdDeviceType (string p0)
		{
			// The __id serves as both lookup key and cache key for the resolved method ID. The
			// first call pays for the lookup and later calls reuse it.
			const string __id = "setAdDeviceType.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Whatever EventApi Java returns is wrapped and handed back. The chain continues
				// on that object, which need not be this wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdGroupId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdGroupId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdGroupId (string p0)
		{
			const string __id = "setAdGroupId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The slot count in the stackalloc must match the single parameter in the descriptor;
			// an extra or missing slot would misalign the arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when setAdGroupId raises a Java exception surfaced as a managed one,
				// so the string reference is not leaked.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdGroupName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdGroupName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdGroupName (string p0)
		{
			const string __id = "setAdGroupName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// As with the other single-String setters, Java receives its own copy of p0 rather
			// than the .NET string itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdMediationName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdMediationName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdMediationName (string p0)
		{
			const string __id = "setAdMediationName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Converts and passes the text unchanged; no trimming or checking happens on this
			// side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference made before the try, once setAdMediationName has
				// returned or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdNetworkName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdNetworkName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdNetworkName (string p0)
		{
			const string __id = "setAdNetworkName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Only the String descriptor exists for setAdNetworkName, so any non-string value must
			// be turned into text by the caller first.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// A null handle from Java would come back as a null IEventApi, and a chained call
				// on it would then fail.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdPlacement", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdPlacement (string p0)
		{
			const string __id = "setAdPlacement.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Follows the single-String pattern: create a Java string, call nonvirtually, wrap the
			// result, delete the string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdSize", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdSize (string p0)
		{
			const string __id = "setAdSize.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Passes the text as given: SetAdSize("320x50") sends exactly those six characters,
			// with no parsing here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java copy of the size text.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setAdType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAdType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdType (string p0)
		{
			const string __id = "setAdType.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// A fresh local reference per call, freed in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBackground", "(Z)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetBackground (bool p0)
		{
			// Z marks a JNI boolean. true or false is written straight into the slot, and since no
			// reference is created there is no try/finally.
			const string __id = "setBackground.(Z)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// The setter's result is wrapped as an IEventApi, just as for the reference-taking
			// setters.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCheckoutAsGuest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCheckoutAsGuest", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCheckoutAsGuest (string p0)
		{
			// Unlike the boolean SetCompleted, this descriptor takes a String, so
			// SetCheckoutAsGuest("true") sends text rather than a Java boolean.
			const string __id = "setCheckoutAsGuest.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string once the call is done.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCompleted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCompleted", "(Z)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCompleted (bool p0)
		{
			// A boolean passed by value, like SetBackground; nothing needs freeing.
			const string __id = "setCompleted.(Z)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setContentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetContentId (string p0)
		{
			const string __id = "setContentId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Copies the id into a Java string owned by this method for the length of one call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetContentType (string p0)
		{
			const string __id = "setContentType.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Same shape as SetContentId; only the Java method name in the __id differs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCurrency' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrency", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCurrency (string p0)
		{
			const string __id = "setCurrency.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Nothing is validated here: SetCurrency("EUR") passes three characters, and any check
			// is left to the Java side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setCustomValue", "(Ljava/lang/String;Z)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, bool p1)
		{
			// This is the first of five setCustomValue overloads. Each pairs a String key with one
			// value type, told apart by the second descriptor entry: Z boolean, D double, J long,
			// a String, or a Date.
			const string __id = "setCustomValue.(Ljava/lang/String;Z)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots filled in descriptor order, key first and value second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("setCustomValue", "(Ljava/lang/String;D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, double p1)
		{
			// For an int value, C# prefers the long overload over this one because int→long is the
			// better conversion. So SetCustomValue("k", 2) sends J 2, while SetCustomValue("k",
			// 2.5) lands here as D 2.5.
			const string __id = "setCustomValue.(Ljava/lang/String;D)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The double travels by value; only the key needed a reference.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setCustomValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, string p1)
		{
			const string __id = "setCustomValue.(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Both key and value become Java strings, so two local references are created here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted, in creation order, after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date']]"
		[Register ("setCustomValue", "(Ljava/lang/String;Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, global::Java.Util.Date p1)
		{
			// A bare null value is ambiguous between this overload and the String one, so callers
			// must cast null to one type.
			const string __id = "setCustomValue.(Ljava/lang/String;Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is a new reference, but the Date is borrowed from its wrapper. That is
				// why the finally deletes one and keeps the other alive.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Date wrapper from being collected while Java reads it.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setCustomValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("setCustomValue", "(Ljava/lang/String;J)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, long p1)
		{
			// J is a JNI long, and JniArgumentValue(long) fills a 64-bit slot that matches it.
			// Changing p1 to int would put a 32-bit value against a J descriptor.
			const string __id = "setCustomValue.(Ljava/lang/String;J)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the key was a created reference; the long needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDate (string p0)
		{
			// The String and Date overloads share the Java name setDate, and the argument's static
			// type picks one. SetDate(null) does not compile without a cast.
			const string __id = "setDate.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDate (global::Java.Util.Date p0)
		{
			const string __id = "setDate.(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Date wrapper lends its handle, and null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Date wrapper alive until the JNI call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDescription", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDescription (string p0)
		{
			const string __id = "setDescription.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Creates a Java string for the text, owned until the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setDestination' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDestination", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDestination (string p0)
		{
			const string __id = "setDestination.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Same single-String path; the text reaches Java unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setDuration", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDuration (double p0)
		{
			// A double goes in with no reference to manage. An int such as 30 converts implicitly
			// to 30.0 before it reaches the D slot.
			const string __id = "setDuration.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setEndDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEndDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetEndDate (string p0)
		{
			// Text form of setEndDate; the Date overload that follows takes a Java.Util.Date
			// instead.
			const string __id = "setEndDate.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setEndDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setEndDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetEndDate (global::Java.Util.Date p0)
		{
			const string __id = "setEndDate.(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle, so nothing is created that would need deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the end-date wrapper alive across the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setGooglePlayReceipt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setGooglePlayReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetGooglePlayReceipt (string p0, string p1)
		{
			// Two Java strings fill the slots in descriptor order, p0 then p1. Nothing here tells
			// them apart, so swapping them at the call site swaps them for Java too.
			const string __id = "setGooglePlayReceipt.(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both argument references once the Java call finishes.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setItemAddedFrom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setItemAddedFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetItemAddedFrom (string p0)
		{
			const string __id = "setItemAddedFrom.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// One String argument, copied into Java and freed afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetLevel (string p0)
		{
			const string __id = "setLevel.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Passes the level as text, so SetLevel("3") sends the string "3" and not a number.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setMaxRatingValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setMaxRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetMaxRatingValue (double p0)
		{
			// A double setter: the value is copied into the slot and no try/finally is needed.
			const string __id = "setMaxRatingValue.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetName (string p0)
		{
			// Single-String setter; the name text is copied into a Java string for the call.
			const string __id = "setName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setOrderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOrderId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetOrderId (string p0)
		{
			const string __id = "setOrderId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The order id goes over as text and is released after setOrderId returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setOrigin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOrigin", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetOrigin (string p0)
		{
			// Creates the Java copy of the origin text.
			const string __id = "setOrigin.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees that copy.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("setPayload", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::Android.OS.Bundle p0)
		{
			// This is the first of three setPayload overloads, which accept a Bundle, a Map or a
			// JSONObject, as MergeCustomDictionary does. A null literal again needs a cast to pick
			// one.
			const string __id = "setPayload.(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrows the Bundle's handle, with null sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Bundle alive until Java has taken what it needs from it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setPayload", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			const string __id = "setPayload.(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;";
			// Builds a java.util.Map local reference from the dictionary; the values must already
			// be Java objects.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Map reference built above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setPayload", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::Org.Json.JSONObject p0)
		{
			const string __id = "setPayload.(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The JSONObject handle is lent, not copied.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONObject wrapper alive through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPrice", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPrice (double p0)
		{
			// SetPrice(9.99) writes 9.99 into the D slot as is; there is no rounding or currency
			// handling here.
			const string __id = "setPrice.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setQuantity", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetQuantity (double p0)
		{
			// Quantity is declared as a double, so SetQuantity(2) arrives as 2.0.
			const string __id = "setQuantity.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setRatingValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetRatingValue (double p0)
		{
			// A double passed by value, like the price and quantity setters.
			const string __id = "setRatingValue.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setReceiptId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setReceiptId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetReceiptId (string p0)
		{
			const string __id = "setReceiptId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Copies the receipt id into a Java string for this one call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setReferralFrom' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setReferralFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetReferralFrom (string p0)
		{
			const string __id = "setReferralFrom.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Single-String path; the text is freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setRegistrationMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setRegistrationMethod", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetRegistrationMethod (string p0)
		{
			const string __id = "setRegistrationMethod.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The registration method is sent as plain text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setResults' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setResults", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetResults (string p0)
		{
			const string __id = "setResults.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// A string local reference that the finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setScore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setScore", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetScore (string p0)
		{
			// The score travels as text: SetScore("1200") sends a string, not a number.
			const string __id = "setScore.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSearchTerm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSearchTerm", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSearchTerm (string p0)
		{
			const string __id = "setSearchTerm.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The search term is copied verbatim into a Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSource", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSource (string p0)
		{
			const string __id = "setSource.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The source text becomes a Java string for one call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSpatialX' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setSpatialX", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialX (double p0)
		{
			// The three spatial setters each send one double by value; their names only select
			// different Java methods.
			const string __id = "setSpatialX.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSpatialY' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setSpatialY", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialY (double p0)
		{
			// Same D descriptor as SetSpatialX, with a different method name.
			const string __id = "setSpatialY.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSpatialZ' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setSpatialZ", "(D)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialZ (double p0)
		{
			// Same as the other two spatial setters, here for setSpatialZ.
			const string __id = "setSpatialZ.(D)Lcom/valnolor/tracker/events/EventApi;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setStartDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetStartDate (string p0)
		{
			// Text form of setStartDate; a Java.Util.Date argument picks the overload that follows
			// instead.
			const string __id = "setStartDate.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setStartDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetStartDate (global::Java.Util.Date p0)
		{
			const string __id = "setStartDate.(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The start-date wrapper lends its handle, and null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the start-date wrapper alive until the call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSuccess", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSuccess (string p0)
		{
			const string __id = "setSuccess.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// Takes text rather than a boolean, so SetSuccess("yes") sends the string unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("setUri", "(Landroid/net/Uri;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUri (global::Android.Net.Uri p0)
		{
			// The Android.Net.Uri overload passes an existing Java Uri. The string overload that
			// follows is picked for plain text, and SetUri(null) needs a cast.
			const string __id = "setUri.(Landroid/net/Uri;)Lcom/valnolor/tracker/events/EventApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Uri's handle is borrowed rather than copied.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper alive across the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUri", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUri (string p0)
		{
			const string __id = "setUri.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The text form of the Uri is sent as a Java string, with no parsing on this side.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUserId (string p0)
		{
			const string __id = "setUserId.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The user id goes to Java as a fresh string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setUserName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUserName (string p0)
		{
			const string __id = "setUserName.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			// The user name is copied into a Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Event']/method[@name='setValidated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setValidated", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "")]
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetValidated (string p0)
		{
			// Takes a String, unlike the boolean setters, so the caller must supply text.
			const string __id = "setValidated.(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the last string reference created in this class's pattern.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
