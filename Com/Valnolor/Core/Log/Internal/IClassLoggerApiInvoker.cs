/*
 * Lets managed code call a Java object that implements
 * com.valnolor.core.log.internal.ClassLoggerApi through IClassLoggerApi, and lets Java call back
 * into a managed implementation. The constructor checks the handle's type and keeps a global
 * reference to the object's runtime class until Dispose. Each of the debug, error, info, trace and
 * warn methods resolves its JNI method ID on that class at first use, caches it, and passes one
 * object argument. The static n_ methods go the other way, turning incoming JNI handles into
 * managed objects before calling the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Log.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/log/internal/ClassLoggerApi", DoNotGenerateAcw=true)]
	internal class IClassLoggerApiInvoker : global::Java.Lang.Object, IClassLoggerApi {
		/// <summary>
		/// Binds this invoker to the Java interface name; java_class_ref, used here only by
		/// Validate, is the interface's class, while class_ref below is the concrete class of the
		/// wrapped instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/log/internal/ClassLoggerApi", typeof (IClassLoggerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; method IDs are resolved against it, so lookups find the
		/// implementing class's methods.
		/// </summary>
		IntPtr class_ref;

		public static IClassLoggerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClassLoggerApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object is not a ClassLoggerApi
		/// throws InvalidCastException, naming its actual Java class, before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.log.internal.ClassLoggerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClassLoggerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame,
			// so it is promoted to a global one for the wrapper's lifetime and the local reference
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_debug_Ljava_lang_Object_;
		/// <summary>
		/// Creates the marshalling delegate for Java-to-managed debug calls on first request and
		/// reuses the cached one afterwards; error, info, trace and warn follow the same pattern
		/// below.
		/// </summary>
		static Delegate GetDebug_Ljava_lang_Object_Handler () => cb_debug_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Debug_Ljava_lang_Object_);

		static void n_Debug_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// Both handles are borrowed from the JNI caller, hence DoNotTransfer: the wrappers
			// must not delete references the caller still owns.
			var __this = GetObject<IClassLoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = GetObject<global::Java.Lang.Object> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Debug (message);
		}

		IntPtr id_debug_Ljava_lang_Object_;
		public unsafe void Debug (global::Java.Lang.Object message)
		{
			// The method ID is looked up by name and signature on the first call and cached per
			// instance; a zero field means not yet resolved.
			if (id_debug_Ljava_lang_Object_ == IntPtr.Zero)
				id_debug_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "debug", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// A null message becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_debug_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_error_Ljava_lang_Object_;
		static Delegate GetError_Ljava_lang_Object_Handler () => cb_error_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Error_Ljava_lang_Object_);

		static void n_Error_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = GetObject<IClassLoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = GetObject<global::Java.Lang.Object> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Error (message);
		}

		IntPtr id_error_Ljava_lang_Object_;
		public unsafe void Error (global::Java.Lang.Object message)
		{
			if (id_error_Ljava_lang_Object_ == IntPtr.Zero)
				id_error_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_info_Ljava_lang_Object_;
		static Delegate GetInfo_Ljava_lang_Object_Handler () => cb_info_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Info_Ljava_lang_Object_);

		static void n_Info_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = GetObject<IClassLoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = GetObject<global::Java.Lang.Object> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Info (message);
		}

		IntPtr id_info_Ljava_lang_Object_;
		public unsafe void Info (global::Java.Lang.Object message)
		{
			if (id_info_Ljava_lang_Object_ == IntPtr.Zero)
				id_info_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "info", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_info_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_trace_Ljava_lang_Object_;
		static Delegate GetTrace_Ljava_lang_Object_Handler () => cb_trace_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Trace_Ljava_lang_Object_);

		static void n_Trace_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = GetObject<IClassLoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = GetObject<global::Java.Lang.Object> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Trace (message);
		}

		IntPtr id_trace_Ljava_lang_Object_;
		public unsafe void Trace (global::Java.Lang.Object message)
		{
			if (id_trace_Ljava_lang_Object_ == IntPtr.Zero)
				id_trace_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "trace", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_trace_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_warn_Ljava_lang_Object_;
		static Delegate GetWarn_Ljava_lang_Object_Handler () => cb_warn_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Warn_Ljava_lang_Object_);

		static void n_Warn_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = GetObject<IClassLoggerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = GetObject<global::Java.Lang.Object> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Warn (message);
		}

		IntPtr id_warn_Ljava_lang_Object_;
		/// <summary>
		/// Like Debug, the single argument lives in stack memory that stays valid until the method
		/// returns, which is after CallVoidMethod has used it.
		/// </summary>
		public unsafe void Warn (global::Java.Lang.Object message)
		{
			if (id_warn_Ljava_lang_Object_ == IntPtr.Zero)
				id_warn_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "warn", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			JNIEnv.CallVoidMethod (Handle, id_warn_Ljava_lang_Object_, __args);
		}
	}
}
