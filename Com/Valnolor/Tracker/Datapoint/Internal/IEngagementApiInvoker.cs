/*
 * Lets .NET code drive a Java EngagementApi object: it can hand over a launch Intent, set a push
 * status flag and set a push token string. It also lets Java make the same three calls on a
 * managed implementation. Each outbound member resolves its Java method id on first use against
 * the wrapped object's runtime class, caches it per wrapper and then calls through JNIEnv. Each
 * inbound n_ callback maps its handles to managed values without taking ownership and forwards
 * them to the managed member. Dispose frees the class reference that the constructor pinned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement {
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/EngagementApi", DoNotGenerateAcw=true)]
	internal class IEngagementApiInvoker : global::Java.Lang.Object, IEngagementApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/EngagementApi", typeof (IEngagementApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IEngagementApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEngagementApi> (handle, transfer);
		}

		/// <summary>
		/// Throws an InvalidCastException naming the object's actual class when the handle does not
		/// implement EngagementApi.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.engagement.EngagementApi"));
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
		/// The class reference is taken after Validate so that method lookups resolve against the
		/// concrete implementation. The local reference from GetObjectClass is freed once it has
		/// been promoted to a global one.
		/// </summary>
		public IEngagementApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_handleLaunchIntent_Landroid_content_Intent_;
		static Delegate GetHandleLaunchIntent_Landroid_content_Intent_Handler () => cb_handleLaunchIntent_Landroid_content_Intent_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HandleLaunchIntent_Landroid_content_Intent_);

		/// <summary>
		/// The Intent peer is resolved without taking the Java caller's reference, and the managed
		/// boolean is returned directly as the JNI result.
		/// </summary>
		static bool n_HandleLaunchIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.HandleLaunchIntent (p0);
		}

		IntPtr id_handleLaunchIntent_Landroid_content_Intent_;
		public unsafe bool HandleLaunchIntent (global::Android.Content.Intent? p0)
		{
			if (id_handleLaunchIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_handleLaunchIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleLaunchIntent", "(Landroid/content/Intent;)Z");
			JValue* __args = stackalloc JValue [1];
			// The Intent is passed by its existing handle, with null sent as a zero handle, so
			// nothing needs releasing and the call's result is returned as is.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_handleLaunchIntent_Landroid_content_Intent_, __args);
		}

		static Delegate? cb_setPushStatus_Z;
		static Delegate GetSetPushStatus_ZHandler () => cb_setPushStatus_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPushStatus_Z);

		/// <summary>
		/// Booleans cross JNI by value, so p0 is forwarded without conversion.
		/// </summary>
		static void n_SetPushStatus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPushStatus (p0);
		}

		IntPtr id_setPushStatus_Z;
		public unsafe void SetPushStatus (bool p0)
		{
			if (id_setPushStatus_Z == IntPtr.Zero)
				id_setPushStatus_Z = JNIEnv.GetMethodID (class_ref, "setPushStatus", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushStatus_Z, __args);
		}

		static Delegate? cb_setPushToken_Ljava_lang_String_;
		static Delegate GetSetPushToken_Ljava_lang_String_Handler () => cb_setPushToken_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);

		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEngagementApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushToken (p0);
		}

		IntPtr id_setPushToken_Ljava_lang_String_;
		public unsafe void SetPushToken (string? p0)
		{
			if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
			// The token is copied into a temporary Java string, which is deleted once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
