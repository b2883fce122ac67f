/*
 * Exposes a Java AttributionApi object to managed code through three boolean getters, a raw JSON
 * getter and ToJson. Static n_ callbacks route Java calls on a managed AttributionApi into managed
 * code. Each getter resolves its method ID on first use against the class reference pinned in the
 * constructor, then calls the Java method on the wrapped object. Dispose drops that class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Attribution {
	[global::Android.Runtime.Register ("com/valnolor/tracker/attribution/AttributionApi", DoNotGenerateAcw=true)]
	internal class IAttributionApiInvoker : global::Java.Lang.Object, IAttributionApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/attribution/AttributionApi", typeof (IAttributionApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IAttributionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAttributionApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle that is not an AttributionApi, before the base constructor stores
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.attribution.AttributionApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero stops a second Dispose from deleting the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAttributionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this frame, so a global copy is kept and
			// the local one freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isAttributed;
		static Delegate GetIsAttributedHandler () => cb_isAttributed ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttributed);

		/// <summary>
		/// Returns the managed IsAttributed directly to Java. Booleans cross JNI by value, so no
		/// reference handling is needed.
		/// </summary>
		static bool n_IsAttributed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttributed;
		}

		IntPtr id_isAttributed;
		public unsafe bool IsAttributed {
			get {
				// The signature ()Z denotes a method with no arguments that returns a boolean,
				// which CallBooleanMethod reads.
				if (id_isAttributed == IntPtr.Zero)
					id_isAttributed = JNIEnv.GetMethodID (class_ref, "isAttributed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAttributed);
			}
		}

		static Delegate? cb_isFirstInstall;
		static Delegate GetIsFirstInstallHandler () => cb_isFirstInstall ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFirstInstall);

		static bool n_IsFirstInstall (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFirstInstall;
		}

		IntPtr id_isFirstInstall;
		public unsafe bool IsFirstInstall {
			get {
				// The same lazy lookup as IsAttributed, made against isFirstInstall.
				if (id_isFirstInstall == IntPtr.Zero)
					id_isFirstInstall = JNIEnv.GetMethodID (class_ref, "isFirstInstall", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFirstInstall);
			}
		}

		static Delegate? cb_isRetrieved;
		static Delegate GetIsRetrievedHandler () => cb_isRetrieved ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRetrieved);

		static bool n_IsRetrieved (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRetrieved;
		}

		IntPtr id_isRetrieved;
		public unsafe bool IsRetrieved {
			get {
				// The same lazy lookup, made against isRetrieved.
				if (id_isRetrieved == IntPtr.Zero)
					id_isRetrieved = JNIEnv.GetMethodID (class_ref, "isRetrieved", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRetrieved);
			}
		}

		static Delegate? cb_getRaw;
		static Delegate GetGetRawHandler () => cb_getRaw ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRaw);

		/// <summary>
		/// The managed Raw is handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRaw (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Raw);
		}

		IntPtr id_getRaw;
		/// <summary>
		/// Raw is an org.json JSONObject, while ToJson returns the JsonObjectApi type. Both wrap
		/// the returned local reference with TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Json.JSONObject Raw {
			get {
				if (id_getRaw == IntPtr.Zero)
					id_getRaw = JNIEnv.GetMethodID (class_ref, "getRaw", "()Lorg/json/JSONObject;");
				return GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getRaw), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IAttributionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		IntPtr id_toJson;
		/// <summary>
		/// Only the method ID is cached, so each call crosses into Java again.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
