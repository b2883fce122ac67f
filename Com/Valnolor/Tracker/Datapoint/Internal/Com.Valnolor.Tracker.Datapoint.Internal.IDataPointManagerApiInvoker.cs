/*
 * Wraps a Java object that implements the DataPointManagerApi interface so managed code can call
 * it as IDataPointManagerApi, and supplies the static callbacks through which Java calls into a
 * managed implementation of that interface. Outgoing calls go through instance methods. Each one
 * resolves and caches a JNI method ID against the object's runtime class, packs its arguments into
 * a stack-allocated JValue array, invokes through JNIEnv and releases any local references it
 * created. Incoming calls reach the n_ methods through delegates that the matching Get...Handler
 * method builds once; each resolves the managed peer from the Java this pointer, converts the
 * arguments without taking ownership, and forwards the call. The constructor must validate the
 * handle and capture a global class reference before any method lookup, and Dispose releases that
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointManagerApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointManagerApi", DoNotGenerateAcw=true)]
	internal partial class IDataPointManagerApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi {
		/// <summary>
		/// JNI handle of the DataPointManagerApi interface class itself, read from _members.
		/// Validate tests incoming handles against it, whereas class_ref holds the object's
		/// concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the runtime class captured in the constructor to the base Java.Lang.Object
		/// machinery; after Dispose it reads as IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed peer type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. The
		/// constructor creates it, every GetMethodID lookup below uses it, and Dispose deletes it.
		/// It must be global rather than local because it outlives the JNI frame of the
		/// constructor.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle typed as IDataPointManagerApi. The transfer value
		/// says whether the caller hands its reference over (TransferLocalRef, TransferGlobalRef)
		/// or keeps it (DoNotTransfer).
		/// </summary>
		public static global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, before any wrapper state exists. A handle whose
		/// object does not implement DataPointManagerApi is rejected with an InvalidCastException
		/// that names its actual Java class, so no wrapper is built whose method lookups would then
		/// fail. On success the same handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.datapoint.internal.DataPointManagerApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: the zero check plus the reset make a
		/// second Dispose a no-op for class_ref. base.Dispose then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has already validated the handle and
		/// taken ownership according to transfer. GetObjectClass returns the concrete class as a
		/// local reference, which is promoted to a global reference.
		/// </summary>
		public IDataPointManagerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference at once leaves class_ref as the only retained class
			// reference and keeps it out of the current frame's local-reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the Java-to-managed delegate for getDataPointInstance, shared by all
		/// instances. Holding it in a static field also keeps the delegate reachable by the garbage
		/// collector while native code may still invoke it.
		/// </summary>
		static Delegate? cb_getDataPointInstance;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate lazily through JNINativeWrapper.CreateDelegate around
		/// n_GetDataPointInstance. The null check is unsynchronized, so two first calls may each
		/// create a delegate; either works because both wrap the same method.
		/// </summary>
		static Delegate GetGetDataPointInstanceHandler ()
		{
			if (cb_getDataPointInstance == null)
				cb_getDataPointInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataPointInstance);

			return  cb_getDataPointInstance;
		}

		/// <summary>
		/// Entry point for Java calls on a managed implementation. It resolves the managed object
		/// behind native__this without taking ownership of that reference, reads its
		/// DataPointInstance, and returns a new local reference that the JNI caller then owns.
		/// </summary>
		static IntPtr n_GetDataPointInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DataPointInstance);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where IntPtr.Zero means not yet looked up. Because IDs are
		/// resolved against this instance's class_ref, each invoker does its own first lookup.
		/// </summary>
		IntPtr id_getDataPointInstance;
		/// <summary>
		/// Calls getDataPointInstance on the wrapped Java object. The returned local reference goes
		/// to GetObject with TransferLocalRef, so the wrapper takes it over and this code must not
		/// delete it.
		/// </summary>
		public global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi DataPointInstance {
			get {
				// The signature string must match the Java declaration exactly (no arguments,
				// returning DataPointCollectionInstanceApi); a mismatch makes the lookup fail
				// instead of returning an ID.
				if (id_getDataPointInstance == IntPtr.Zero)
					id_getDataPointInstance = JNIEnv.GetMethodID (class_ref, "getDataPointInstance", "()Lcom/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi;");
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApi> (JNIEnv.CallObjectMethod (Handle, id_getDataPointInstance), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for incoming setEventNameBlacklist calls. It follows the same lazy static
		/// pattern as cb_getDataPointInstance, as do the other cb_ fields and Get...Handler methods
		/// below.
		/// </summary>
		static Delegate? cb_setEventNameBlacklist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetEventNameBlacklist_Ljava_util_List_Handler ()
		{
			if (cb_setEventNameBlacklist_Ljava_util_List_ == null)
				cb_setEventNameBlacklist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventNameBlacklist_Ljava_util_List_);

			return  cb_setEventNameBlacklist_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List handle in a JavaList&lt;string&gt; view with
		/// DoNotTransfer, so the Java caller keeps its reference, then passes the view to the
		/// managed implementation.
		/// </summary>
		static void n_SetEventNameBlacklist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventNameBlacklist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setEventNameBlacklist_Ljava_util_List_;
		/// <summary>
		/// Converts p0 into a Java list local reference and passes it as the one argument of a void
		/// call. The JValue array is stack-allocated and only has to live for the duration of
		/// CallVoidMethod.
		/// </summary>
		public unsafe void SetEventNameBlacklist (IList<string>? p0)
		{
			if (id_setEventNameBlacklist_Ljava_util_List_ == IntPtr.Zero)
				id_setEventNameBlacklist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setEventNameBlacklist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setEventNameBlacklist_Ljava_util_List_, __args);
			// Runs only after the call returns, because the Java method reads the list during the
			// call. Deleting it here keeps repeated calls from a long-lived native frame from
			// piling up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setGatherAllowed_Z;
#pragma warning disable 0169
		static Delegate GetSetGatherAllowed_ZHandler ()
		{
			if (cb_setGatherAllowed_Z == null)
				cb_setGatherAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetGatherAllowed_Z);

			return  cb_setGatherAllowed_Z;
		}

		/// <summary>
		/// The boolean arrives already converted by the marshal delegate, so there is no reference
		/// to convert or release.
		/// </summary>
		static void n_SetGatherAllowed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGatherAllowed (p0);
		}
#pragma warning restore 0169

		IntPtr id_setGatherAllowed_Z;
		/// <summary>
		/// Sends p0 as a JNI boolean, as the (Z)V signature requires. Unlike the list setters, this
		/// creates no local reference, so nothing is deleted after the call.
		/// </summary>
		public unsafe void SetGatherAllowed (bool p0)
		{
			if (id_setGatherAllowed_Z == IntPtr.Zero)
				id_setGatherAllowed_Z = JNIEnv.GetMethodID (class_ref, "setGatherAllowed", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setGatherAllowed_Z, __args);
		}

		static Delegate? cb_setKeyBlacklist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetKeyBlacklist_Ljava_util_List_Handler ()
		{
			if (cb_setKeyBlacklist_Ljava_util_List_ == null)
				cb_setKeyBlacklist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyBlacklist_Ljava_util_List_);

			return  cb_setKeyBlacklist_Ljava_util_List_;
		}

		/// <summary>
		/// Same borrowed-list conversion as n_SetEventNameBlacklist, forwarding to SetKeyBlacklist.
		/// </summary>
		static void n_SetKeyBlacklist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyBlacklist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setKeyBlacklist_Ljava_util_List_;
		/// <summary>
		/// Calls setKeyBlacklist with the same list marshaling and local-reference cleanup as
		/// SetEventNameBlacklist.
		/// </summary>
		public unsafe void SetKeyBlacklist (IList<string>? p0)
		{
			if (id_setKeyBlacklist_Ljava_util_List_ == IntPtr.Zero)
				id_setKeyBlacklist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setKeyBlacklist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setKeyBlacklist_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setKeyWhitelist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetKeyWhitelist_Ljava_util_List_Handler ()
		{
			if (cb_setKeyWhitelist_Ljava_util_List_ == null)
				cb_setKeyWhitelist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetKeyWhitelist_Ljava_util_List_);

			return  cb_setKeyWhitelist_Ljava_util_List_;
		}

		/// <summary>
		/// Same borrowed-list conversion as the other string-list callbacks, forwarding to
		/// SetKeyWhitelist.
		/// </summary>
		static void n_SetKeyWhitelist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetKeyWhitelist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setKeyWhitelist_Ljava_util_List_;
		/// <summary>
		/// Calls setKeyWhitelist. The Java list created from p0 is a local reference owned by this
		/// method and is deleted once the void call returns.
		/// </summary>
		public unsafe void SetKeyWhitelist (IList<string>? p0)
		{
			if (id_setKeyWhitelist_Ljava_util_List_ == IntPtr.Zero)
				id_setKeyWhitelist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setKeyWhitelist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setKeyWhitelist_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPayloadBlacklist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPayloadBlacklist_Ljava_util_List_Handler ()
		{
			if (cb_setPayloadBlacklist_Ljava_util_List_ == null)
				cb_setPayloadBlacklist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayloadBlacklist_Ljava_util_List_);

			return  cb_setPayloadBlacklist_Ljava_util_List_;
		}

		/// <summary>
		/// The list handle is still borrowed from the caller, but the view is typed
		/// JavaList&lt;PayloadType&gt;, so elements read from p0 come back as PayloadType peers
		/// rather than strings.
		/// </summary>
		static void n_SetPayloadBlacklist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0 = JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPayloadBlacklist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPayloadBlacklist_Ljava_util_List_;
		/// <summary>
		/// ToLocalJniHandle builds a Java list local reference from the PayloadType elements. As in
		/// the string setters, that reference is released after the call.
		/// </summary>
		public unsafe void SetPayloadBlacklist (IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0)
		{
			if (id_setPayloadBlacklist_Ljava_util_List_ == IntPtr.Zero)
				id_setPayloadBlacklist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPayloadBlacklist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPayloadBlacklist_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPrivacyProfileKeyBlacklist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPrivacyProfileKeyBlacklist_Ljava_util_List_Handler ()
		{
			if (cb_setPrivacyProfileKeyBlacklist_Ljava_util_List_ == null)
				cb_setPrivacyProfileKeyBlacklist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrivacyProfileKeyBlacklist_Ljava_util_List_);

			return  cb_setPrivacyProfileKeyBlacklist_Ljava_util_List_;
		}

		/// <summary>
		/// Borrowed-list conversion of strings, forwarding to SetPrivacyProfileKeyBlacklist.
		/// </summary>
		static void n_SetPrivacyProfileKeyBlacklist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrivacyProfileKeyBlacklist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPrivacyProfileKeyBlacklist_Ljava_util_List_;
		/// <summary>
		/// Calls setPrivacyProfileKeyBlacklist with the same create, call, delete sequence for the
		/// list reference as the other string-list setters.
		/// </summary>
		public unsafe void SetPrivacyProfileKeyBlacklist (IList<string>? p0)
		{
			if (id_setPrivacyProfileKeyBlacklist_Ljava_util_List_ == IntPtr.Zero)
				id_setPrivacyProfileKeyBlacklist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPrivacyProfileKeyBlacklist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPrivacyProfileKeyBlacklist_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPrivacyProfilePayloadBlacklist_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPrivacyProfilePayloadBlacklist_Ljava_util_List_Handler ()
		{
			if (cb_setPrivacyProfilePayloadBlacklist_Ljava_util_List_ == null)
				cb_setPrivacyProfilePayloadBlacklist_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrivacyProfilePayloadBlacklist_Ljava_util_List_);

			return  cb_setPrivacyProfilePayloadBlacklist_Ljava_util_List_;
		}

		/// <summary>
		/// Borrowed-list conversion with PayloadType elements, forwarding to
		/// SetPrivacyProfilePayloadBlacklist.
		/// </summary>
		static void n_SetPrivacyProfilePayloadBlacklist_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0 = JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrivacyProfilePayloadBlacklist (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPrivacyProfilePayloadBlacklist_Ljava_util_List_;
		/// <summary>
		/// Calls setPrivacyProfilePayloadBlacklist. The PayloadType list is marshaled and released
		/// exactly as in SetPayloadBlacklist.
		/// </summary>
		public unsafe void SetPrivacyProfilePayloadBlacklist (IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? p0)
		{
			if (id_setPrivacyProfilePayloadBlacklist_Ljava_util_List_ == IntPtr.Zero)
				id_setPrivacyProfilePayloadBlacklist_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPrivacyProfilePayloadBlacklist", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPrivacyProfilePayloadBlacklist_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
#pragma warning disable 0169
		static Delegate GetFillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler ()
		{
			if (cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ == null)
				cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_FillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_);

			return  cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		}

		/// <summary>
		/// Wraps all four borrowed handles as managed peers without taking ownership. It forwards
		/// through a cast to IDataPointManagerFillApi, so the managed implementation must also be
		/// an IDataPointManagerFillApi or the cast throws InvalidCastException. The null-forgiving
		/// operators only silence nullable warnings; a Java null still arrives as null.
		/// </summary>
		static void n_FillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p2 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p3 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p3, JniHandleOwnership.DoNotTransfer);
			((global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi)__this).FillPayload (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		IntPtr id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Passes each argument's existing handle directly, and a null argument is sent as
		/// IntPtr.Zero, which JNI treats as a Java null. No local references are created here, so
		/// unlike the list setters there is nothing to delete afterwards.
		/// </summary>
		public unsafe void FillPayload (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p2, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p3)
		{
			// The signature lists the parameters as Context, PayloadMetadataApi, JsonObjectApi,
			// JsonObjectApi; the JValue slots below must be filled in that same order.
			if (id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "fillPayload", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_isEventNameAllowed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsEventNameAllowed_Ljava_lang_String_Handler ()
		{
			if (cb_isEventNameAllowed_Ljava_lang_String_ == null)
				cb_isEventNameAllowed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEventNameAllowed_Ljava_lang_String_);

			return  cb_isEventNameAllowed_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string without taking the caller's reference. It
		/// asks the implementation through the IDataPointManagerFillApi cast and returns the answer
		/// as the JNI boolean result.
		/// </summary>
		static bool n_IsEventNameAllowed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = ((global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi)__this).IsEventNameAllowed (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isEventNameAllowed_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string local reference from p0 and calls the boolean method. The result
		/// is held in __ret so the string can be deleted after the call but before the method
		/// returns.
		/// </summary>
		public unsafe bool IsEventNameAllowed (string? p0)
		{
			if (id_isEventNameAllowed_Ljava_lang_String_ == IntPtr.Zero)
				id_isEventNameAllowed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isEventNameAllowed", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isEventNameAllowed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_Handler ()
		{
			if (cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ == null)
				cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_);

			return  cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the PayloadType handle to its managed peer and the key to a managed string,
		/// both borrowed. It then forwards through the IDataPointManagerFillApi cast, as
		/// n_FillPayload does.
		/// </summary>
		static bool n_IsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = ((global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi)__this).IsKeyAllowed (p0!, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_;
		/// <summary>
		/// Mixes both argument styles. p0 is sent as its existing handle (IntPtr.Zero when null)
		/// and needs no cleanup, while p1 becomes a new Java string whose local reference is
		/// deleted after the call. For example, a call with a PayloadType and the key "id"
		/// allocates exactly one string reference and frees exactly that one.
		/// </summary>
		public unsafe bool IsKeyAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0, string? p1)
		{
			if (id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ == IntPtr.Zero)
				id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isKeyAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;Ljava/lang/String;)Z");
			// The string is created before the argument array so its handle can fill slot 1. Slot
			// order follows the (PayloadType, String) signature.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_;
#pragma warning disable 0169
		static Delegate GetIsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Handler ()
		{
			if (cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ == null)
				cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_);

			return  cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		}

		/// <summary>
		/// Converts the borrowed PayloadType handle to its managed peer and returns the
		/// implementation's answer through the IDataPointManagerFillApi cast.
		/// </summary>
		static bool n_IsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi)__this).IsPayloadAllowed (p0!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		/// <summary>
		/// Takes a single borrowed PayloadType handle, so the call allocates no local reference and
		/// the boolean result is returned directly.
		/// </summary>
		public unsafe bool IsPayloadAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0)
		{
			if (id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ == IntPtr.Zero)
				id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ = JNIEnv.GetMethodID (class_ref, "isPayloadAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_, __args);
			return __ret;
		}

		/// <summary>
		/// Peer member table binding the JNI type name to this invoker type. java_class_ref and
		/// ThresholdType read from it, and JniPeerMembers exposes it to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointManagerApi", typeof (IDataPointManagerApiInvoker));

		/// <summary>
		/// Returns the shared static table, so every instance of this invoker reports the same JNI
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
