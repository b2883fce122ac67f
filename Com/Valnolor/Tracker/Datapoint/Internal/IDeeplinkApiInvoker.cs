/*
 * Wraps a Java DeeplinkApi object so .NET code can read its destination, its raw JSON and its JSON
 * form, and lets Java read the same values from a managed implementation. Outbound getters look up
 * each method id once per wrapper on the object's runtime class. They then convert the returned
 * local reference into a .NET string or peer, taking over that reference so it gets freed. Inbound
 * n_ callbacks convert the managed result into a new local reference that is handed back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Deeplinks {
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/DeeplinkApi", DoNotGenerateAcw=true)]
	internal class IDeeplinkApiInvoker : global::Java.Lang.Object, IDeeplinkApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/deeplinks/DeeplinkApi", typeof (IDeeplinkApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IDeeplinkApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeeplinkApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.deeplinks.DeeplinkApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects objects that are not DeeplinkApi instances before the base class stores
		/// the handle. The class is then pinned with a global reference, which Dispose frees.
		/// </summary>
		public IDeeplinkApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getDestination;
		static Delegate GetGetDestinationHandler () => cb_getDestination ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDestination);

		/// <summary>
		/// Returns a new Java string as a local reference, which the JNI caller receives as the
		/// method's result.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IDeeplinkApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Destination);
		}

		IntPtr id_getDestination;
		public unsafe string? Destination {
			get {
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the text, so repeated reads do not pile up references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRaw;
		static Delegate GetGetRawHandler () => cb_getRaw ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRaw);

		static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IDeeplinkApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed result.
			return JNIEnv.ToLocalJniHandle (__this.Raw);
		}

		IntPtr id_getRaw;
		public unsafe global::Org.Json.JSONObject? Raw {
			get {
				if (id_getRaw == IntPtr.Zero)
					id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Lorg/json/JSONObject;");
				// The JSONObject peer takes ownership of the returned local reference. Each read
				// makes a fresh JNI call rather than caching the object.
				return GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IDeeplinkApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		IntPtr id_toJson;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// toJson is resolved and called the same way, and the result is mapped to an
			// IJsonObjectApi peer that owns the returned reference.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
