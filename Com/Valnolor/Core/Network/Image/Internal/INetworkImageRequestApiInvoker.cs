/*
 * Wraps a Java object that implements
 * com.valnolor.core.network.image.internal.NetworkImageRequestApi so managed code can call it
 * through JNI, and also lets Java call managed implementations of the same interface. The
 * constructor checks the handle's class and keeps a global reference to the object's runtime
 * class. Each outgoing call uses that reference to look up a method ID on first use, caches the
 * ID, packs arguments into a stack-allocated JValue array and invokes the Java method. Each Java
 * method also has a static n_ callback with a lazily built delegate that turns raw JNI handles
 * back into managed objects and forwards to the interface. Dispose releases the cached class
 * reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Image.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/network/image/internal/NetworkImageRequestApi", DoNotGenerateAcw=true)]
	internal class INetworkImageRequestApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi, global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApi {
		/// <summary>
		/// Peer metadata for the Java interface type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/image/internal/NetworkImageRequestApi", typeof (INetworkImageRequestApiInvoker));


		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check; it is
		/// distinct from the per-instance class_ref, which names the concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor, not the interface class, and
			// IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class: created in the constructor, read
		/// by every method-ID lookup below, and freed in Dispose. It must be global because a local
		/// reference is only valid until the JNI frame that created it returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, with transfer deciding whether the caller's
		/// reference is taken over; it hides the base lookup so callers get the interface type.
		/// </summary>
		public static new global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any peer exists, so a handle of the
		/// wrong class throws InvalidCastException naming both classes instead of producing a peer
		/// whose calls fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.network.image.internal.NetworkImageRequestApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset below keep a second Dispose from deleting the same global
			// reference twice; the class reference is released before the base releases the object
			// handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkImageRequestApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one and the
			// local one is deleted at once, so none is left over from the constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached after the first request, so every Java-to-managed transmit call reuses one
		/// marshalling delegate.
		/// </summary>
		static Delegate? cb_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPIL_L cast matches n_Transmit's shape: env and this pointers, an int,
		/// an object handle in, and an object handle out.
		/// </summary>
		static Delegate GetTransmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_Handler ()
		{
			if (cb_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ == null)
				cb_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_);
			return cb_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
		}

		/// <summary>
		/// Entry point when Java calls transmit on a managed implementation. This and the listener
		/// are looked up without taking ownership, because the Java caller still owns those
		/// references; a zero listener handle gives a null p1.
		/// </summary>
		static IntPtr n_Transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transmit (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
		public unsafe global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? Transmit (int p0, global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p1)
		{
			// The method ID is resolved against the concrete class on the first call and cached
			// per instance; later calls skip the lookup.
			if (id_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ == IntPtr.Zero)
				id_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ = JNIEnv.GetMethodID (class_ref, "transmit", "(ILcom/valnolor/core/network/image/internal/NetworkImageValidateListener;)Lcom/valnolor/core/network/image/internal/NetworkImageResponseApi;");
			// The descriptor above reads: an int and a listener in, a response out. Both argument
			// slots live in stack memory that lasts only for this call, in the same order as the
			// descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef hands the returned local reference to the new peer, so nothing is
			// deleted here; a null Java result yields null.
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? __ret = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi> (JNIEnv.CallObjectMethod (Handle, id_transmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for transmitWithTimeout, filled on first request like the transmit one.
		/// </summary>
		static Delegate? cb_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
#pragma warning disable 0169
		static Delegate GetTransmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_Handler ()
		{
			if (cb_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ == null)
				cb_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_TransmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_);
			return cb_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
		}

		/// <summary>
		/// Same flow as n_Transmit, with the extra int passed through in front of the listener.
		/// </summary>
		static IntPtr n_TransmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransmitWithTimeout (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_;
		public unsafe global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? TransmitWithTimeout (int p0, int p1, global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p2)
		{
			// Lookup uses descriptor (II…Listener;)…ResponseApi, which must stay in step with the
			// three values packed below.
			if (id_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ == IntPtr.Zero)
				id_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_ = JNIEnv.GetMethodID (class_ref, "transmitWithTimeout", "(IILcom/valnolor/core/network/image/internal/NetworkImageValidateListener;)Lcom/valnolor/core/network/image/internal/NetworkImageResponseApi;");
			// Three slots: p0 and p1 as ints in order, then the listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? __ret = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi> (JNIEnv.CallObjectMethod (Handle, id_transmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addHeader_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddHeader_Ljava_lang_String_Ljava_lang_String_);
			return cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java strings are read into managed copies without taking their references. The
		/// null-forgiving operators only silence the compiler, so a null Java string reaches
		/// AddHeader as null.
		/// </summary>
		static void n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddHeader (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_addHeader_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void AddHeader (string? p0, string? p1)
		{
			if (id_addHeader_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addHeader", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates local references that this method owns. They are deleted after the
			// call returns, because Java does not release references it receives as arguments.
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
#pragma warning disable 0169
		static Delegate GetRemoveHeader_Ljava_lang_String_Handler ()
		{
			if (cb_removeHeader_Ljava_lang_String_ == null)
				cb_removeHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveHeader_Ljava_lang_String_);
			return cb_removeHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as n_AddHeader with one string argument.
		/// </summary>
		static void n_RemoveHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeader (p0!);
		}
#pragma warning restore 0169

		IntPtr id_removeHeader_Ljava_lang_String_;
		public unsafe void RemoveHeader (string? p0)
		{
			if (id_removeHeader_Ljava_lang_String_ == IntPtr.Zero)
				id_removeHeader_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeHeader", "(Ljava/lang/String;)V");
			// The single local string reference is freed once removeHeader returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_removeHeader_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setRetryWaterfallMillis_arrayJ;
#pragma warning disable 0169
		static Delegate GetSetRetryWaterfallMillis_arrayJHandler ()
		{
			if (cb_setRetryWaterfallMillis_arrayJ == null)
				cb_setRetryWaterfallMillis_arrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetryWaterfallMillis_arrayJ);
			return cb_setRetryWaterfallMillis_arrayJ;
		}

		/// <summary>
		/// The Java long[] is copied into a managed array, passed to the managed implementation,
		/// and then copied back so that element changes show up in the Java caller's array. A null
		/// array skips the copy-back.
		/// </summary>
		static void n_SetRetryWaterfallMillis_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long[]? p0 = (long[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.SetRetryWaterfallMillis (p0!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setRetryWaterfallMillis_arrayJ;
		public unsafe void SetRetryWaterfallMillis (long[]? p0)
		{
			if (id_setRetryWaterfallMillis_arrayJ == IntPtr.Zero)
				id_setRetryWaterfallMillis_arrayJ = JNIEnv.GetMethodID (class_ref, "setRetryWaterfallMillis", "([J)V");
			// NewArray copies p0 into a new Java long[], matching descriptor ([J)V.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setRetryWaterfallMillis_arrayJ, __args);
			// Java-side changes are copied back into p0 before the local array reference is
			// deleted. For example, {100, 200} goes out, and if Java sets element 1 to 400, p0
			// becomes {100, 400}. For a null p0 both steps are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
