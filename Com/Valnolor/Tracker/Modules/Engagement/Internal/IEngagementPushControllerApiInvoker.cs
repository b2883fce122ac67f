/*
 * Lets managed code call a Java object that implements the engagement push controller interface
 * through JNI, and gives Java static entry points for calling a managed implementation of the same
 * interface. The constructor first checks that the handle implements the interface, then keeps a
 * global reference to the object's concrete class. Each managed-to-Java member looks up its Java
 * method ID against that class on first use, caches it in an instance field, and reuses it
 * afterwards. Strings sent to Java are created as temporary Java strings and deleted right after
 * the call. Dispose frees the class reference before the base class releases the instance handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/modules/engagement/internal/EngagementPushControllerApi", DoNotGenerateAcw=true)]
	internal class IEngagementPushControllerApiInvoker : global::Java.Lang.Object, IEngagementPushControllerApi {
		/// <summary>
		/// Binds this managed type to the Java interface name; java_class_ref below reads the
		/// interface class from it, and only Validate uses that class, for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/modules/engagement/internal/EngagementPushControllerApi", typeof (IEngagementPushControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The threshold class is the instance's concrete runtime class, not the interface class,
		/// so method lookups resolve against the real implementation.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor sets it,
		/// every GetMethodID call uses it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IEngagementPushControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEngagementPushControllerApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored, so a handle to an
		/// object that does not implement the interface throws InvalidCastException and no wrapper
		/// is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.modules.engagement.internal.EngagementPushControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Dispose can run more than once; resetting to Zero makes a later call skip the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEngagementPushControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this frame, and the
			// local copy is deleted at once so it does not stay in the frame's reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Held in a static field so the marshalling delegate is created only once and stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_getContext;
		static Delegate GetGetContextHandler () => cb_getContext ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);

		/// <summary>
		/// Java-to-managed path for getContext: finds the managed object without taking ownership
		/// of the caller's reference, and returns the result as a new local reference that Java
		/// then owns.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEngagementPushControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		IntPtr id_getContext;
		public unsafe global::Android.Content.Context? Context {
			get {
				// Zero means the method ID has not been looked up yet; after the first call, every
				// later call skips GetMethodID.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// care of releasing it.
				return GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_handlePushOpen_Ljava_lang_String_;
		static Delegate GetHandlePushOpen_Ljava_lang_String_Handler () => cb_handlePushOpen_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandlePushOpen_Ljava_lang_String_);

		static void n_HandlePushOpen_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEngagementPushControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is only copied into a managed string; DoNotTransfer leaves the
			// caller's reference with Java.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandlePushOpen (p0);
		}

		IntPtr id_handlePushOpen_Ljava_lang_String_;
		public unsafe void HandlePushOpen (string p0)
		{
			if (id_handlePushOpen_Ljava_lang_String_ == IntPtr.Zero)
				id_handlePushOpen_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handlePushOpen", "(Ljava/lang/String;)V");
			// NewString creates a local Java string reference that is deleted after the call, so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The one-slot argument array lives on the stack only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_handlePushOpen_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setPushEnabled_Z;
		static Delegate GetSetPushEnabled_ZHandler () => cb_setPushEnabled_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPushEnabled_Z);

		static void n_SetPushEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IEngagementPushControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPushEnabled (p0);
		}

		IntPtr id_setPushEnabled_Z;
		public unsafe void SetPushEnabled (bool p0)
		{
			// The "(Z)V" signature takes a Java boolean and returns void, so p0 is passed by value
			// and there is no reference to release.
			if (id_setPushEnabled_Z == IntPtr.Zero)
				id_setPushEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPushEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushEnabled_Z, __args);
		}

		static Delegate? cb_setPushToken_Ljava_lang_String_;
		static Delegate GetSetPushToken_Ljava_lang_String_Handler () => cb_setPushToken_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);

		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEngagementPushControllerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushToken (p0);
		}

		IntPtr id_setPushToken_Ljava_lang_String_;
		public unsafe void SetPushToken (string p0)
		{
			if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
			// Uses the same pattern as HandlePushOpen: a temporary Java string is passed and then
			// deleted after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
