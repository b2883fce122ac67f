/*
 * Wraps a Java payload object with read-only properties: two long values, an int attempt count,
 * JSON data and envelope objects, a payload type and a URL. It also wraps a fill operation and an
 * isAllowed check, both taking a Context and a data-point fill object, plus JSON conversion and a
 * transmit call that returns a network response. Every member caches its method ID against the
 * concrete class reference held from construction until Dispose. Object results arrive as local
 * references handed over to the returned wrappers, and object arguments pass their existing
 * handles. Transmit is the only member that copies data both ways: its long array goes to Java as
 * a new array and is copied back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Payload.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadApi", DoNotGenerateAcw=true)]
	internal class IPayloadApiInvoker : global::Java.Lang.Object, IPayloadApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/payload/internal/PayloadApi", typeof (IPayloadApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IPayloadApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayloadApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for a handle that does not implement PayloadApi before
			// the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.payload.internal.PayloadApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero guard and the reset prevent a second Dispose from deleting the global class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPayloadApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is kept as a global reference because every cached method ID
			// below is resolved against it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCreationStartCount;
		/// <summary>
		/// Handler for a no-argument method that returns a Java long (the J in its marshaller
		/// type); the delegate is built once.
		/// </summary>
		static Delegate GetGetCreationStartCountHandler () => cb_getCreationStartCount ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreationStartCount);

		static long n_GetCreationStartCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreationStartCount;
		}

		IntPtr id_getCreationStartCount;
		public unsafe long CreationStartCount {
			get {
				// The "()J" signature means the long comes back as a primitive, so no reference
				// needs to be released.
				if (id_getCreationStartCount == IntPtr.Zero)
					id_getCreationStartCount = JNIEnv.GetMethodID (class_ref, "getCreationStartCount", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCreationStartCount);
			}
		}

		static Delegate? cb_getCreationTimeMillis;
		static Delegate GetGetCreationTimeMillisHandler () => cb_getCreationTimeMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreationTimeMillis);

		static long n_GetCreationTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreationTimeMillis;
		}

		IntPtr id_getCreationTimeMillis;
		public unsafe long CreationTimeMillis {
			get {
				if (id_getCreationTimeMillis == IntPtr.Zero)
					id_getCreationTimeMillis = JNIEnv.GetMethodID (class_ref, "getCreationTimeMillis", "()J");
				// This is a second long getter with its own cached ID. It follows the same
				// primitive-return path as CreationStartCount.
				return JNIEnv.CallLongMethod (Handle, id_getCreationTimeMillis);
			}
		}

		static Delegate? cb_getData;
		static Delegate GetGetDataHandler () => cb_getData ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Data result goes back to Java as a new local reference, which Java owns.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		IntPtr id_getData;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Data {
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// The JSON object's local reference is handed to the wrapper; a null Java result
				// yields null.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEnvelope;
		static Delegate GetGetEnvelopeHandler () => cb_getEnvelope ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvelope);

		static IntPtr n_GetEnvelope (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Envelope);
		}

		IntPtr id_getEnvelope;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Envelope {
			get {
				if (id_getEnvelope == IntPtr.Zero)
					id_getEnvelope = JNIEnv.GetMethodID (class_ref, "getEnvelope", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// Envelope uses the same return type and ownership handling as Data, but calls a
				// separate Java method with its own cached ID.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getEnvelope), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLifetimeAttemptCount;
		static Delegate GetGetLifetimeAttemptCountHandler () => cb_getLifetimeAttemptCount ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLifetimeAttemptCount);

		static int n_GetLifetimeAttemptCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LifetimeAttemptCount;
		}

		IntPtr id_getLifetimeAttemptCount;
		public unsafe int LifetimeAttemptCount {
			get {
				if (id_getLifetimeAttemptCount == IntPtr.Zero)
					id_getLifetimeAttemptCount = JNIEnv.GetMethodID (class_ref, "getLifetimeAttemptCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLifetimeAttemptCount);
			}
		}

		static Delegate? cb_getPayloadType;
		static Delegate GetGetPayloadTypeHandler () => cb_getPayloadType ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayloadType);

		static IntPtr n_GetPayloadType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PayloadType);
		}

		IntPtr id_getPayloadType;
		public unsafe global::Com.Valnolor.Tracker.Payload.Internal.PayloadType PayloadType {
			get {
				// The signature returns a Java object type, so PayloadType is fetched through
				// GetObject like any other Java object instead of being read as a primitive.
				if (id_getPayloadType == IntPtr.Zero)
					id_getPayloadType = JNIEnv.GetMethodID (class_ref, "getPayloadType", "()Lcom/valnolor/tracker/payload/internal/PayloadType;");
				return GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (JNIEnv.CallObjectMethod (Handle, id_getPayloadType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUrl;
		static Delegate GetGetUrlHandler () => cb_getUrl ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}

		IntPtr id_getUrl;
		public unsafe global::Android.Net.Uri? Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Landroid/net/Uri;");
				// The Java Uri's local reference is handed to the returned Android.Net.Uri
				// wrapper.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_;
		/// <summary>
		/// The handler takes the environment, the instance and two object references, and returns
		/// void, which matches fill's two-object signature.
		/// </summary>
		static Delegate GetFill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_Handler () => cb_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_);

		static void n_Fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership; the Java caller keeps its
			// references.
			var p1 = GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Fill (p0, p1);
		}

		IntPtr id_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_;
		public unsafe void Fill (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi p1)
		{
			if (id_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ == IntPtr.Zero)
				id_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ = JNIEnv.GetMethodID (class_ref, "fill", "(Landroid/content/Context;Lcom/valnolor/tracker/datapoint/internal/DataPointManagerFillApi;)V");
			// The argument order must follow the Java signature: the Context in slot 0, the fill
			// object in slot 1.
			JValue* __args = stackalloc JValue [2];
			// Each argument passes its existing handle, or a null reference when it is null, so
			// nothing is freed after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_fill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_, __args);
		}

		static Delegate? cb_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_;
		static Delegate GetIsAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_Handler () => cb_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_);

		static bool n_IsAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowed (p0, p1);
		}

		IntPtr id_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_;
		/// <summary>
		/// IsAllowed takes the same two arguments as Fill but returns a Java boolean instead of
		/// void.
		/// </summary>
		public unsafe bool IsAllowed (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi? p1)
		{
			if (id_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ == IntPtr.Zero)
				id_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_ = JNIEnv.GetMethodID (class_ref, "isAllowed", "(Landroid/content/Context;Lcom/valnolor/tracker/datapoint/internal/DataPointManagerFillApi;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The boolean result comes back as a primitive and is not cached; each call asks Java
			// again.
			return JNIEnv.CallBooleanMethod (Handle, id_isAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_, __args);
		}

		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToJson is called on the managed implementation, and its result becomes a new local
			// reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		IntPtr id_toJson;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// The returned JSON object's local reference is transferred to the wrapper.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_transmit_Landroid_content_Context_IarrayJ;
		/// <summary>
		/// The marshaller covers an object, an int and an array reference, and returns an object,
		/// which matches "(Landroid/content/Context;I[J)" plus the response type.
		/// </summary>
		static Delegate GetTransmit_Landroid_content_Context_IarrayJHandler () => cb_transmit_Landroid_content_Context_IarrayJ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_Transmit_Landroid_content_Context_IarrayJ);

		static IntPtr n_Transmit_Landroid_content_Context_IarrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = GetObject<IPayloadApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java long array is copied into a managed long[], so the managed implementation
			// works on a copy, not on Java's memory.
			var p2 = (long[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Transmit (p0, p1, p2));
			// After the managed Transmit runs, changes to the copy are written back to the Java
			// array. For example, if Java passes [5, 7] and the implementation sets p2[0] = 9, the
			// Java caller sees [9, 7]. If p2 is null, the copy-back is skipped.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		IntPtr id_transmit_Landroid_content_Context_IarrayJ;
		public unsafe global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi? Transmit (global::Android.Content.Context p0, int p1, long[] p2)
		{
			if (id_transmit_Landroid_content_Context_IarrayJ == IntPtr.Zero)
				id_transmit_Landroid_content_Context_IarrayJ = JNIEnv.GetMethodID (class_ref, "transmit", "(Landroid/content/Context;I[J)Lcom/valnolor/core/network/internal/NetworkResponseApi;");
			// NewArray copies p2 into a new Java long array that Java can change during the call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// p1 is a Java int and is passed by value with no reference involved.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// The network response's local reference is handed to the returned wrapper before the
			// array is read back.
			var __ret = GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi> (JNIEnv.CallObjectMethod (Handle, id_transmit_Landroid_content_Context_IarrayJ, __args), JniHandleOwnership.TransferLocalRef);
			// Java's changes are copied back into p2 so the caller sees them, and then the
			// temporary Java array is deleted. The copy-back and the delete happen only when p2 is
			// not null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}
	}
}
