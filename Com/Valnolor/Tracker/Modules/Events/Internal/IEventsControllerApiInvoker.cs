/*
 * Wraps a Java events controller whose only operation sends a JSON object, and provides the static
 * callback Java uses to reach a managed implementation. As in the other wrappers, the constructor
 * validates the handle against the interface and keeps a global reference to the concrete class,
 * which Dispose releases. SendEvent passes the JSON wrapper's existing handle, so it creates no
 * reference that it would have to free.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Events.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/modules/events/internal/EventsControllerApi", DoNotGenerateAcw=true)]
	internal class IEventsControllerApiInvoker : global::Java.Lang.Object, IEventsControllerApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/modules/events/internal/EventsControllerApi", typeof (IEventsControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IEventsControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventsControllerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement EventsControllerApi throws
			// InvalidCastException here, before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.modules.events.internal.EventsControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and reset allow Dispose to run more than once without deleting the
			// class reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventsControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted from local to global so the cached method ID lookups
			// work after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static cache builds the marshalling delegate once and keeps it alive while Java may
		/// still call it.
		/// </summary>
		static Delegate? cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		static Delegate GetSendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler () => cb_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_);

		static void n_SendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventsControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The JSON argument is wrapped without taking ownership; the Java caller keeps its own
			// reference.
			var p0 = GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (p0);
		}

		IntPtr id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_;
		public unsafe void SendEvent (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0)
		{
			// The method ID is looked up on the first SendEvent and reused for every later call.
			if (id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ == IntPtr.Zero)
				id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a null Java reference. Otherwise the object's own handle is
			// passed as it is, so unlike the string-passing methods nothing needs deleting
			// afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_sendEvent_Lcom_valnolor_core_json_internal_JsonObjectApi_, __args);
		}
	}
}
