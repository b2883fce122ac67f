/*
 * Lets .NET code and Java code call each other across JNI for two Java interfaces: a payload queue
 * and a listener for changes to that queue. Each invoker class wraps a Java object handle. It
 * checks the handle against the interface type, holds a global reference to the object's runtime
 * class, and looks up each Java method ID on first use, then caches it per instance. The static
 * n_* methods and their Get*Handler factories run the opposite way: JNI passes a raw this pointer,
 * they resolve the managed peer and forward the call. The implementor class turns the Java
 * listener callback into a .NET EventHandler, passing the fixed sender and a
 * PayloadQueueChangedEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Payload.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']"
	[Register ("com/valnolor/tracker/payload/internal/PayloadQueueApi", DoNotGenerateAcw=true)]
	internal class IPayloadQueueApiInvoker : global::Java.Lang.Object, IPayloadQueueApi {
		/// <summary>
		/// Static peer-member table keyed by the Java interface name and shared by every instance
		/// of this invoker; java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/payload/internal/PayloadQueueApi", typeof (IPayloadQueueApiInvoker));

		/// <summary>
		/// Handle of the interface class as resolved by _members; only Validate uses it, so the
		/// type check is against the interface rather than the concrete class of the wrapped
		/// object.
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
			// Returns the concrete runtime class captured in the constructor, not the interface
			// class, so it is zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: the constructor creates it, Dispose deletes it,
		/// and every method-ID lookup below is made against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Forwards to Java.Lang.Object.GetObject; transfer tells the runtime whether it takes over
		/// the caller's reference to handle.
		/// </summary>
		public static IPayloadQueueApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayloadQueueApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer is set up; the message names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.payload.internal.PayloadQueueApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base disposal and zeroes it, so a repeated Dispose
		/// skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only for the current JNI frame, so
		/// it is promoted to a global one for the life of this object and the local one is deleted
		/// right away instead of accumulating.
		/// </summary>
		public IPayloadQueueApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the JNI-callable delegate of isMaxLength; it is built once on first
		/// request, shared by all instances, and stays referenced for the life of the process.
		/// </summary>
		static Delegate? cb_isMaxLength;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_IsMaxLength in JNINativeWrapper.CreateDelegate, cast to _JniMarshal_PP_Z: two
		/// pointer arguments (JNI env and this) and a boolean result.
		/// </summary>
		static Delegate GetIsMaxLengthHandler ()
		{
			if (cb_isMaxLength == null)
				cb_isMaxLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMaxLength);
			return cb_isMaxLength;
		}

		/// <summary>
		/// Entry point when Java calls isMaxLength on a managed implementation; the peer is looked
		/// up with DoNotTransfer because the JNI caller still owns native__this.
		/// </summary>
		static bool n_IsMaxLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMaxLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isMaxLength;
		/// <summary>
		/// On first access resolves "isMaxLength" with descriptor "()Z" (no arguments, boolean
		/// result) against class_ref, then invokes it on the wrapped handle; later reads reuse the
		/// cached ID.
		/// </summary>
		public unsafe bool IsMaxLength {
			get {
				if (id_isMaxLength == IntPtr.Zero)
					id_isMaxLength = JNIEnv.GetMethodID (class_ref, "isMaxLength", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMaxLength);
			}
		}

		static Delegate? cb_getLastAddTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetLastAddTimeMillisHandler ()
		{
			if (cb_getLastAddTimeMillis == null)
				cb_getLastAddTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastAddTimeMillis);
			return cb_getLastAddTimeMillis;
		}

		/// <summary>
		/// Same path as n_IsMaxLength, but returns a 64-bit value that crosses JNI as a Java long.
		/// </summary>
		static long n_GetLastAddTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastAddTimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getLastAddTimeMillis;
		/// <summary>
		/// Descriptor "()J" means no arguments and a Java long, which maps directly to a C# long,
		/// so no conversion is needed.
		/// </summary>
		public unsafe long LastAddTimeMillis {
			get {
				if (id_getLastAddTimeMillis == IntPtr.Zero)
					id_getLastAddTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastAddTimeMillis", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLastAddTimeMillis);
			}
		}

		static Delegate? cb_getLastRemoveTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetLastRemoveTimeMillisHandler ()
		{
			if (cb_getLastRemoveTimeMillis == null)
				cb_getLastRemoveTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastRemoveTimeMillis);
			return cb_getLastRemoveTimeMillis;
		}

		static long n_GetLastRemoveTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastRemoveTimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getLastRemoveTimeMillis;
		/// <summary>
		/// Same lazy lookup-then-call pattern as LastAddTimeMillis, with its own cached ID, so the
		/// first read of each property pays its own lookup.
		/// </summary>
		public unsafe long LastRemoveTimeMillis {
			get {
				if (id_getLastRemoveTimeMillis == IntPtr.Zero)
					id_getLastRemoveTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastRemoveTimeMillis", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLastRemoveTimeMillis);
			}
		}

		static Delegate? cb_getLastUpdateTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetLastUpdateTimeMillisHandler ()
		{
			if (cb_getLastUpdateTimeMillis == null)
				cb_getLastUpdateTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastUpdateTimeMillis);
			return cb_getLastUpdateTimeMillis;
		}

		static long n_GetLastUpdateTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastUpdateTimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getLastUpdateTimeMillis;
		/// <summary>
		/// Third long-valued getter; a wrong name or descriptor string here would only fail at the
		/// first call, when GetMethodID runs.
		/// </summary>
		public unsafe long LastUpdateTimeMillis {
			get {
				if (id_getLastUpdateTimeMillis == IntPtr.Zero)
					id_getLastUpdateTimeMillis = JNIEnv.GetMethodID (class_ref, "getLastUpdateTimeMillis", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getLastUpdateTimeMillis);
			}
		}

		/// <summary>
		/// _JniMarshal_PPL_Z below describes env, this, one object reference and a boolean result,
		/// matching Add's Java signature.
		/// </summary>
		static Delegate? cb_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler ()
		{
			if (cb_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == null)
				cb_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Lcom_valnolor_tracker_payload_internal_PayloadApi_);
			return cb_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		}

		/// <summary>
		/// Converts native_p0 to its managed peer with DoNotTransfer, since Java still owns that
		/// reference; a Java null arrives as a null p0 and is passed through to Add unchanged.
		/// </summary>
		static bool n_Add_Lcom_valnolor_tracker_payload_internal_PayloadApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		/// <summary>
		/// Descriptor "(L…PayloadApi;)Z": one object argument and a boolean result. The argument
		/// array lives on the stack for this call only; a null p0 is sent to Java as a null
		/// reference.
		/// </summary>
		public unsafe bool Add (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? p0)
		{
			if (id_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == IntPtr.Zero)
				id_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)Z");
			// Exactly one slot is allocated because the descriptor declares one parameter; the
			// count and order of slots must match the descriptor or the Java side reads the wrong
			// values.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_add_Lcom_valnolor_tracker_payload_internal_PayloadApi_, __args);
			return __ret;
		}

		static Delegate? cb_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_Handler ()
		{
			if (cb_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ == null)
				cb_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_);
			return cb_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
		}

		/// <summary>
		/// Resolves the listener argument as a peer without taking ownership and forwards it; when
		/// the listener is a managed implementor, this is where it comes back into .NET.
		/// </summary>
		static void n_AddQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddQueueChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
		/// <summary>
		/// Passes the listener's handle to Java's addQueueChangedListener; what counts as a
		/// duplicate registration is decided on the Java side.
		/// </summary>
		public unsafe void AddQueueChangedListener (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener? p0)
		{
			if (id_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ == IntPtr.Zero)
				id_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ = JNIEnv.GetMethodID (class_ref, "addQueueChangedListener", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_, __args);
		}

		static Delegate? cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get);
			return cb_get;
		}

		/// <summary>
		/// The managed result must go back to Java as a fresh local reference, which
		/// ToLocalJniHandle creates; a null result becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		/// <summary>
		/// CallObjectMethod returns a local reference, and TransferLocalRef hands it to GetObject,
		/// which releases it, so callers never delete it themselves; a Java null yields null.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;");
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_length;
#pragma warning disable 0169
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
			return cb_length;
		}

		/// <summary>
		/// Forwards to the managed Length and returns its value as a Java int.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Length ();
		}
#pragma warning restore 0169

		IntPtr id_length;
		/// <summary>
		/// Descriptor "()I" is a 32-bit Java int, matching the C# int return.
		/// </summary>
		public unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_length);
		}

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// Void callback: Java gets nothing back, and any result of the managed Remove stays in
		/// .NET.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		IntPtr id_remove;
		/// <summary>
		/// Descriptor "()V": no arguments and no result, so this call returns nothing from the
		/// queue; reading an element goes through Get.
		/// </summary>
		public unsafe void Remove ()
		{
			if (id_remove == IntPtr.Zero)
				id_remove = JNIEnv.GetMethodID (class_ref, "remove", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_remove);
		}

		static Delegate? cb_removeAll;
#pragma warning disable 0169
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAll);
			return cb_removeAll;
		}

		/// <summary>
		/// Same forwarding pattern as n_Remove, calling RemoveAll on the managed peer.
		/// </summary>
		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		IntPtr id_removeAll;
		/// <summary>
		/// Calls Java's no-argument removeAll through its own cached method ID.
		/// </summary>
		public unsafe void RemoveAll ()
		{
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeAll);
		}

		static Delegate? cb_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_Handler ()
		{
			if (cb_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ == null)
				cb_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_);
			return cb_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
		}

		/// <summary>
		/// Mirrors the add-listener callback; the listener is resolved with DoNotTransfer, and a
		/// null stays null.
		/// </summary>
		static void n_RemoveQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveQueueChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_;
		/// <summary>
		/// Passes the listener handle to Java's removeQueueChangedListener; unregistering depends
		/// on Java matching it against a previously added listener.
		/// </summary>
		public unsafe void RemoveQueueChangedListener (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener? p0)
		{
			if (id_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ == IntPtr.Zero)
				id_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeQueueChangedListener", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_, __args);
		}

		/// <summary>
		/// The _Z suffix on these names comes from the boolean parameter in the Java signature, so
		/// each overload would get its own cache field.
		/// </summary>
		static Delegate? cb_shutdown_Z;
#pragma warning disable 0169
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		/// <summary>
		/// The boolean is already converted by the _JniMarshal_PPZ_V signature, so no handle lookup
		/// is needed for p0.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}
#pragma warning restore 0169

		IntPtr id_shutdown_Z;
		/// <summary>
		/// Descriptor "(Z)V": one Java boolean and no result; the boolean is packed into a single
		/// JValue.
		/// </summary>
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler ()
		{
			if (cb_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == null)
				cb_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Update_Lcom_valnolor_tracker_payload_internal_PayloadApi_);
			return cb_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		}

		/// <summary>
		/// Resolves the payload argument without taking ownership and forwards it to the managed
		/// Update.
		/// </summary>
		static void n_Update_Lcom_valnolor_tracker_payload_internal_PayloadApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		IntPtr id_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_;
		/// <summary>
		/// Same one-argument pattern as Add, but the descriptor ends in V, so CallVoidMethod is
		/// used and nothing is returned.
		/// </summary>
		public unsafe void Update (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? p0)
		{
			if (id_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_ == IntPtr.Zero)
				id_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_ = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_update_Lcom_valnolor_tracker_payload_internal_PayloadApi_, __args);
		}

	}
}
namespace Com.Valnolor.Tracker.Payload.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueChangedListener']"
	[Register ("com/valnolor/tracker/payload/internal/PayloadQueueChangedListener", DoNotGenerateAcw=true)]
	internal class IPayloadQueueChangedListenerInvoker : global::Java.Lang.Object, IPayloadQueueChangedListener {
		/// <summary>
		/// Peer-member table for the listener interface; it works like the queue invoker's table
		/// but is keyed to PayloadQueueChangedListener.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/payload/internal/PayloadQueueChangedListener", typeof (IPayloadQueueChangedListenerInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the listener object's runtime class; set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IPayloadQueueChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayloadQueueChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not PayloadQueueChangedListener instances before the base
		/// constructor keeps them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.payload.internal.PayloadQueueChangedListener"));
			return handle;
		}

		/// <summary>
		/// Same release order as the queue invoker: the class reference is deleted and zeroed
		/// before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and drops the temporary local one, as
		/// the queue invoker does.
		/// </summary>
		public IPayloadQueueChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// _JniMarshal_PPLL_V is env, this, two object references and no result, matching
		/// onPayloadQueueChanged.
		/// </summary>
		static Delegate? cb_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_;
#pragma warning disable 0169
		static Delegate GetOnPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_Handler ()
		{
			if (cb_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ == null)
				cb_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_);
			return cb_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_;
		}

		/// <summary>
		/// Both arguments are resolved with DoNotTransfer; either may be null if Java passed null.
		/// </summary>
		static void n_OnPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPayloadQueueChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_;
		/// <summary>
		/// Builds two JValues in the same order as the descriptor: the queue first, then the change
		/// action; swapping them would hand Java mismatched types.
		/// </summary>
		public unsafe void OnPayloadQueueChanged (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			if (id_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ == IntPtr.Zero)
				id_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_ = JNIEnv.GetMethodID (class_ref, "onPayloadQueueChanged", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_, __args);
		}

	}
}
namespace Com.Valnolor.Tracker.Payload.Internal {
	/// <summary>
	/// Carries the two callback arguments to .NET event handlers unchanged; the setters are
	/// private, so only the constructor assigns them.
	/// </summary>
	public class PayloadQueueChangedEventArgs : global::System.EventArgs {

		public PayloadQueueChangedEventArgs (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			P0 = p0;
			P1 = p1;
		}

		/// <summary>
		/// The queue object passed to the listener callback, or null if Java passed null.
		/// </summary>
		public IPayloadQueueApi? P0 { get; private set; }

		/// <summary>
		/// The change action passed with the callback, or null if Java passed null.
		/// </summary>
		public global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? P1 { get; private set; }
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueChangedListener']"
	[global::Android.Runtime.Register ("mono/com/valnolor/tracker/payload/internal/PayloadQueueChangedListenerImplementor")]
	internal sealed class IPayloadQueueChangedListenerImplementor : global::Java.Lang.Object, IPayloadQueueChangedListener {
		/// <summary>
		/// Object reported as sender to every handler; fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java implementor object through its no-argument
		/// constructor "()V" and returns a local reference, which TransferLocalRef hands to the
		/// base. FinishCreateInstance must run after the base has bound that handle.
		/// </summary>
		public IPayloadQueueChangedListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/tracker/payload/internal/PayloadQueueChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Multicast handler list, null when nothing is subscribed; subscribers are added and
		/// removed with += and -=.
		/// </summary>
		public global::System.EventHandler<global::Com.Valnolor.Tracker.Payload.Internal.PayloadQueueChangedEventArgs>? Handler;
#pragma warning restore 0649

		/// <summary>
		/// Copies Handler to a local before the null test, so a subscriber removed by another
		/// thread between test and call cannot cause a null invocation. A new args object is built
		/// on each call, and with no subscribers the callback does nothing.
		/// </summary>
		public void OnPayloadQueueChanged (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Valnolor.Tracker.Payload.Internal.PayloadQueueChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true once every subscriber has been removed (Handler is null); sender is not
		/// considered.
		/// </summary>
		internal static bool __IsEmpty (IPayloadQueueChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
