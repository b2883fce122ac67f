/*
 * Wraps a Java modules registry with two boolean queries, two registration calls that take
 * controller objects, and a reset. Each member pairs a managed-to-Java call, which uses a method
 * ID cached on first use, with a static Java-to-managed handler for managed implementations. The
 * wrapper holds only the concrete class reference and the cached IDs, so the registration state
 * exists only on the Java object, and the queries always report the Java side's current answer.
 * The class reference is set in the constructor and freed in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/modules/internal/ModulesApi", DoNotGenerateAcw=true)]
	internal class IModulesApiInvoker : global::Java.Lang.Object, IModulesApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/modules/internal/ModulesApi", typeof (IModulesApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IModulesApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IModulesApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for a handle that does not implement ModulesApi, so no
			// wrapper is ever built around the wrong Java type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.modules.internal.ModulesApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to Zero makes Dispose safe to call twice; the base class then releases the
			// instance handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IModulesApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs are looked up against the object's concrete class, which is kept as a
			// global reference so it stays valid across JNI frames.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The handler delegate is created once and kept reachable in a static field.
		/// </summary>
		static Delegate? cb_isEngagementRegistered;
		static Delegate GetIsEngagementRegisteredHandler () => cb_isEngagementRegistered ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEngagementRegistered);

		/// <summary>
		/// Java-to-managed path: it finds the managed implementation without taking ownership and
		/// returns its boolean straight to Java.
		/// </summary>
		static bool n_IsEngagementRegistered (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IModulesApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEngagementRegistered;
		}

		IntPtr id_isEngagementRegistered;
		public unsafe bool IsEngagementRegistered {
			get {
				// The "()Z" signature means no arguments and a boolean result, so there is no
				// argument array and no reference to free.
				if (id_isEngagementRegistered == IntPtr.Zero)
					id_isEngagementRegistered = JNIEnv.GetMethodID (class_ref, "isEngagementRegistered", "()Z");
				// Every read calls into Java; the result is not cached on the managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isEngagementRegistered);
			}
		}

		static Delegate? cb_isEventsRegistered;
		static Delegate GetIsEventsRegisteredHandler () => cb_isEventsRegistered ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEventsRegistered);

		static bool n_IsEventsRegistered (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IModulesApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEventsRegistered;
		}

		IntPtr id_isEventsRegistered;
		public unsafe bool IsEventsRegistered {
			get {
				// Follows the same lazy ID lookup as IsEngagementRegistered, with its own cached
				// ID field.
				if (id_isEventsRegistered == IntPtr.Zero)
					id_isEventsRegistered = JNIEnv.GetMethodID (class_ref, "isEventsRegistered", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEventsRegistered);
			}
		}

		/// <summary>
		/// Java-to-managed entry for registerEngagement, which takes one object and returns void.
		/// </summary>
		static Delegate? cb_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_;
		static Delegate GetRegisterEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_Handler () => cb_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_);

		static void n_RegisterEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IModulesApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The controller argument is wrapped without ownership; a null Java reference becomes
			// null.
			var p0 = GetObject<global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterEngagement (p0);
		}

		IntPtr id_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_;
		public unsafe void RegisterEngagement (global::Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementControllerApi p0)
		{
			// The signature must match the Java declaration exactly, including the full controller
			// class path, or the lookup fails.
			if (id_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ == IntPtr.Zero)
				id_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_ = JNIEnv.GetMethodID (class_ref, "registerEngagement", "(Lcom/valnolor/tracker/modules/engagement/internal/EngagementControllerApi;)V");
			JValue* __args = stackalloc JValue [1];
			// The controller's existing handle is passed, or a null reference if p0 is null, so
			// nothing is released after the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerEngagement_Lcom_valnolor_tracker_modules_engagement_internal_EngagementControllerApi_, __args);
		}

		static Delegate? cb_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_;
		static Delegate GetRegisterEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_Handler () => cb_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_);

		static void n_RegisterEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IModulesApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterEvents (p0);
		}

		IntPtr id_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_;
		public unsafe void RegisterEvents (global::Com.Valnolor.Tracker.Modules.Events.Internal.IEventsControllerApi p0)
		{
			// Mirrors RegisterEngagement, but uses the events controller type in the signature.
			if (id_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_ == IntPtr.Zero)
				id_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_ = JNIEnv.GetMethodID (class_ref, "registerEvents", "(Lcom/valnolor/tracker/modules/events/internal/EventsControllerApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerEvents_Lcom_valnolor_tracker_modules_events_internal_EventsControllerApi_, __args);
		}

		/// <summary>
		/// The handler delegate for reset takes only the environment and the instance, and returns
		/// void.
		/// </summary>
		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IModulesApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// No arguments are needed, so the overload without an argument array is used.
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}
	}
}
