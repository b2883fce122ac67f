/*
 * Lets .NET code call a Java object that implements DataPointManagerFillApi, and lets Java call
 * back into a managed implementation of the same interface. On the outbound path, each member
 * looks up its Java method id once per wrapper against the object's runtime class, marshals its
 * arguments as JValues and calls through JNIEnv. On the inbound path, each static n_ method turns
 * raw JNI handles into managed objects without taking ownership and forwards them to the managed
 * implementation, through a delegate that is built once and cached. The constructor validates the
 * handle and takes a global reference to the class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointManagerFillApi", DoNotGenerateAcw=true)]
	internal class IDataPointManagerFillApiInvoker : global::Java.Lang.Object, IDataPointManagerFillApi {
		/// <summary>
		/// Describes the Java interface type. Validate checks incoming handles against it, while
		/// method lookups use the per-instance class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointManagerFillApi", typeof (IDataPointManagerFillApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose, method ids are looked up on it, and ThresholdClass
		/// returns it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or creates one; transfer says whether
		/// the caller's reference is handed over.
		/// </summary>
		public static IDataPointManagerFillApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataPointManagerFillApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface is rejected with an InvalidCastException naming its actual
		/// class, instead of producing a wrapper whose calls could not resolve.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.datapoint.internal.DataPointManagerFillApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataPointManagerFillApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that does not outlive the current native
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// The marshalling delegate is created on first request and cached in the static field, so
		/// later registrations reuse it.
		/// </summary>
		static Delegate GetFillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_FillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Entry point for Java calling fillPayload on a managed implementation. The JNI this
		/// handle is mapped to its managed object, and each argument is mapped to its peer with
		/// DoNotTransfer because those references still belong to the Java caller.
		/// </summary>
		static void n_FillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = GetObject<IDataPointManagerFillApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.FillPayload (p0, p1, p2, p3);
		}

		IntPtr id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe void FillPayload (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi p1, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p2, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p3)
		{
			// The method id is resolved on the first call and kept per instance, since class_ref
			// can name a different class for each wrapped object.
			if (id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "fillPayload", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [4];
			// A null argument still becomes a zero handle here, even though the parameters are not
			// marked nullable.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_fillPayload_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}

		static Delegate? cb_isEventNameAllowed_Ljava_lang_String_;
		static Delegate GetIsEventNameAllowed_Ljava_lang_String_Handler () => cb_isEventNameAllowed_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsEventNameAllowed_Ljava_lang_String_);

		/// <summary>
		/// The Java string arrives as a handle and is copied into a .NET string without taking the
		/// caller's reference.
		/// </summary>
		static bool n_IsEventNameAllowed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointManagerFillApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEventNameAllowed (p0);
		}

		IntPtr id_isEventNameAllowed_Ljava_lang_String_;
		public unsafe bool IsEventNameAllowed (string? p0)
		{
			if (id_isEventNameAllowed_Ljava_lang_String_ == IntPtr.Zero)
				id_isEventNameAllowed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isEventNameAllowed", "(Ljava/lang/String;)Z");
			// The name is copied into a new Java string. Its local reference is deleted only after
			// the boolean result has been captured, so the result can be returned after cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_isEventNameAllowed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_;
		static Delegate GetIsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_Handler () => cb_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_);

		static bool n_IsKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The PayloadType is resolved as a Java object peer and the key as a string before
			// both are forwarded to the managed IsKeyAllowed.
			var __this = GetObject<IDataPointManagerFillApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsKeyAllowed (p0, p1);
		}

		IntPtr id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_;
		public unsafe bool IsKeyAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType p0, string? p1)
		{
			if (id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ == IntPtr.Zero)
				id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isKeyAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;Ljava/lang/String;)Z");
			// p0 travels as its existing handle, so only the key needs a temporary Java string,
			// which is deleted after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			var __ret = JNIEnv.CallBooleanMethod (Handle, id_isKeyAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		static Delegate GetIsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_Handler () => cb_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_);

		static bool n_IsPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IDataPointManagerFillApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsPayloadAllowed (p0);
		}

		IntPtr id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		public unsafe bool IsPayloadAllowed (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType p0)
		{
			if (id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ == IntPtr.Zero)
				id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_ = JNIEnv.GetMethodID (class_ref, "isPayloadAllowed", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z");
			// No temporary reference is created, so the boolean result is returned straight from
			// the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isPayloadAllowed_Lcom_valnolor_tracker_payload_internal_PayloadType_, __args);
		}
	}
}
