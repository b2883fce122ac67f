/*
 * Wraps a Java EngagementModuleApi object so managed code can read and replace its controller
 * through JNI. The Controller getter and setter each look up their Java method once against the
 * runtime class pinned in the constructor, then call it on Handle, converting between JNI
 * references and IEngagementControllerApi wrappers. The static n_ callbacks serve the reverse
 * direction, where Java reads or assigns the controller on a managed peer. Setting the property to
 * null sends a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/modules/engagement/internal/EngagementModuleApi", DoNotGenerateAcw=true)]
	internal class IEngagementModuleApiInvoker : global::Java.Lang.Object, IEngagementModuleApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/modules/engagement/internal/EngagementModuleApi", typeof (IEngagementModuleApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IEngagementModuleApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEngagementModuleApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, with InvalidCastException, any object that is not an EngagementModuleApi
			// before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.modules.engagement.internal.EngagementModuleApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEngagementModuleApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Global because both the getter's and the setter's lazy lookups need the class after
			// this frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getController;
		static Delegate GetGetControllerHandler () => cb_getController ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetController);

		static IntPtr n_GetController (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEngagementModuleApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the controller that the managed peer returns.
			return JNIEnv.ToLocalJniHandle (__this.Controller);
		}

		static Delegate? cb_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_;
		/// <summary>
		/// The setter callback gets its own cached delegate, separate from the getter's.
		/// </summary>
		static Delegate GetSetController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_Handler () => cb_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_);

		static void n_SetController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<IEngagementModuleApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the argument reference belongs to the Java caller for the length of
			// the call, so the wrapper must not free it.
			var value = GetObject<global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Controller = value;
		}

		/// <summary>
		/// The getter and the setter cache separate method IDs, each resolved on its first use.
		/// </summary>
		IntPtr id_getController;
		IntPtr id_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_;
		public unsafe global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi? Controller {
			get {
				if (id_getController == IntPtr.Zero)
					id_getController = JNIEnv.GetMethodID (class_ref, "getController", "()Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;");
				// The returned local reference is taken over by the wrapper through
				// TransferLocalRef.
				return GetObject<global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi> (JNIEnv.CallObjectMethod (Handle, id_getController), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ == IntPtr.Zero)
					id_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ = JNIEnv.GetMethodID (class_ref, "setController", "(Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value becomes IntPtr.Zero, which Java sees as null. Otherwise the value
				// must derive from Java.Lang.Object, because the cast used to reach its Handle
				// throws InvalidCastException for any other implementation.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setController_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_, __args);
			}
		}
	}
}
