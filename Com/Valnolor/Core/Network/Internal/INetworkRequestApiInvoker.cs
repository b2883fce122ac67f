/*
 * Bridges the Java NetworkRequestApi interface: managed code calls a Java implementation through
 * the public methods, and Java calls a managed implementation through the static n_ callbacks.
 * Transmit and TransmitWithTimeout pass integers and an optional validate listener and return a
 * response object. The header and retry-waterfall methods turn strings and long arrays into JNI
 * local references that are released after the call. The constructor validates the handle's type
 * and stores a global reference to its concrete class, against which each method ID is looked up
 * once and cached per instance; Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkRequestApi", DoNotGenerateAcw=true)]
	internal class INetworkRequestApiInvoker : global::Java.Lang.Object, INetworkRequestApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/internal/NetworkRequestApi", typeof (INetworkRequestApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static INetworkRequestApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkRequestApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class when the handle does not
			// implement NetworkRequestApi; runs before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.network.internal.NetworkRequestApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so disposal deletes the global class reference at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkRequestApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's own runtime class, so ThresholdClass and method lookups hit the
			// implementing class rather than the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Global because class_ref must stay valid for every later call on this instance; the
			// local reference is deleted right away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_;
		/// <summary>
		/// The callback delegate is created on first request and reused for the whole type through
		/// the static field.
		/// </summary>
		static Delegate GetTransmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_Handler () => cb_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_);

		static IntPtr n_Transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Java keeps ownership of the receiver and listener references, so both are unwrapped
			// with DoNotTransfer.
			var __this = GetObject<INetworkRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed response is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Transmit (p0, p1));
		}

		IntPtr id_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_;
		public unsafe global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi? Transmit (int p0, global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener? p1)
		{
			// Resolved on the first Transmit for this instance; the descriptor fixes the
			// parameters as an int plus a listener and the result as NetworkResponseApi.
			if (id_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_ == IntPtr.Zero)
				id_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_ = JNIEnv.GetMethodID (class_ref, "transmit", "(ILcom/valnolor/core/network/internal/NetworkValidateListener;)Lcom/valnolor/core/network/internal/NetworkResponseApi;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null listener is sent as a zero handle, which Java sees as null; otherwise the
			// listener's own Java handle is passed.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference that TransferLocalRef hands to the
			// response wrapper to free.
			return GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi> (JNIEnv.CallObjectMethod (Handle, id_transmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_;
		static Delegate GetTransmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_Handler () => cb_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_TransmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_);

		static IntPtr n_TransmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = GetObject<INetworkRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowed-reference rule as Transmit, for the listener in the third position.
			var p2 = GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransmitWithTimeout (p0, p1, p2));
		}

		IntPtr id_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_;
		public unsafe global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi? TransmitWithTimeout (int p0, int p1, global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener? p2)
		{
			if (id_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_ == IntPtr.Zero)
				id_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_ = JNIEnv.GetMethodID (class_ref, "transmitWithTimeout", "(IILcom/valnolor/core/network/internal/NetworkValidateListener;)Lcom/valnolor/core/network/internal/NetworkResponseApi;");
			// Arguments go on the stack in Java order: the two ints, then the listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi> (JNIEnv.CallObjectMethod (Handle, id_transmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler () => cb_addHeader_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddHeader_Ljava_lang_String_Ljava_lang_String_);

		static void n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<INetworkRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddHeader (p0, p1);
		}

		IntPtr id_addHeader_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void AddHeader (string? p0, string? p1)
		{
			if (id_addHeader_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addHeader", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become Java string local references; they are deleted after the call so
			// repeated header edits do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_addHeader_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_removeHeader_Ljava_lang_String_;
		static Delegate GetRemoveHeader_Ljava_lang_String_Handler () => cb_removeHeader_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveHeader_Ljava_lang_String_);

		static void n_RemoveHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<INetworkRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed Java string is copied into a managed string before forwarding.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeader (p0);
		}

		IntPtr id_removeHeader_Ljava_lang_String_;
		public unsafe void RemoveHeader (string? p0)
		{
			if (id_removeHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_removeHeader_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeHeader", "(Ljava/lang/String;)V");
			// The local reference is released after the call, as in AddHeader.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_removeHeader_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setRetryWaterfallMillis_arrayJ;
		static Delegate GetSetRetryWaterfallMillis_arrayJHandler () => cb_setRetryWaterfallMillis_arrayJ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetryWaterfallMillis_arrayJ);

		static void n_SetRetryWaterfallMillis_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<INetworkRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java array; whatever the managed implementation writes into it
			// is copied back to the Java array afterwards, so the Java caller sees the changes.
			var p0 = (long[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.SetRetryWaterfallMillis (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_setRetryWaterfallMillis_arrayJ;
		public unsafe void SetRetryWaterfallMillis (long[]? p0)
		{
			if (id_setRetryWaterfallMillis_arrayJ == IntPtr.Zero)
				id_setRetryWaterfallMillis_arrayJ = JNIEnv.GetMethodID (class_ref, "setRetryWaterfallMillis", "([J)V");
			// The Java array is a copy of p0 and is copied back after the call, so if Java
			// replaces the first element of {500, 1000} with 250, p0 ends as {250, 1000}.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setRetryWaterfallMillis_arrayJ, __args);
			// Copy-back and reference release happen only when an array was supplied.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
