/*
 * Bridges the Java events interface in both directions. Managed calls on a wrapped Java object
 * convert each argument to a JNI value and invoke the Java method through a method ID that is
 * looked up lazily and cached per instance. Static n_ callbacks receive raw JNI handles from Java,
 * find the managed object behind them and forward to the matching managed method. The three
 * SendWithDictionary overloads share one Java name and are told apart only by their JNI
 * signatures. Every local reference created for a call is deleted once the call returns, and
 * references that already exist are passed through untouched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events {
	[global::Android.Runtime.Register ("com/valnolor/tracker/events/EventsApi", DoNotGenerateAcw=true)]
	internal class IEventsApiInvoker : global::Java.Lang.Object, IEventsApi {
		/// <summary>
		/// Names the Java interface; java_class_ref, the interface's class handle taken from it, is
		/// used only by Validate for the instance-of check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/events/EventsApi", typeof (IEventsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set by the constructor and freed
		/// by Dispose; all GetMethodID lookups resolve against it.
		/// </summary>
		IntPtr class_ref;

		public static IEventsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventsApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.events.EventsApi"));
			return handle;
		}

		/// <summary>
		/// The global reference is deleted before the base is disposed, and the field is zeroed so
		/// a second Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_send_Ljava_lang_String_;
		/// <summary>
		/// The ??= assignment creates the delegate on the first request and stores it in a static
		/// field, so every instance reuses that single delegate for this callback.
		/// </summary>
		static Delegate GetSend_Ljava_lang_String_Handler () => cb_send_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Send_Ljava_lang_String_);

		static void n_Send_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// In a native callback the JNI arguments belong to the calling Java frame, which is
			// why every conversion here uses DoNotTransfer and none of them frees a caller
			// reference.
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}

		IntPtr id_send_Ljava_lang_String_;
		public unsafe void Send (string p0)
		{
			// Zero means the ID has not been looked up yet. The first call resolves "send" with
			// signature "(Ljava/lang/String;)V" on class_ref, and later calls skip the lookup.
			if (id_send_Ljava_lang_String_ == IntPtr.Zero)
				id_send_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// stackalloc places the one-slot argument array on the stack for this call only; this
			// is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_send_Ljava_lang_String_, __args);
			// The Java string exists only for this call, so its local reference is released here;
			// without this, repeated calls would fill the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_;
		static Delegate GetSendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_Handler () => cb_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_);

		static void n_SendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped as its managed peer object, not copied into a managed
			// dictionary.
			var p1 = GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendWithDictionary (p0, p1);
		}

		IntPtr id_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_;
		public unsafe void SendWithDictionary (string p0, global::Android.OS.Bundle p1)
		{
			if (id_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "sendWithDictionary", "(Ljava/lang/String;Landroid/os/Bundle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The Bundle is passed through its existing handle with no new reference, so only the
			// string is deleted afterwards; a null Bundle becomes a Java null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_;
		static Delegate GetSendWithDictionary_Ljava_lang_String_Ljava_util_Map_Handler () => cb_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendWithDictionary_Ljava_lang_String_Ljava_util_Map_);

		static void n_SendWithDictionary_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.Map is exposed as an IDictionary view over the Java object
			// rather than being copied.
			var p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendWithDictionary (p0, p1);
		}

		IntPtr id_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_;
		public unsafe void SendWithDictionary (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			if (id_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "sendWithDictionary", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle builds a new local java.util.Map reference from the managed
			// dictionary; unlike the Bundle and JSONObject overloads, this one therefore has two
			// references to delete after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_sendWithDictionary_Ljava_lang_String_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate GetSendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_Handler () => cb_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_);

		static void n_SendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendWithDictionary (p0, p1);
		}

		IntPtr id_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_;
		public unsafe void SendWithDictionary (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "sendWithDictionary", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// Same pattern as the Bundle overload: the JSONObject's own handle is used directly,
			// so only native_p0 needs freeing.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_;
		static Delegate GetSendWithEvent_Lcom_valnolor_tracker_events_EventApi_Handler () => cb_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendWithEvent_Lcom_valnolor_tracker_events_EventApi_);

		static void n_SendWithEvent_Lcom_valnolor_tracker_events_EventApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming event object is wrapped as its managed interface type before it is
			// forwarded.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendWithEvent (p0);
		}

		IntPtr id_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_;
		public unsafe void SendWithEvent (global::Com.Valnolor.Tracker.Events.IEventApi p0)
		{
			if (id_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_ == IntPtr.Zero)
				id_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_ = JNIEnv.GetMethodID (class_ref, "sendWithEvent", "(Lcom/valnolor/tracker/events/EventApi;)V");
			JValue* __args = stackalloc JValue [1];
			// This is the only send variant with no string argument, so no local reference is
			// created and none is deleted.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendWithEvent_Lcom_valnolor_tracker_events_EventApi_, __args);
		}

		static Delegate? cb_sendWithString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSendWithString_Ljava_lang_String_Ljava_lang_String_Handler () => cb_sendWithString_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendWithString_Ljava_lang_String_Ljava_lang_String_);

		static void n_SendWithString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendWithString (p0, p1);
		}

		IntPtr id_sendWithString_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void SendWithString (string p0, string p1)
		{
			if (id_sendWithString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendWithString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendWithString", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each string gets its own local reference, placed in the argument array in the order
			// of the Java parameters and released after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_sendWithString_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
