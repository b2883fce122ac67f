/*
 * Wraps a Java object implementing NetworkImageResponseApi, giving managed code its bitmap data
 * plus the same duration, success, retry and log getters as the base response, and letting Java
 * read these from a managed implementation. The constructor checks the handle's type and keeps a
 * global reference to the object's concrete class. Each getter looks up its method ID against that
 * class on first use and caches it in an instance field. Object results come back as local
 * references handed to wrappers, primitive results pass straight through, and Dispose frees the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Image.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/network/image/internal/NetworkImageResponseApi", DoNotGenerateAcw=true)]
	internal class INetworkImageResponseApiInvoker : global::Java.Lang.Object, INetworkImageResponseApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/image/internal/NetworkImageResponseApi", typeof (INetworkImageResponseApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static INetworkImageResponseApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkImageResponseApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the interface, throwing
			// InvalidCastException with the actual class name, before the base constructor stores
			// the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.network.image.internal.NetworkImageResponseApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Freed only when set, then zeroed so a second Dispose skips it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkImageResponseApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Taken from the instance so calls target the implementing class; made global because
			// a local reference would not stay valid for later calls, and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getData;
		/// <summary>
		/// The delegate is built lazily once and shared by all instances, because the field is
		/// static.
		/// </summary>
		static Delegate GetGetDataHandler () => cb_getData ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls getData on a managed implementation; the receiver
			// reference is borrowed, not owned.
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the bitmap for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		IntPtr id_getData;
		public unsafe global::Android.Graphics.Bitmap? Data {
			get {
				// Resolved once per instance; the descriptor must match the Java method, which
				// returns android.graphics.Bitmap.
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Landroid/graphics/Bitmap;");
				// The result's local reference is handed to the Bitmap wrapper with
				// TransferLocalRef, so reading Data repeatedly does not accumulate references.
				return GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDurationMillis;
		static Delegate GetGetDurationMillisHandler () => cb_getDurationMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDurationMillis);

		static long n_GetDurationMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DurationMillis;
		}

		IntPtr id_getDurationMillis;
		public unsafe long DurationMillis {
			get {
				if (id_getDurationMillis == IntPtr.Zero)
					id_getDurationMillis = JNIEnv.GetMethodID (class_ref, "getDurationMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getDurationMillis);
			}
		}

		static Delegate? cb_isRetryAllowed;
		static Delegate GetIsRetryAllowedHandler () => cb_isRetryAllowed ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRetryAllowed);

		static bool n_IsRetryAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRetryAllowed;
		}

		IntPtr id_isRetryAllowed;
		public unsafe bool IsRetryAllowed {
			get {
				if (id_isRetryAllowed == IntPtr.Zero)
					id_isRetryAllowed = JNIEnv.GetMethodID (class_ref, "isRetryAllowed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRetryAllowed);
			}
		}

		static Delegate? cb_isSuccess;
		static Delegate GetIsSuccessHandler () => cb_isSuccess ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuccess;
		}

		IntPtr id_isSuccess;
		public unsafe bool IsSuccess {
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSuccess);
			}
		}

		static Delegate? cb_getLog;
		static Delegate GetGetLogHandler () => cb_getLog ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);

		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same ownership rule as Data: the Java caller receives its own local reference to the
			// log object.
			return JNIEnv.ToLocalJniHandle (__this.Log);
		}

		IntPtr id_getLog;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// TransferLocalRef again gives the returned reference to the wrapper.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRetryDelayMillis;
		static Delegate GetGetRetryDelayMillisHandler () => cb_getRetryDelayMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRetryDelayMillis);

		static long n_GetRetryDelayMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<INetworkImageResponseApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RetryDelayMillis;
		}

		IntPtr id_getRetryDelayMillis;
		public unsafe long RetryDelayMillis {
			get {
				if (id_getRetryDelayMillis == IntPtr.Zero)
					id_getRetryDelayMillis = JNIEnv.GetMethodID (class_ref, "getRetryDelayMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getRetryDelayMillis);
			}
		}
	}
}
