/*
 * Wraps a Java logger so managed code can configure it, record messages and receive each logged
 * item as a .NET event. Static members (Build, FromLevel, FromString) call Java class methods,
 * while instance members forward to this logger's Java object; every string argument becomes a
 * temporary Java local reference that is freed in a finally block. The LogEvent event sits on top
 * of SetLogListener: adding the first handler creates an ILogListenerImplementor, registers it
 * with Java and keeps it in a weak reference, and later handlers join that same implementor.
 * Removing the last handler unregisters the listener by passing null to SetLogListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/Logger", DoNotGenerateAcw=true)]
	public sealed partial class Logger : global::Java.Lang.Object, global::Com.Valnolor.Core.Log.Internal.ILoggerApi {
		/// <summary>
		/// Java class binding shared by every instance; all the id strings below are resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/log/internal/Logger", typeof (Logger));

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
		/// Wraps an existing Java reference; there is no public constructor, so managed code
		/// obtains a logger through Build.
		/// </summary>
		internal Logger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Core.Log.Internal.LogItem> LogHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/method[@name='getLogHistory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogHistory", "()Ljava/util/List;", "")]
			get {
				const string __id = "getLogHistory.()Ljava/util/List;";
				// Every get calls the Java getLogHistory and wraps the returned java.util.List as
				// a managed IList of LogItem.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Valnolor.Core.Log.Internal.LogItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both accessors forward to Java; the int constants Trace (2) through None (7) below are
		/// the level values this class defines.
		/// </summary>
		public unsafe int LogLevel {
			[global::Android.Runtime.Register ("getLogLevel", "()I", "")]
			get {
				const string __id = "getLogLevel.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLogLevel", "(I)V", "")]
			set {
				const string __id = "setLogLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[global::Android.Runtime.Register ("build", "()Lcom/valnolor/core/log/internal/LoggerApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Log.Internal.ILoggerApi Build ()
		{
			const string __id = "build.()Lcom/valnolor/core/log/internal/LoggerApi;";
			// Static call with no arguments, so null is passed as the argument pointer; the result
			// is returned through the ILoggerApi interface rather than as a Logger.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Log.Internal.ILoggerApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Asks this logger's Java object for a per-class logger bound to the two tags; both local
		/// string references are released after the call.
		/// </summary>
		[global::Android.Runtime.Register ("buildClassLogger", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/core/log/internal/ClassLoggerApi;", "")]
		public unsafe global::Com.Valnolor.Core.Log.Internal.IClassLoggerApi? BuildClassLogger (string? moduleTag, string? classTag)
		{
			const string __id = "buildClassLogger.(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/core/log/internal/ClassLoggerApi;";
			IntPtr native_moduleTag = JNIEnv.NewString (moduleTag);
			IntPtr native_classTag = JNIEnv.NewString (classTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_moduleTag);
				__args [1] = new JniArgumentValue (native_classTag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Log.Internal.IClassLoggerApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_moduleTag);
				JNIEnv.DeleteLocalRef (native_classTag);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const int Debug = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='ERROR']"
		[Register ("ERROR")]
		public const int Error = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='INFO']"
		[Register ("INFO")]
		public const int Info = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='NONE']"
		[Register ("NONE")]
		public const int None = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='TRACE']"
		[Register ("TRACE")]
		public const int Trace = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnolor.core.log.internal']/class[@name='Logger']/field[@name='WARN']"
		[Register ("WARN")]
		public const int Warn = 5;

		/// <summary>
		/// Passes the level and the flag as JNI int and boolean, matching the IZ signature, and
		/// converts the Java string result; for example level 5 is the Warn constant defined above.
		/// </summary>
		[global::Android.Runtime.Register ("fromLevel", "(IZ)Ljava/lang/String;", "")]
		public static unsafe string FromLevel (int level, bool useLongFormat)
		{
			const string __id = "fromLevel.(IZ)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (level);
			__args [1] = new JniArgumentValue (useLongFormat);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)I", "")]
		public static unsafe int FromString (string? @string)
		{
			const string __id = "fromString.(Ljava/lang/String;)I";
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Unlike LogItem.Build this takes no companyTag; the level, both tags and the message
		/// handle go to Java, and a null msg becomes a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void Log (int level, string? moduleTag, string? classTag, global::Java.Lang.Object? msg)
		{
			const string __id = "log.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V";
			IntPtr native_moduleTag = JNIEnv.NewString (moduleTag);
			IntPtr native_classTag = JNIEnv.NewString (classTag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_moduleTag);
				__args [2] = new JniArgumentValue (native_classTag);
				__args [3] = new JniArgumentValue (msg == null ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_moduleTag);
				JNIEnv.DeleteLocalRef (native_classTag);
				// Keeps msg reachable until Java has used its handle.
				GC.KeepAlive (msg);
			}
		}

		/// <summary>
		/// Forwards to Java only; it does not touch weak_implementor_SetLogListener, which the
		/// LogEvent accessors use to track the registered implementor.
		/// </summary>
		[global::Android.Runtime.Register ("removeLogListener", "()V", "")]
		public unsafe void RemoveLogListener ()
		{
			const string __id = "removeLogListener.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Passes the listener's Java handle, or a null reference when logListener is null;
		/// LogEvent's remove accessor uses that null case to unregister.
		/// </summary>
		[global::Android.Runtime.Register ("setLogListener", "(Lcom/valnolor/core/log/internal/LogListener;)V", "")]
		public unsafe void SetLogListener (global::Com.Valnolor.Core.Log.Internal.ILogListener? logListener)
		{
			const string __id = "setLogListener.(Lcom/valnolor/core/log/internal/LogListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) logListener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the call returns.
				GC.KeepAlive (logListener);
			}
		}

		/// <summary>
		/// Weak so the logger does not keep the implementor alive on the managed side; while it is
		/// still alive, LogEvent's add accessor reuses it instead of registering a new one.
		/// </summary>
		WeakReference? weak_implementor_SetLogListener;

		public event global::System.EventHandler<global::Com.Valnolor.Core.Log.Internal.LogEventArgs>? LogEvent {
			add {
				// If the weak reference yields a live implementor the handler is just added to it;
				// otherwise __CreateILogListenerImplementor makes one, SetLogListener registers it
				// and the weak reference is updated.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valnolor.Core.Log.Internal.ILogListener, global::Com.Valnolor.Core.Log.Internal.ILogListenerImplementor>(
						ref weak_implementor_SetLogListener,
						__CreateILogListenerImplementor,
						SetLogListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Detaches the handler; when __IsEmpty finds no handlers left, the listener is
				// unregistered by calling SetLogListener with null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valnolor.Core.Log.Internal.ILogListener, global::Com.Valnolor.Core.Log.Internal.ILogListenerImplementor>(
						ref weak_implementor_SetLogListener,
						global::Com.Valnolor.Core.Log.Internal.ILogListenerImplementor.__IsEmpty, 
						(__v) => SetLogListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		private global::Com.Valnolor.Core.Log.Internal.ILogListenerImplementor __CreateILogListenerImplementor ()
		{
			// The logger passes itself as sender, so handlers of LogEvent receive this Logger.
			return new global::Com.Valnolor.Core.Log.Internal.ILogListenerImplementor (this);
		}
	}
}
