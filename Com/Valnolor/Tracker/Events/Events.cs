/*
 * Lets C# code send events through the Java object that the bound class's static getInstance
 * returns. Instance fetches that object and wraps it as an IEventsApi. The Send methods pass one
 * of three things to Java instance methods: a string alone, a string with a Bundle, dictionary,
 * JSONObject or second string, or an IEventApi by itself. Each method converts managed arguments
 * to JNI references and calls through the shared _members table. In a finally block it then frees
 * the references it created and keeps borrowed wrappers alive until the call is done.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/events/Events", DoNotGenerateAcw=true)]
	public sealed class Events : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Events.IEventsApi {
		/// <summary>
		/// Every member below uses this table. It binds this type to the named Java class and looks
		/// up Java methods by the name-plus-signature key held in each __id, then caches them, so a
		/// method is resolved only once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/events/Events", typeof (Events));

		/// <summary>
		/// Handle of the Java class itself, not of an instance; the new modifier hides the base
		/// member of the same name.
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
			// ThresholdClass and ThresholdType both report what _members binds, so the base type
			// sees this exact Java class and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer tells the base whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		internal Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe global::Com.Valnolor.Tracker.Events.IEventsApi Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/valnolor/tracker/events/EventsApi;", "")]
			get {
				const string __id = "getInstance.()Lcom/valnolor/tracker/events/EventsApi;";
				// The Java method is static and takes no parameters, hence the null argument
				// pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes the returned wrapper own and free the local reference.
				// The ! only silences the nullable warning, so a Java null would still come back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Events.IEventsApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "")]
		public unsafe void Send (string p0)
		{
			const string __id = "send.(Ljava/lang/String;)V";
			// Java string created as a local reference; the finally block below frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Nonvirtual call: the method as declared on this Java class runs, with no virtual
				// dispatch to overrides.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the string reference is freed on every
				// exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='sendWithDictionary' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("sendWithDictionary", "(Ljava/lang/String;Landroid/os/Bundle;)V", "")]
		public unsafe void SendWithDictionary (string p0, global::Android.OS.Bundle p1)
		{
			const string __id = "sendWithDictionary.(Ljava/lang/String;Landroid/os/Bundle;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Bundle is sent as Java null. Otherwise its handle is borrowed rather than
				// copied into a new reference, so only the string is deleted below.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Bundle wrapper reachable until the call has returned, so garbage
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='sendWithDictionary' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("sendWithDictionary", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void SendWithDictionary (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			const string __id = "sendWithDictionary.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary has no Java handle of its own, so a Java map is built from it as a
			// local reference that this method owns.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references created here are freed. No KeepAlive is needed because no
				// managed wrapper's handle was lent to Java.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='sendWithDictionary' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("sendWithDictionary", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public unsafe void SendWithDictionary (string p0, global::Org.Json.JSONObject p1)
		{
			const string __id = "sendWithDictionary.(Ljava/lang/String;Lorg/json/JSONObject;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='sendWithEvent' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.events.EventApi']]"
		[Register ("sendWithEvent", "(Lcom/valnolor/tracker/events/EventApi;)V", "")]
		public unsafe void SendWithEvent (global::Com.Valnolor.Tracker.Events.IEventApi p0)
		{
			const string __id = "sendWithEvent.(Lcom/valnolor/tracker/events/EventApi;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the IEventApi to be a Java.Lang.Object and throws
				// InvalidCastException otherwise. Its handle is only borrowed, so nothing is
				// deleted, and the KeepAlive below holds the wrapper through the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.events']/class[@name='Events']/method[@name='sendWithString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendWithString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SendWithString (string p0, string p1)
		{
			const string __id = "sendWithString.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two strings become two local references, and the finally block frees both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
