/*
 * Exposes a Java log record to managed code without holding any state of its own: every property
 * reads or writes the Java object's field through the shared _members lookup, and every method
 * forwards to the Java method of the same name. String fields cross the boundary as temporary
 * local references that are converted or released within the same call. Build creates a record
 * from managed code from a level, three tags and a message object, and returns the Java result
 * wrapped as a LogItem; Print and ToString then act on that Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/LogItem", DoNotGenerateAcw=true)]
	public sealed partial class LogItem : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances; binds the Java class path to this type so field and method IDs
		/// can be looked up by the name-and-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/log/internal/LogItem", typeof (LogItem));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='LogItem']/field[@name='classTag']"
		[Register ("classTag")]
		public unsafe string? ClassTag {
			get {
				const string __id = "classTag.Ljava/lang/String;";
				// Each read queries the Java field again, because nothing is cached here, so a
				// change made on the Java side is seen at once; GetString with TransferLocalRef
				// converts the value and releases the local reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "classTag.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				// The local string reference is freed in finally so it is released even when
				// SetValue throws; the Java field keeps its own reference to the string.
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='LogItem']/field[@name='companyTag']"
		[Register ("companyTag")]
		public unsafe string? CompanyTag {
			get {
				const string __id = "companyTag.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "companyTag.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='LogItem']/field[@name='level']"
		[Register ("level")]
		public unsafe int Level {
			get {
				const string __id = "level.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "level.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='LogItem']/field[@name='moduleTag']"
		[Register ("moduleTag")]
		public unsafe string? ModuleTag {
			get {
				const string __id = "moduleTag.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "moduleTag.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='LogItem']/field[@name='msgString']"
		[Register ("msgString")]
		public unsafe string? MsgString {
			get {
				const string __id = "msgString.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "msgString.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from the shared _members binding rather than
		/// looked up on each call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Wraps an existing Java reference; transfer says how the handle is owned, for example
		/// TransferLocalRef when taking over a local reference returned by a JNI call.
		/// </summary>
		internal LogItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Converts the three tags to Java strings, passes the level as an int and the message
		/// object's handle, calls the static Java build and wraps the result; all three local
		/// string references are deleted afterwards, even when the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("build", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/valnolor/core/log/internal/LogItem;", "")]
		public static unsafe global::Com.Valnolor.Core.Log.Internal.LogItem? Build (int level, string? companyTag, string? moduleTag, string? classTag, global::Java.Lang.Object? msgObject)
		{
			const string __id = "build.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/valnolor/core/log/internal/LogItem;";
			IntPtr native_companyTag = JNIEnv.NewString (companyTag);
			IntPtr native_moduleTag = JNIEnv.NewString (moduleTag);
			IntPtr native_classTag = JNIEnv.NewString (classTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_companyTag);
				__args [2] = new JniArgumentValue (native_moduleTag);
				__args [3] = new JniArgumentValue (native_classTag);
				// A null message object is passed to Java as a null reference.
				__args [4] = new JniArgumentValue (msgObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) msgObject).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Log.Internal.LogItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_companyTag);
				JNIEnv.DeleteLocalRef (native_moduleTag);
				JNIEnv.DeleteLocalRef (native_classTag);
				// Keeps msgObject reachable until the Java call has finished using its raw handle,
				// so the managed wrapper cannot be collected mid-call.
				GC.KeepAlive (msgObject);
			}
		}

		[global::Android.Runtime.Register ("print", "()V", "")]
		public unsafe void Print ()
		{
			const string __id = "print.()V";
			// Nonvirtual invocation calls the Java class's own print with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Forwards to the Java toString and converts the returned reference into a managed
			// string, releasing the local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
