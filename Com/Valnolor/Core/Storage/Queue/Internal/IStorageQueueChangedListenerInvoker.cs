/*
 * Lets managed code call a Java StorageQueueChangedListener and lets Java call a managed one. The
 * constructor checks the handle against the interface, then keeps the object's runtime class as a
 * global reference. Each outgoing call resolves its method ID against that reference, and Dispose
 * releases it. Incoming calls arrive through the static n_ callback, which wraps the raw handles
 * and forwards them to the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Storage.Queue.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/storage/queue/internal/StorageQueueChangedListener", DoNotGenerateAcw=true)]
	internal class IStorageQueueChangedListenerInvoker : global::Java.Lang.Object, IStorageQueueChangedListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/storage/queue/internal/StorageQueueChangedListener", typeof (IStorageQueueChangedListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, and zero after Dispose. Every
		/// method ID lookup in this class depends on it.
		/// </summary>
		IntPtr class_ref;

		public static IStorageQueueChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IStorageQueueChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Called before the base constructor adopts the handle, so an object that does not
		/// implement the interface is rejected with an InvalidCastException naming its actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.storage.queue.internal.StorageQueueChangedListener"));
			return handle;
		}

		/// <summary>
		/// Setting the field to zero after deleting the global reference makes a repeated Dispose
		/// skip the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStorageQueueChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which dies with the current native frame.
			// It is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_;
		static Delegate GetOnStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_Handler () => cb_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_);

		/// <summary>
		/// Entry point for Java calling into managed code. DoNotTransfer leaves the receiver and
		/// both argument references owned by the Java caller, so wrapping them here does not delete
		/// them.
		/// </summary>
		static void n_OnStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IStorageQueueChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnStorageQueueChanged (p0, p1);
		}

		IntPtr id_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_;
		public unsafe void OnStorageQueueChanged (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			// Resolved on the first call and cached per instance for later calls.
			if (id_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ == IntPtr.Zero)
				id_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ = JNIEnv.GetMethodID (class_ref, "onStorageQueueChanged", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V");
			// One JValue slot per parameter. A null argument is passed as IntPtr.Zero, which Java
			// receives as null. The cast means a non-null argument must derive from
			// Java.Lang.Object, or it throws InvalidCastException.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_, __args);
		}
	}
}
