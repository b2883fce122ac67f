/*
 * Exposes the Java tracker class to managed code as a sealed wrapper. Callers reach it through the
 * static Instance property, which calls the Java getInstance and returns the result typed as
 * ITrackerApi. Every other member is an instance call made nonvirtually through _members, keyed by
 * a "name.signature" string that must match the Java method exactly. Each method first turns its
 * arguments into JNI values. Strings become new Java local references that a finally block
 * deletes, object arguments pass their existing Handle and are held with GC.KeepAlive until the
 * call returns, and booleans and doubles pass by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/Tracker", DoNotGenerateAcw=true)]
	public sealed class Tracker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.ITrackerApi {
		/// <summary>
		/// Binds this type to one Java class name. class_ref, JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from it, so they agree on the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/Tracker", typeof (Tracker));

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
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes over that
		/// reference. With no public constructor, managed callers get the object through Instance.
		/// </summary>
		internal Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe global::Com.Valnolor.Tracker.ITrackerApi Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/valnolor/tracker/TrackerApi;", "")]
			get {
				// The key is getInstance's name followed by its JNI signature. If either part
				// differs from the Java method, no method is found at run time.
				const string __id = "getInstance.()Lcom/valnolor/tracker/TrackerApi;";
				// getInstance is static, so the call goes through StaticMethods with no target
				// object and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// releases it. The ! only silences the nullable warning.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.ITrackerApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Com.Valnolor.Tracker.Attribution.IAttributionApi? Attribution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='getAttribution' and count(parameter)=0]"
			[Register ("getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;", "")]
			get {
				const string __id = "getAttribution.()Lcom/valnolor/tracker/attribution/AttributionApi;";
				// The nonvirtual call runs the Tracker class's own getAttribution rather than an
				// override in a Java subclass. Unlike Instance, the result is left nullable.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Attribution.IAttributionApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "")]
			get {
				const string __id = "isStarted.()Z";
				// A primitive boolean comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as DeviceId: the Java string is copied out and its local
				// reference is freed.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='createPrivacyProfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("createPrivacyProfile", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe void CreatePrivacyProfile (string? p0, string?[]? p1)
		{
			const string __id = "createPrivacyProfile.(Ljava/lang/String;[Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a Java String[] from p1 element by element. For example, {"a", "b"}
			// becomes a two-element Java array whose local reference this method owns.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local references made above are not
				// left behind.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// CopyArray writes the Java array's elements back into p1, so any element the
					// Java method replaced shows up in the caller's array. Both this step and the
					// delete are skipped when p1 is null.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='enableInstantApps' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enableInstantApps", "(Ljava/lang/String;)V", "")]
		public unsafe void EnableInstantApps (string? p0)
		{
			const string __id = "enableInstantApps.(Ljava/lang/String;)V";
			// NewString creates a Java string local reference that this method owns and must
			// delete in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='executeAdvancedInstruction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("executeAdvancedInstruction", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void ExecuteAdvancedInstruction (string? p0, string? p1)
		{
			const string __id = "executeAdvancedInstruction.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings are converted before the try, and the finally block deletes each of
			// them.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='processDeeplink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.valnolor.tracker.deeplinks.ProcessedDeeplinkListener']]"
		[Register ("processDeeplink", "(Ljava/lang/String;Lcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "")]
		public unsafe void ProcessDeeplink (string? p0, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p1)
		{
			const string __id = "processDeeplink.(Ljava/lang/String;Lcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener is sent as a zero handle, which Java sees as null. Otherwise the
				// listener's existing Handle is passed, with no new reference to delete.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed listener reachable until the call returns, so it cannot be
				// collected and its handle released while Java uses it.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='processDeeplink' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.valnolor.tracker.deeplinks.ProcessedDeeplinkListener']]"
		[Register ("processDeeplink", "(Ljava/lang/String;DLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V", "")]
		public unsafe void ProcessDeeplink (string? p0, double p1, global::Com.Valnolor.Tracker.Deeplinks.IProcessedDeeplinkListener? p2)
		{
			// Same as the two-argument overload, with a double between the string and the listener
			// ("D" in the signature).
			const string __id = "processDeeplink.(Ljava/lang/String;DLcom/valnolor/tracker/deeplinks/ProcessedDeeplinkListener;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The double passes by value, so only the string needs deleting afterwards.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='registerCustomDeviceIdentifier' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerCustomDeviceIdentifier", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RegisterCustomDeviceIdentifier (string? p0, string? p1)
		{
			const string __id = "registerCustomDeviceIdentifier.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Same two-string conversion and cleanup as ExecuteAdvancedInstruction.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='registerIdentityLink' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerIdentityLink", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RegisterIdentityLink (string? p0, string? p1)
		{
			const string __id = "registerIdentityLink.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The argument layout matches RegisterCustomDeviceIdentifier; only the Java method
				// named in the key differs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='retrieveAttribution' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.attribution.RetrievedAttributionListener']]"
		[Register ("retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V", "")]
		public unsafe void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener? p0)
		{
			const string __id = "retrieveAttribution.(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V";
			// No new references are made here, so the finally block only keeps p0 alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='setAppLimitAdTracking' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAppLimitAdTracking", "(Z)V", "")]
		public unsafe void SetAppLimitAdTracking (bool p0)
		{
			const string __id = "setAppLimitAdTracking.(Z)V";
			// A boolean creates no local reference, so this method needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.log.LogLevel']]"
		[Register ("setLogLevel", "(Lcom/valnolor/tracker/log/LogLevel;)V", "")]
		public unsafe void SetLogLevel (global::Com.Valnolor.Tracker.Log.LogLevel? p0)
		{
			const string __id = "setLogLevel.(Lcom/valnolor/tracker/log/LogLevel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// LogLevel is a Java object, so its Handle is passed; null becomes Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='setPrivacyProfileStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setPrivacyProfileStatus", "(Ljava/lang/String;Z)V", "")]
		public unsafe void SetPrivacyProfileStatus (string? p0, bool p1)
		{
			const string __id = "setPrivacyProfileStatus.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 travels as a JNI boolean alongside the string reference.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='setSleep' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSleep", "(Z)V", "")]
		public unsafe void SetSleep (bool p0)
		{
			const string __id = "setSleep.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same shape as SetAppLimitAdTracking: one boolean and nothing to release.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='shutdown' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("shutdown", "(Landroid/content/Context;Z)V", "")]
		public unsafe void Shutdown (global::Android.Content.Context? p0, bool p1)
		{
			const string __id = "shutdown.(Landroid/content/Context;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Context's own Handle is passed, so GC.KeepAlive is the only cleanup it
				// needs; p1 is a plain boolean.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='startWithAppGuid' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startWithAppGuid", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void StartWithAppGuid (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "startWithAppGuid.(Landroid/content/Context;Ljava/lang/String;)V";
			// Only the string becomes a new local reference, because the Context is passed by its
			// existing Handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanup steps run even if the Java call throws.
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker']/class[@name='Tracker']/method[@name='startWithPartnerName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startWithPartnerName", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe void StartWithPartnerName (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "startWithPartnerName.(Landroid/content/Context;Ljava/lang/String;)V";
			// Same conversion and cleanup as StartWithAppGuid; only the method named in the key
			// differs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
