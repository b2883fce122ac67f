/*
 * Wraps a Java NetworkingUrlsApi object and exposes its endpoint addresses as Android Uri objects,
 * together with one JSON object keyed by event name. Every property follows the same path: on
 * first use it looks up its Java method ID against class_ref, the object's runtime class captured
 * in the constructor, and caches it in its own id_ field. It then calls that method on Handle and
 * wraps the returned reference as a managed object. Each n_ method serves Java calling into a
 * managed implementer and returns a new local reference to the managed result. All getters depend
 * on class_ref, so none may run after Dispose has released it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseNetworkingUrlsApi", DoNotGenerateAcw=true)]
	internal class IInitResponseNetworkingUrlsApiInvoker : global::Java.Lang.Object, IInitResponseNetworkingUrlsApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseNetworkingUrlsApi", typeof (IInitResponseNetworkingUrlsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseNetworkingUrlsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseNetworkingUrlsApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseNetworkingUrlsApi"));
			return handle;
		}

		/// <summary>
		/// Deletes only the global class reference created in the constructor; the wrapped object's
		/// own handle is left to base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, and the class lookup runs
		/// after it, because GetObjectClass needs Handle to be set.
		/// </summary>
		public IInitResponseNetworkingUrlsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getEvent;
		static Delegate GetGetEventHandler () => cb_getEvent ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEvent);

		/// <summary>
		/// Looks up the managed peer without taking ownership of native__this, reads Event, and
		/// converts the Uri into a JNI local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Event);
		}

		IntPtr id_getEvent;
		public unsafe global::Android.Net.Uri Event {
			get {
				if (id_getEvent == IntPtr.Zero)
					id_getEvent = JNIEnv.GetMethodID (class_ref, "getEvent", "()Landroid/net/Uri;");
				// The Uri wrapper takes over the local reference returned by the call, so repeated
				// reads do not pile up local references in a long-running JNI frame.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getEvent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEventByName;
		/// <summary>
		/// The delegate is created only on the first request and cached in cb_getEventByName, so
		/// every later registration reuses the same instance.
		/// </summary>
		static Delegate GetGetEventByNameHandler () => cb_getEventByName ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventByName);

		static IntPtr n_GetEventByName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventByName);
		}

		IntPtr id_getEventByName;
		/// <summary>
		/// Unlike the other properties, this returns a JSON object, wrapped as IJsonObjectApi,
		/// instead of a single Uri.
		/// </summary>
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi EventByName {
			get {
				if (id_getEventByName == IntPtr.Zero)
					id_getEventByName = JNIEnv.GetMethodID (class_ref, "getEventByName", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// The Java return type in the signature must be JsonObjectApi exactly; a mismatch
				// makes GetMethodID fail instead of returning a usable ID.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getEventByName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGetAttribution;
		static Delegate GetGetGetAttributionHandler () => cb_getGetAttribution ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetAttribution);

		static IntPtr n_GetGetAttribution (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetAttribution);
		}

		IntPtr id_getGetAttribution;
		/// <summary>
		/// The Java getter is named getGetAttribution, and the string passed to GetMethodID must
		/// match that name exactly or the lookup fails.
		/// </summary>
		public unsafe global::Android.Net.Uri GetAttribution {
			get {
				if (id_getGetAttribution == IntPtr.Zero)
					id_getGetAttribution = JNIEnv.GetMethodID (class_ref, "getGetAttribution", "()Landroid/net/Uri;");
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getGetAttribution), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIdentityLink;
		static Delegate GetGetIdentityLinkHandler () => cb_getIdentityLink ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentityLink);

		/// <summary>
		/// Same callback shape as the other Uri properties: the peer is looked up with
		/// DoNotTransfer because Java keeps ownership of native__this.
		/// </summary>
		static IntPtr n_GetIdentityLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IdentityLink);
		}

		IntPtr id_getIdentityLink;
		public unsafe global::Android.Net.Uri IdentityLink {
			get {
				if (id_getIdentityLink == IntPtr.Zero)
					id_getIdentityLink = JNIEnv.GetMethodID (class_ref, "getIdentityLink", "()Landroid/net/Uri;");
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getIdentityLink), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInit;
		static Delegate GetGetInitHandler () => cb_getInit ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInit);

		/// <summary>
		/// Returns the managed Init value to Java as a new local reference that the JNI caller
		/// receives as its return value.
		/// </summary>
		static IntPtr n_GetInit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Init);
		}

		IntPtr id_getInit;
		public unsafe global::Android.Net.Uri Init {
			get {
				if (id_getInit == IntPtr.Zero)
					id_getInit = JNIEnv.GetMethodID (class_ref, "getInit", "()Landroid/net/Uri;");
				// CallObjectMethod runs on Handle, the wrapped object, while the method ID came
				// from class_ref, its runtime class.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getInit), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInstall;
		static Delegate GetGetInstallHandler () => cb_getInstall ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstall);

		static IntPtr n_GetInstall (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Install);
		}

		IntPtr id_getInstall;
		public unsafe global::Android.Net.Uri Install {
			get {
				if (id_getInstall == IntPtr.Zero)
					id_getInstall = JNIEnv.GetMethodID (class_ref, "getInstall", "()Landroid/net/Uri;");
				// Same call-and-wrap path as Init; only the Java method name differs.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getInstall), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInternalLogging;
		static Delegate GetGetInternalLoggingHandler () => cb_getInternalLogging ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalLogging);

		static IntPtr n_GetInternalLogging (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalLogging);
		}

		IntPtr id_getInternalLogging;
		public unsafe global::Android.Net.Uri InternalLogging {
			get {
				if (id_getInternalLogging == IntPtr.Zero)
					id_getInternalLogging = JNIEnv.GetMethodID (class_ref, "getInternalLogging", "()Landroid/net/Uri;");
				// Lookup and call follow the same pattern; the zero check on the id_ field is the
				// only thing that decides whether a new lookup happens.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getInternalLogging), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPushTokenAdd;
		static Delegate GetGetPushTokenAddHandler () => cb_getPushTokenAdd ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushTokenAdd);

		static IntPtr n_GetPushTokenAdd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushTokenAdd);
		}

		IntPtr id_getPushTokenAdd;
		/// <summary>
		/// PushTokenAdd and PushTokenRemove each resolve a separate Java method and cache it in
		/// their own id_ field.
		/// </summary>
		public unsafe global::Android.Net.Uri PushTokenAdd {
			get {
				if (id_getPushTokenAdd == IntPtr.Zero)
					id_getPushTokenAdd = JNIEnv.GetMethodID (class_ref, "getPushTokenAdd", "()Landroid/net/Uri;");
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getPushTokenAdd), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPushTokenRemove;
		static Delegate GetGetPushTokenRemoveHandler () => cb_getPushTokenRemove ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushTokenRemove);

		static IntPtr n_GetPushTokenRemove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PushTokenRemove);
		}

		IntPtr id_getPushTokenRemove;
		public unsafe global::Android.Net.Uri PushTokenRemove {
			get {
				if (id_getPushTokenRemove == IntPtr.Zero)
					id_getPushTokenRemove = JNIEnv.GetMethodID (class_ref, "getPushTokenRemove", "()Landroid/net/Uri;");
				// The Java method name in the lookup string must match getPushTokenRemove exactly,
				// or GetMethodID fails.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getPushTokenRemove), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSessionBegin;
		static Delegate GetGetSessionBeginHandler () => cb_getSessionBegin ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionBegin);

		static IntPtr n_GetSessionBegin (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionBegin);
		}

		IntPtr id_getSessionBegin;
		/// <summary>
		/// SessionBegin and SessionEnd each resolve their own Java method and keep their own cached
		/// ID.
		/// </summary>
		public unsafe global::Android.Net.Uri SessionBegin {
			get {
				if (id_getSessionBegin == IntPtr.Zero)
					id_getSessionBegin = JNIEnv.GetMethodID (class_ref, "getSessionBegin", "()Landroid/net/Uri;");
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getSessionBegin), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSessionEnd;
		static Delegate GetGetSessionEndHandler () => cb_getSessionEnd ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionEnd);

		static IntPtr n_GetSessionEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SessionEnd);
		}

		IntPtr id_getSessionEnd;
		public unsafe global::Android.Net.Uri SessionEnd {
			get {
				if (id_getSessionEnd == IntPtr.Zero)
					id_getSessionEnd = JNIEnv.GetMethodID (class_ref, "getSessionEnd", "()Landroid/net/Uri;");
				// Wraps the returned reference exactly as SessionBegin does.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getSessionEnd), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSmartlink;
		static Delegate GetGetSmartlinkHandler () => cb_getSmartlink ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmartlink);

		static IntPtr n_GetSmartlink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Smartlink);
		}

		IntPtr id_getSmartlink;
		public unsafe global::Android.Net.Uri Smartlink {
			get {
				if (id_getSmartlink == IntPtr.Zero)
					id_getSmartlink = JNIEnv.GetMethodID (class_ref, "getSmartlink", "()Landroid/net/Uri;");
				// Same lookup-then-call pattern; the "()Landroid/net/Uri;" signature must stay in
				// step with the Java method's return type.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getSmartlink), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUpdate;
		static Delegate GetGetUpdateHandler () => cb_getUpdate ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdate);

		static IntPtr n_GetUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingUrlsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Update);
		}

		IntPtr id_getUpdate;
		public unsafe global::Android.Net.Uri Update {
			get {
				if (id_getUpdate == IntPtr.Zero)
					id_getUpdate = JNIEnv.GetMethodID (class_ref, "getUpdate", "()Landroid/net/Uri;");
				// The last URL getter; like the others, it relies on class_ref still being valid,
				// so it must not be called after Dispose.
				return GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUpdate), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
