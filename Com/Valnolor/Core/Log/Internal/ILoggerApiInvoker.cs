/*
 * Wraps a Java com.valnolor.core.log.internal.LoggerApi object as ILoggerApi and lets Java call
 * back into managed ILoggerApi implementations. Managed callers can read the log history and
 * level, set the level, and build per-class loggers from two strings. They can also log with a
 * level int, two strings and an object, install or remove a listener, and reset. Each member
 * resolves its JNI method ID on first use against the runtime class held in class_ref and caches
 * it. The static n_ callbacks convert incoming handles and strings before calling the managed
 * member, and turn return values into local JNI handles for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/LoggerApi", DoNotGenerateAcw=true)]
	internal class ILoggerApiInvoker : global::Java.Lang.Object, ILoggerApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/log/internal/LoggerApi", typeof (ILoggerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's concrete class, taken in the constructor and
		/// deleted and zeroed in Dispose; every lazily resolved method ID below depends on it.
		/// </summary>
		IntPtr class_ref;

		public static ILoggerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoggerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called before the base constructor receives the handle, so a non-LoggerApi object
			// fails with InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.log.internal.LoggerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoggerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is copied to
			// a global reference before being freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getLogHistory;
		static Delegate GetGetLogHistoryHandler () => cb_getLogHistory ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogHistory);

		static IntPtr n_GetLogHistory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted to a new local JNI handle, which becomes the Java
			// caller's return value.
			return global::Android.Runtime.JavaList<global::Com.Valnolor.Core.Log.Internal.LogItem>.ToLocalJniHandle (__this.LogHistory);
		}

		IntPtr id_getLogHistory;
		public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Core.Log.Internal.LogItem>? LogHistory {
			get {
				if (id_getLogHistory == IntPtr.Zero)
					id_getLogHistory = JNIEnv.GetMethodID (class_ref, "getLogHistory", "()Ljava/util/List;");
				// TransferLocalRef hands ownership of the local reference returned by
				// getLogHistory to the JavaList wrapper; the property calls into Java on every
				// read.
				return global::Android.Runtime.JavaList<global::Com.Valnolor.Core.Log.Internal.LogItem>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLogHistory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLogLevel;
		static Delegate GetGetLogLevelHandler () => cb_getLogLevel ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogLevel);

		static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The level is a plain int on both sides; no range is checked here in either
			// direction.
			return __this.LogLevel;
		}

		static Delegate? cb_setLogLevel_I;
		static Delegate GetSetLogLevel_IHandler () => cb_setLogLevel_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLogLevel_I);

		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogLevel = value;
		}

		IntPtr id_getLogLevel;
		IntPtr id_setLogLevel_I;
		public unsafe int LogLevel {
			get {
				if (id_getLogLevel == IntPtr.Zero)
					id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLogLevel);
			}
			set {
				if (id_setLogLevel_I == IntPtr.Zero)
					id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLogLevel_I, __args);
			}
		}

		static Delegate? cb_buildClassLogger_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetBuildClassLogger_Ljava_lang_String_Ljava_lang_String_Handler () => cb_buildClassLogger_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BuildClassLogger_Ljava_lang_String_Ljava_lang_String_);

		static IntPtr n_BuildClassLogger_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java strings arrive as borrowed handles and are read into managed strings, so
			// nothing needs freeing here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned IClassLoggerApi is turned into a local JNI handle that Java receives as
			// the result.
			return JNIEnv.ToLocalJniHandle (__this.BuildClassLogger (p0, p1));
		}

		IntPtr id_buildClassLogger_Ljava_lang_String_Ljava_lang_String_;
		public unsafe global::Com.Valnolor.Core.Log.Internal.IClassLoggerApi? BuildClassLogger (string? p0, string? p1)
		{
			if (id_buildClassLogger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_buildClassLogger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildClassLogger", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/core/log/internal/ClassLoggerApi;");
			// Each argument string becomes a new Java string local reference; both are deleted
			// after the call, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result's local reference is transferred to the managed wrapper, so it is not
			// deleted here as the argument strings are.
			var __ret = GetObject<global::Com.Valnolor.Core.Log.Internal.IClassLoggerApi> (JNIEnv.CallObjectMethod (Handle, id_buildClassLogger_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate GetLog_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler () => cb_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_V) n_Log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_);

		static void n_Log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Log (p0, p1, p2, p3);
		}

		IntPtr id_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe void Log (int p0, string? p1, string? p2, global::Java.Lang.Object? p3)
		{
			if (id_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V");
			// As in BuildClassLogger, p1 and p2 are marshalled to Java strings and deleted after
			// the call; p0 goes as an int and p3 as its handle, or zero for null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_log_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate? cb_removeLogListener;
		static Delegate GetRemoveLogListenerHandler () => cb_removeLogListener ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveLogListener);

		static void n_RemoveLogListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLogListener ();
		}

		IntPtr id_removeLogListener;
		public unsafe void RemoveLogListener ()
		{
			if (id_removeLogListener == IntPtr.Zero)
				id_removeLogListener = JNIEnv.GetMethodID (class_ref, "removeLogListener", "()V");
			// Takes no arguments, so the call passes no JValue array.
			JNIEnv.CallVoidMethod (Handle, id_removeLogListener);
		}

		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// As with removeLogListener, reset is invoked with no arguments and returns nothing to
			// check.
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_setLogListener_Lcom_valnolor_core_log_internal_LogListener_;
		static Delegate GetSetLogListener_Lcom_valnolor_core_log_internal_LogListener_Handler () => cb_setLogListener_Lcom_valnolor_core_log_internal_LogListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLogListener_Lcom_valnolor_core_log_internal_LogListener_);

		static void n_SetLogListener_Lcom_valnolor_core_log_internal_LogListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<ILoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the listener handle without taking ownership before passing it to the managed
			// SetLogListener.
			var p0 = GetObject<global::Com.Valnolor.Core.Log.Internal.ILogListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLogListener (p0);
		}

		IntPtr id_setLogListener_Lcom_valnolor_core_log_internal_LogListener_;
		public unsafe void SetLogListener (global::Com.Valnolor.Core.Log.Internal.ILogListener? p0)
		{
			if (id_setLogListener_Lcom_valnolor_core_log_internal_LogListener_ == IntPtr.Zero)
				id_setLogListener_Lcom_valnolor_core_log_internal_LogListener_ = JNIEnv.GetMethodID (class_ref, "setLogListener", "(Lcom/valnolor/core/log/internal/LogListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener reaches Java as null; otherwise the listener's own handle is passed,
			// so a managed ILogListener must also be a Java.Lang.Object, as the cast here
			// requires.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setLogListener_Lcom_valnolor_core_log_internal_LogListener_, __args);
		}
	}
}
