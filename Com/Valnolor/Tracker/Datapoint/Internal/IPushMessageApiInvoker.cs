/*
 * Exposes a Java PushMessageApi object to managed code through getters for its text fields, link,
 * campaign bundle and graphics, plus a rich-media download request and an id-map setter, and lets
 * Java call the same members on a managed implementation. The constructor validates the handle and
 * keeps a global reference to the object's runtime class until Dispose. Each managed member
 * resolves its JNI method ID against that class on first use and caches it per instance. Each n_
 * method runs the opposite path: it unwraps the Java receiver, calls the managed member, and
 * converts the result to a new JNI reference for the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement.Push {
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/push/PushMessageApi", DoNotGenerateAcw=true)]
	internal class IPushMessageApiInvoker : global::Java.Lang.Object, IPushMessageApi {
		/// <summary>
		/// _members ties the Java interface name to this type. java_class_ref is the interface
		/// class used by Validate, while class_ref holds the concrete class of the wrapped
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/push/PushMessageApi", typeof (IPushMessageApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IPushMessageApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushMessageApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated in the constructor's base initializer, so a mismatched handle fails with
			// InvalidCastException before any JNI reference is kept.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.engagement.push.PushMessageApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check makes Dispose idempotent for the class reference. The base Dispose
			// still runs on each call.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushMessageApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is read from Handle, which the base constructor has already set, so this
			// must stay after the base call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_;
		/// <summary>
		/// Built on first request and then reused from the static field, so all instances of this
		/// type share one delegate for downloadRichMedia.
		/// </summary>
		static Delegate GetDownloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_Handler () => cb_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DownloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_);

		static void n_DownloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped without taking ownership of native_p0; the Java caller's
			// local reference stays valid and is released by JNI on return.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageDownloadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadRichMedia (p0);
		}

		IntPtr id_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_;
		public unsafe void DownloadRichMedia (global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageDownloadedListener? p0)
		{
			if (id_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_ == IntPtr.Zero)
				id_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_ = JNIEnv.GetMethodID (class_ref, "downloadRichMedia", "(Lcom/valnolor/tracker/engagement/push/PushMessageDownloadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a null Java reference. A non-null one must be a
			// Java.Lang.Object peer, or the cast throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_downloadRichMedia_Lcom_valnolor_tracker_engagement_push_PushMessageDownloadedListener_, __args);
		}

		static Delegate? cb_getCampaignBundle;
		static Delegate GetGetCampaignBundleHandler () => cb_getCampaignBundle ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignBundle);

		static IntPtr n_GetCampaignBundle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a fresh local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.CampaignBundle);
		}

		IntPtr id_getCampaignBundle;
		public unsafe global::Android.OS.Bundle? CampaignBundle {
			get {
				if (id_getCampaignBundle == IntPtr.Zero)
					id_getCampaignBundle = JNIEnv.GetMethodID (class_ref, "getCampaignBundle", "()Landroid/os/Bundle;");
				// With TransferLocalRef the returned Bundle wrapper takes over the local reference
				// from CallObjectMethod. A null Java result gives null.
				return GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getCampaignBundle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCampaignInfo;
		static Delegate GetGetCampaignInfoHandler () => cb_getCampaignInfo ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignInfo);

		static IntPtr n_GetCampaignInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.CampaignInfo);
		}

		IntPtr id_getCampaignInfo;
		public unsafe string? CampaignInfo {
			get {
				if (id_getCampaignInfo == IntPtr.Zero)
					id_getCampaignInfo = JNIEnv.GetMethodID (class_ref, "getCampaignInfo", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one. TransferLocalRef frees the
				// returned local reference once it is copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCampaignInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLink;
		static Delegate GetGetLinkHandler () => cb_getLink ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLink);

		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Link);
		}

		IntPtr id_getLink;
		public unsafe global::Android.Net.Uri? Link {
			get {
				if (id_getLink == IntPtr.Zero)
					id_getLink = JNIEnv.GetMethodID (class_ref, "getLink", "()Landroid/net/Uri;");
				// Same ownership pattern as CampaignBundle: the Uri wrapper owns the local
				// reference returned by getLink.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getLink), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMessage;
		static Delegate GetGetMessageHandler () => cb_getMessage ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}

		IntPtr id_getMessage;
		public unsafe string? Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTitle;
		static Delegate GetGetTitleHandler () => cb_getTitle ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}

		IntPtr id_getTitle;
		public unsafe string? Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_icon;
		static Delegate GetIconHandler () => cb_icon ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Icon);

		static IntPtr n_Icon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Icon ());
		}

		IntPtr id_icon;
		public unsafe global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? Icon ()
		{
			if (id_icon == IntPtr.Zero)
				id_icon = JNIEnv.GetMethodID (class_ref, "icon", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;");
			// Icon, Image and SmallImage share one JNI signature and differ only in the Java
			// method name, so each keeps its own cached method ID.
			return GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi> (JNIEnv.CallObjectMethod (Handle, id_icon), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_image;
		static Delegate GetImageHandler () => cb_image ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Image);

		static IntPtr n_Image (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image ());
		}

		IntPtr id_image;
		public unsafe global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? Image ()
		{
			if (id_image == IntPtr.Zero)
				id_image = JNIEnv.GetMethodID (class_ref, "image", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;");
			return GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi> (JNIEnv.CallObjectMethod (Handle, id_image), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setRichMediaIdMap_Ljava_util_Map_;
		static Delegate GetSetRichMediaIdMap_Ljava_util_Map_Handler () => cb_setRichMediaIdMap_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRichMediaIdMap_Ljava_util_Map_);

		static void n_SetRichMediaIdMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.Map is wrapped as a JavaDictionary of string keys to Java
			// Integer values, without taking ownership of the caller's reference.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRichMediaIdMap (p0);
		}

		IntPtr id_setRichMediaIdMap_Ljava_util_Map_;
		public unsafe void SetRichMediaIdMap (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer>? p0)
		{
			if (id_setRichMediaIdMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setRichMediaIdMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setRichMediaIdMap", "(Ljava/util/Map;)V");
			// Unlike the listener arguments, the dictionary is converted into a Java map reference
			// that this method creates itself, so this method is responsible for deleting it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setRichMediaIdMap_Ljava_util_Map_, __args);
			// The delete comes only after CallVoidMethod returns, because Java reads the map
			// during the call. Dropping this line would leak one local reference on every call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_smallImage;
		static Delegate GetSmallImageHandler () => cb_smallImage ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SmallImage);

		static IntPtr n_SmallImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPushMessageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SmallImage ());
		}

		IntPtr id_smallImage;
		public unsafe global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi? SmallImage ()
		{
			if (id_smallImage == IntPtr.Zero)
				id_smallImage = JNIEnv.GetMethodID (class_ref, "smallImage", "()Lcom/valnolor/tracker/engagement/push/PushMessageGraphicApi;");
			return GetObject<global::Com.Valnolor.Tracker.Engagement.Push.IPushMessageGraphicApi> (JNIEnv.CallObjectMethod (Handle, id_smallImage), JniHandleOwnership.TransferLocalRef);
		}
	}
}
