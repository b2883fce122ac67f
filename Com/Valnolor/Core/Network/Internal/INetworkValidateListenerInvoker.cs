/*
 * Adapts a Java NetworkValidateListener to the managed interface, so managed code can call
 * onNetworkValidate on a Java listener and Java can call it on a managed one through the static n_
 * entry point. The constructor validates the handle, then keeps a global reference to the
 * listener's concrete class for method lookup until Dispose frees it. Outgoing calls pack the int,
 * the bool and the JSON element into a three-slot argument array, and the Java result comes back
 * as a validate-result wrapper that owns its reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkValidateListener", DoNotGenerateAcw=true)]
	internal class INetworkValidateListenerInvoker : global::Java.Lang.Object, INetworkValidateListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/internal/NetworkValidateListener", typeof (INetworkValidateListenerInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static INetworkValidateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkValidateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.network.internal.NetworkValidateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkValidateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_;
		/// <summary>
		/// The delegate is created once on first request; its shape matches the n_ method below,
		/// which takes an int, a bool and an object reference and returns an object reference.
		/// </summary>
		static Delegate GetOnNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_Handler () => cb_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_L) n_OnNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_);

		/// <summary>
		/// Entry point for Java calls. p0 and p1 arrive as plain values, and native_p2 is a
		/// reference borrowed from the caller, so it is wrapped with DoNotTransfer. The returned
		/// result is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
		{
			var __this = GetObject<INetworkValidateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnNetworkValidate (p0, p1, p2));
		}

		IntPtr id_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_;
		public unsafe global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? OnNetworkValidate (int p0, bool p1, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p2)
		{
			if (id_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_ == IntPtr.Zero)
				id_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_ = JNIEnv.GetMethodID (class_ref, "onNetworkValidate", "(IZLcom/valnolor/core/json/internal/JsonElementApi;)Lcom/valnolor/core/network/internal/NetworkValidateResultApi;");
			// stackalloc keeps the three JNI argument slots on the stack for this call only. Their
			// order must match the (IZL...) signature: the int first, then the boolean, then the
			// element.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A null p2 is sent as IntPtr.Zero, which Java receives as null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result's local reference is transferred to the wrapper; if Java returns null,
			// the handle is zero and the method returns null.
			return GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi> (JNIEnv.CallObjectMethod (Handle, id_onNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
