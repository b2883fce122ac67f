/*
 * Exposes a Java PushMessageGraphicApi object to managed code, and lets Java call the same members
 * on a managed implementation. Through it, managed code can read a graphic's bitmap, string id,
 * Integer mapped id and Uri, start an asynchronous download that reports back to a listener, and
 * hand over a string-to-Integer id map. The constructor validates the handle and keeps a global
 * reference to the runtime class until Dispose. Each member looks up its JNI method ID against
 * that class on first use and caches it per instance. The n_ methods handle the reverse direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement.Push {
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageGraphicApi", DoNotGenerateAcw=true)]
	internal class IPushMessageGraphicApiInvoker : global::Java.Lang.Object, IPushMessageGraphicApi {
		/// <summary>
		/// The Java interface name here must match the one in the Register attribute and in
		/// Validate's error message, or type checks and diagnostics would refer to different
		/// classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/push/PushMessageGraphicApi", typeof (IPushMessageGraphicApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IPushMessageGraphicApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushMessageGraphicApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.engagement.push.PushMessageGraphicApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is freed before base.Dispose, while the JNI environment the base may tear
			// down is still usable for the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushMessageGraphicApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_;
		/// <summary>
		/// Cached in a static field, so the delegate is created once and then shared by all
		/// instances.
		/// </summary>
		static Delegate GetDownload_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_Handler () => cb_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_);

		static void n_Download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The downloaded-listener argument is borrowed rather than owned. The managed
			// implementation should not delete its handle.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicDownloadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Download (p0);
		}

		IntPtr id_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_;
		public unsafe void Download (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicDownloadedListener? p0)
		{
			if (id_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_ == IntPtr.Zero)
				id_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_ = JNIEnv.GetMethodID (class_ref, "download", "(Lcom/valnolor/tracker/engagement/push/PushMessageGraphicDownloadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Passing null sends a null listener to Java. What Java then does with it is decided
			// on the Java side.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_download_Lcom_valnolor_tracker_engagement_push_PushMessageGraphicDownloadedListener_, __args);
		}

		static Delegate? cb_getBitmap;
		static Delegate GetGetBitmapHandler () => cb_getBitmap ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmap);

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bitmap peer is exposed to Java as a new local reference, which the JNI caller
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}

		IntPtr id_getBitmap;
		public unsafe global::Android.Graphics.Bitmap? Bitmap {
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");
				// The Bitmap wrapper takes ownership of the returned local reference. A Java null
				// yields a null property value.
				return GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId;
		static Delegate GetGetIdHandler () => cb_getId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is created from the managed Id and returned as a local reference.
			return JNIEnv.NewString (__this.Id);
		}

		IntPtr id_getId;
		public unsafe string? Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMappedId;
		static Delegate GetGetMappedIdHandler () => cb_getMappedId ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMappedId);

		static IntPtr n_GetMappedId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// MappedId is a boxed Java Integer, so a missing mapping can be represented as null
			// instead of a number.
			return JNIEnv.ToLocalJniHandle (__this.MappedId);
		}

		IntPtr id_getMappedId;
		public unsafe global::Java.Lang.Integer? MappedId {
			get {
				if (id_getMappedId == IntPtr.Zero)
					id_getMappedId = JNIEnv.GetMethodID (class_ref, "getMappedId", "()Ljava/lang/Integer;");
				// Returns a Java.Lang.Integer wrapper, not a C# int. Callers must handle null
				// before unboxing.
				return GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getMappedId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUrl;
		static Delegate GetGetUrlHandler () => cb_getUrl ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Url);
		}

		IntPtr id_getUrl;
		public unsafe global::Android.Net.Uri? Url {
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Landroid/net/Uri;");
				// Same pattern as the Bitmap getter: the Uri wrapper owns the local reference
				// returned by getUrl.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_setIdMap_Ljava_util_Map_;
		static Delegate GetSetIdMap_Ljava_util_Map_Handler () => cb_setIdMap_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdMap_Ljava_util_Map_);

		static void n_SetIdMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPushMessageGraphicApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The map handle is viewed as a JavaDictionary without transfer, so the Java caller
			// keeps ownership.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetIdMap (p0);
		}

		IntPtr id_setIdMap_Ljava_util_Map_;
		public unsafe void SetIdMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>? p0)
		{
			if (id_setIdMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setIdMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setIdMap", "(Ljava/util/Map;)V");
			// This local map reference is created here and is therefore deleted after the call
			// below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setIdMap_Ljava_util_Map_, __args);
			// The delete follows CallVoidMethod because Java uses the map while setIdMap runs.
			// Without it, each call would leak a local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
