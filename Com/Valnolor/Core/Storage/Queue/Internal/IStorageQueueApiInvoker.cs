/*
 * Exposes a Java StorageQueueApi object to managed code through JNI. Each member comes as a pair.
 * The instance method resolves its Java method ID on first use, marshals the arguments, calls the
 * Java object and converts the result. The static n_ method, reached through a cached delegate,
 * goes the other way: it finds the managed IStorageQueueApi for the incoming handle and forwards
 * the call. Instance calls resolve their IDs against class_ref, which the constructor sets and
 * Dispose clears.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Storage.Queue.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/storage/queue/internal/StorageQueueApi", DoNotGenerateAcw=true)]
	internal class IStorageQueueApiInvoker : global::Java.Lang.Object, IStorageQueueApi {
		/// <summary>
		/// This table ties the Java interface name to this managed type. java_class_ref, the
		/// interface class, is what Validate checks against, while class_ref is the runtime class
		/// of the wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/storage/queue/internal/StorageQueueApi", typeof (IStorageQueueApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a JNI handle; transfer says whether this call takes
		/// ownership of the reference.
		/// </summary>
		public static IStorageQueueApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStorageQueueApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle and throws an InvalidCastException
		/// naming the actual Java class when the object does not implement StorageQueueApi.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.storage.queue.internal.StorageQueueApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal; resetting the field to zero
		/// keeps a repeated Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStorageQueueApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local references from GetObjectClass lapse when the current JNI frame ends, so the
			// class is kept as a global reference and the local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isMaxLength;
		/// <summary>
		/// The delegate is created on the first request and kept in cb_isMaxLength; the cast fixes
		/// the native signature as two pointers in and a boolean out.
		/// </summary>
		static Delegate GetIsMaxLengthHandler () => cb_isMaxLength ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMaxLength);

		static bool n_IsMaxLength (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming handle is borrowed, so DoNotTransfer keeps it from being freed; the
			// non-null assertion assumes a managed peer exists for that handle.
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMaxLength;
		}

		IntPtr id_isMaxLength;
		public unsafe bool IsMaxLength {
			get {
				// The ID is stored in an instance field, so only the first read pays for the JNI
				// lookup; "()Z" is a method with no arguments that returns a boolean.
				if (id_isMaxLength == IntPtr.Zero)
					id_isMaxLength = JNIEnv.GetMethodID (class_ref, "isMaxLength", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isMaxLength);
			}
		}

		static Delegate? cb_getLastAddTimeMillis;
		/// <summary>
		/// Same caching pattern as the isMaxLength delegate, but with a long ("J") return type.
		/// </summary>
		static Delegate GetGetLastAddTimeMillisHandler () => cb_getLastAddTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastAddTimeMillis);

		static long n_GetLastAddTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastAddTimeMillis;
		}

		IntPtr id_getLastAddTimeMillis;
		public unsafe long LastAddTimeMillis {
			get {
				if (id_getLastAddTimeMillis == IntPtr.Zero)
					id_getLastAddTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastAddTimeMillis", "()J");
				// The Java long is returned unchanged, so its unit and how zero is treated are set
				// entirely by the Java implementation.
				return JNIEnv.CallLongMethod (Handle, id_getLastAddTimeMillis);
			}
		}

		static Delegate? cb_getLastRemoveTimeMillis;
		static Delegate GetGetLastRemoveTimeMillisHandler () => cb_getLastRemoveTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastRemoveTimeMillis);

		static long n_GetLastRemoveTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastRemoveTimeMillis;
		}

		IntPtr id_getLastRemoveTimeMillis;
		public unsafe long LastRemoveTimeMillis {
			get {
				if (id_getLastRemoveTimeMillis == IntPtr.Zero)
					id_getLastRemoveTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastRemoveTimeMillis", "()J");
				// Same pattern as LastAddTimeMillis: the ID is resolved once and the raw long is
				// passed through.
				return JNIEnv.CallLongMethod (Handle, id_getLastRemoveTimeMillis);
			}
		}

		static Delegate? cb_getLastUpdateTimeMillis;
		static Delegate GetGetLastUpdateTimeMillisHandler () => cb_getLastUpdateTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastUpdateTimeMillis);

		static long n_GetLastUpdateTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastUpdateTimeMillis;
		}

		IntPtr id_getLastUpdateTimeMillis;
		public unsafe long LastUpdateTimeMillis {
			get {
				if (id_getLastUpdateTimeMillis == IntPtr.Zero)
					id_getLastUpdateTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastUpdateTimeMillis", "()J");
				// Same pattern again for the update timestamp: the ID is resolved once and the
				// long is returned unchanged.
				return JNIEnv.CallLongMethod (Handle, id_getLastUpdateTimeMillis);
			}
		}

		static Delegate? cb_add_Ljava_lang_String_;
		static Delegate GetAdd_Ljava_lang_String_Handler () => cb_add_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Ljava_lang_String_);

		static bool n_Add_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string without taking ownership of its
			// reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Add (p0);
		}

		IntPtr id_add_Ljava_lang_String_;
		/// <summary>
		/// Converts p0 into a JNI string reference, passes it as the single argument and returns
		/// Java's boolean result unchanged.
		/// </summary>
		public unsafe bool Add (string? p0)
		{
			if (id_add_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_add_Ljava_lang_String_, __args);
			// The string reference is deleted only after the call returns, so Java gets a valid
			// argument and local references do not pile up across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_;
		static Delegate GetAddQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_Handler () => cb_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_);

		static void n_AddQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is converted to its managed peer without taking ownership, then
			// passed on.
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddQueueChangedListener (p0);
		}

		IntPtr id_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_;
		public unsafe void AddQueueChangedListener (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? p0)
		{
			if (id_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ == IntPtr.Zero)
				id_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ = JNIEnv.GetMethodID (class_ref, "addQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle; otherwise the existing peer's handle is
			// passed directly, so no new reference is made and nothing has to be freed afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_, __args);
		}

		static Delegate? cb_get;
		static Delegate GetGetHandler () => cb_get ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is returned to the Java caller as a new JNI string reference.
			return JNIEnv.NewString (__this.Get ());
		}

		IntPtr id_get;
		public unsafe string? Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference; TransferLocalRef lets GetString take
			// ownership and release it after copying the text.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_length;
		static Delegate GetLengthHandler () => cb_length ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);

		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed length is handed back to Java as a plain int.
			return __this.Length ();
		}

		IntPtr id_length;
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			// The Java int is returned as it is.
			return JNIEnv.CallIntMethod (Handle, id_length);
		}

		static Delegate? cb_remove;
		static Delegate GetRemoveHandler () => cb_remove ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Remove has no arguments or result, so the forwarding needs no conversion.
			__this.Remove ();
		}

		IntPtr id_remove;
		public unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			// With nothing to marshal, this is just the cached ID lookup and a void call.
			JNIEnv.CallVoidMethod (Handle, id_remove);
		}

		static Delegate? cb_removeAll;
		static Delegate GetRemoveAllHandler () => cb_removeAll ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwarded the same way as Remove.
			__this.RemoveAll ();
		}

		IntPtr id_removeAll;
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			// The only steps are the cached ID lookup and a void call.
			JNIEnv.CallVoidMethod (Handle, id_removeAll);
		}

		static Delegate? cb_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_;
		static Delegate GetRemoveQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_Handler () => cb_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_);

		static void n_RemoveQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is converted exactly as in the add path, so both paths resolve the same
			// handle to the same managed peer.
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveQueueChangedListener (p0);
		}

		IntPtr id_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_;
		public unsafe void RemoveQueueChangedListener (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? p0)
		{
			if (id_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ == IntPtr.Zero)
				id_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is built the same way as in AddQueueChangedListener, so passing the
			// same wrapper to both calls gives Java the same underlying object each time.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_, __args);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		/// <summary>
		/// The delegate signature delivers the JNI boolean already converted to bool.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The flag goes to Java as a JNI boolean in a one-slot argument array; what it means
			// is decided by the Java shutdown method.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_update_Ljava_lang_String_;
		static Delegate GetUpdate_Ljava_lang_String_Handler () => cb_update_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Ljava_lang_String_);

		static void n_Update_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IStorageQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied to managed form without taking ownership, as in the add
			// path.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}

		IntPtr id_update_Ljava_lang_String_;
		public unsafe void Update (string? p0)
		{
			if (id_update_Ljava_lang_String_ == IntPtr.Zero)
				id_update_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;)V");
			// Same marshalling as Add: a new local string reference, one argument slot, and
			// deletion after the call, but with no result to return.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_update_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
