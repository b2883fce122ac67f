/*
 * Wraps a Java object that implements the DataPointCollectionApi interface so that managed code
 * can call its retrieveDataPoints method through JNI. It also lets Java call a managed
 * implementation of that same method. The constructor checks the handle against the Java interface
 * and then holds a global reference to the object's concrete class. The method ID is resolved
 * against that class once per instance. Outbound calls pack the arguments into a stack array, make
 * temporary local references for the three string lists, and delete those references after the
 * call. Inbound calls go through a static delegate that is built lazily and wraps the Java
 * arguments without taking ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {
	/// <summary>
	/// Ties this type to the Java interface name used for peer lookup. DoNotGenerateAcw means no
	/// Java class is produced for this type, so it can only wrap Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionApi", DoNotGenerateAcw=true)]
	internal class IDataPointCollectionApiInvoker : global::Java.Lang.Object, IDataPointCollectionApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointCollectionApi", typeof (IDataPointCollectionApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Returns the concrete class captured in the constructor rather than the interface class,
		/// so base-class member lookups resolve on the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference owned by this instance. The method ID is looked up against it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IDataPointCollectionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataPointCollectionApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException, naming its actual Java class, before
		/// any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.datapoint.internal.DataPointCollectionApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting the field to zero after the delete stops a repeated Dispose from freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataPointCollectionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame. It is
			// promoted to a global reference so that later calls can use it, and the local slot is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		/// <summary>
		/// Builds the callback delegate on first request and caches it in the static field. The
		/// letters in the delegate type follow the JNI parameters: two pointers, two references, a
		/// boolean, five references, and a void return.
		/// </summary>
		static Delegate GetRetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZLLLLL_V) n_RetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		/// <summary>
		/// Handles calls from Java into managed code. Each reference is wrapped with DoNotTransfer
		/// because the Java caller still owns it. The three java.util.List arguments become
		/// JavaList&lt;string&gt; wrappers before the call is forwarded.
		/// </summary>
		static void n_RetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			var __this = GetObject<IDataPointCollectionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			var p4 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			var p5 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			var p6 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p6, JniHandleOwnership.DoNotTransfer);
			var p7 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p7, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveDataPoints (p0, p1, p2, p3, p4, p5, p6, p7);
		}

		IntPtr id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe void RetrieveDataPoints (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi p1, bool p2, global::System.Collections.Generic.IList<string> p3, global::System.Collections.Generic.IList<string> p4, global::System.Collections.Generic.IList<string> p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p7)
		{
			if (id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "retrieveDataPoints", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			// Each list becomes a new local reference that exists only for this call and is
			// deleted after it returns.
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p5);
			JValue* __args = stackalloc JValue [8];
			// A null object argument is passed as a zero handle, which Java receives as null.
			// Otherwise the object's own handle is passed, and no extra reference is created.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
			__args [7] = new JValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			JNIEnv.CallVoidMethod (Handle, id_retrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}
	}
}
