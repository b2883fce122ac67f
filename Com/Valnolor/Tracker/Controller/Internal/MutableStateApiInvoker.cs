/*
 * Lets managed code call a Java object that implements the
 * com.valnolor.tracker.controller.internal MutableStateApi interface, and lets Java code call back
 * into a managed implementation of the same interface. For calls from managed code, each property
 * and method looks up its JNI method ID against the object's own Java class the first time it
 * runs. It caches that ID in an instance field, then invokes it on Handle and converts arguments
 * and results between managed and Java forms. For calls from Java, each static cb_ field and n_
 * method pair builds a delegate once on first request. That delegate's n_ method finds the managed
 * object behind the Java this and forwards the call to it. The constructor captures class_ref and
 * Dispose releases it, and every managed-to-Java call depends on that reference.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/MutableStateApi", DoNotGenerateAcw=true)]
	internal class IMutableStateApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi {
		/// <summary>
		/// Static peer metadata shared by every instance, keyed by the Java interface name and this
		/// managed type. It supplies JniPeerMembers and ThresholdType, and through java_class_ref
		/// it gives the interface class that Validate tests against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/MutableStateApi", typeof (IMutableStateApiInvoker));

		/// <summary>
		/// This is the handle of the Java interface class itself, not of whatever class implements
		/// it. Validate uses it for its instanceof test, while every method lookup below uses the
		/// per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static metadata, so every invoker of this interface reports the
			// same peer members no matter which Java class backs it.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike java_class_ref, this is the concrete runtime class of the wrapped object,
			// taken in the constructor. It reads as IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, which is this invoker class, even
			// when the Java object belongs to some other implementing class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's Java class, owned by this instance. It is
		/// created in the constructor, serves every GetMethodID lookup below, and is deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the interface type back. transfer says whether
		/// the caller's reference is handed over or stays with the caller, and a zero handle yields
		/// null.
		/// </summary>
		public static new global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object that does not implement the
		/// interface is rejected before this instance holds any JNI state. The exception message
		/// names the object's actual Java class, which helps when tracing a wrong handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.MutableStateApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset just after it, means a second Dispose finds
			// nothing to delete, so the global class reference is released only once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, and the base disposal then deals with the
			// instance handle itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base constructor has taken the validated handle under the
		/// given transfer rule, so Handle is ready to use.
		/// </summary>
		public IMutableStateApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is freed at once so it does not occupy the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls of isAppLimitAdTracking into a managed implementation; it
		/// stays null until its handler getter first runs. Warning 0169 is turned off around the
		/// getter and n_ method, since nothing in this class calls them.
		/// </summary>
		static Delegate? cb_isAppLimitAdTracking;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once by wrapping n_IsAppLimitAdTracking through
		/// JNINativeWrapper, cast to the marshal delegate type matching its signature: two IntPtr
		/// values in and a bool out.
		/// </summary>
		static Delegate GetIsAppLimitAdTrackingHandler ()
		{
			if (cb_isAppLimitAdTracking == null)
				cb_isAppLimitAdTracking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAppLimitAdTracking);
			return cb_isAppLimitAdTracking;
		}

		/// <summary>
		/// Entry point for a Java caller, where native__this is the Java object. It is mapped to
		/// its managed implementation with DoNotTransfer because that reference belongs to the JNI
		/// call frame, and the property value goes back to Java as a boolean.
		/// </summary>
		static bool n_IsAppLimitAdTracking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppLimitAdTracking;
		}
#pragma warning restore 0169

		static Delegate? cb_setAppLimitAdTracking_Z;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the getter handler, but this delegate type takes a
		/// third bool argument and returns nothing, matching n_SetAppLimitAdTracking_Z.
		/// </summary>
		static Delegate GetSetAppLimitAdTracking_ZHandler ()
		{
			if (cb_setAppLimitAdTracking_Z == null)
				cb_setAppLimitAdTracking_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAppLimitAdTracking_Z);
			return cb_setAppLimitAdTracking_Z;
		}

		/// <summary>
		/// p0 arrives already converted from the Java boolean, so assigning the property runs the
		/// managed implementation's setter directly.
		/// </summary>
		static void n_SetAppLimitAdTracking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppLimitAdTracking = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID caches, where IntPtr.Zero means not yet looked up. An ID stays
		/// usable while its class stays loaded, and class_ref keeps that class from being unloaded.
		/// </summary>
		IntPtr id_isAppLimitAdTracking;
		IntPtr id_setAppLimitAdTracking_Z;
		/// <summary>
		/// Reads and writes go through two separate Java methods, isAppLimitAdTracking and
		/// setAppLimitAdTracking, and each has its own cached ID.
		/// </summary>
		public unsafe bool AppLimitAdTracking {
			get {
				if (id_isAppLimitAdTracking == IntPtr.Zero)
					id_isAppLimitAdTracking = JNIEnv.GetMethodID (class_ref, "isAppLimitAdTracking", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAppLimitAdTracking);
			}
			set {
				// The setter's ID is looked up separately from the getter's, so using only one
				// direction never triggers a lookup for the other.
				if (id_setAppLimitAdTracking_Z == IntPtr.Zero)
					id_setAppLimitAdTracking_Z = JNIEnv.GetMethodID (class_ref, "setAppLimitAdTracking", "(Z)V");
				// The one-element argument array lives on the stack for this call only, which is
				// why the property is marked unsafe. JValue carries the bool to Java as a boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAppLimitAdTracking_Z, __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getCustomDeviceIdentifiers, built and cached like the others.
		/// Its n_ method returns an object handle as IntPtr rather than a bool.
		/// </summary>
		static Delegate? cb_getCustomDeviceIdentifiers;
#pragma warning disable 0169
		static Delegate GetGetCustomDeviceIdentifiersHandler ()
		{
			if (cb_getCustomDeviceIdentifiers == null)
				cb_getCustomDeviceIdentifiers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomDeviceIdentifiers);
			return cb_getCustomDeviceIdentifiers;
		}

		static IntPtr n_GetCustomDeviceIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed IIdentityApi into a new local reference, which
			// becomes the return value of the native call back to Java.
			return JNIEnv.ToLocalJniHandle (__this.CustomDeviceIdentifiers);
		}
#pragma warning restore 0169

		IntPtr id_getCustomDeviceIdentifiers;
		/// <summary>
		/// The Java method takes no arguments and returns an IdentityApi object, as the signature
		/// in the lookup below states.
		/// </summary>
		public global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? CustomDeviceIdentifiers {
			get {
				if (id_getCustomDeviceIdentifiers == IntPtr.Zero)
					id_getCustomDeviceIdentifiers = JNIEnv.GetMethodID (class_ref, "getCustomDeviceIdentifiers", "()Lcom/valnolor/core/identity/internal/IdentityApi;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod over to
				// GetObject, so this getter does not delete it itself. A Java null comes back as a
				// null IIdentityApi.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (JNIEnv.CallObjectMethod  (Handle, id_getCustomDeviceIdentifiers), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIdentityLink;
#pragma warning disable 0169
		static Delegate GetGetIdentityLinkHandler ()
		{
			if (cb_getIdentityLink == null)
				cb_getIdentityLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentityLink);
			return cb_getIdentityLink;
		}

		/// <summary>
		/// Mirrors n_GetCustomDeviceIdentifiers with the same handle conversion, but forwards to
		/// the IdentityLink property.
		/// </summary>
		static IntPtr n_GetIdentityLink (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IdentityLink);
		}
#pragma warning restore 0169

		IntPtr id_getIdentityLink;
		/// <summary>
		/// Has the same return type and signature shape as CustomDeviceIdentifiers, but it calls
		/// the separate Java method getIdentityLink and has its own cached ID.
		/// </summary>
		public global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? IdentityLink {
			get {
				if (id_getIdentityLink == IntPtr.Zero)
					id_getIdentityLink = JNIEnv.GetMethodID (class_ref, "getIdentityLink", "()Lcom/valnolor/core/identity/internal/IdentityApi;");
				// Ownership works the same way as in CustomDeviceIdentifiers: the returned local
				// reference moves to the wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Identity.Internal.IIdentityApi> (JNIEnv.CallObjectMethod  (Handle, id_getIdentityLink), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isAppLimitAdTrackingSet;
#pragma warning disable 0169
		static Delegate GetIsAppLimitAdTrackingSetHandler ()
		{
			if (cb_isAppLimitAdTrackingSet == null)
				cb_isAppLimitAdTrackingSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAppLimitAdTrackingSet);
			return cb_isAppLimitAdTrackingSet;
		}

		/// <summary>
		/// Forwards a Java query of isAppLimitAdTrackingSet to the managed IsAppLimitAdTrackingSet
		/// property and returns its value as a boolean.
		/// </summary>
		static bool n_IsAppLimitAdTrackingSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAppLimitAdTrackingSet;
		}
#pragma warning restore 0169

		IntPtr id_isAppLimitAdTrackingSet;
		/// <summary>
		/// A read-only flag queried through its own Java method. The managed side does not derive
		/// it from AppLimitAdTracking, so the two can only be compared after both are read.
		/// </summary>
		public unsafe bool IsAppLimitAdTrackingSet {
			get {
				if (id_isAppLimitAdTrackingSet == IntPtr.Zero)
					id_isAppLimitAdTrackingSet = JNIEnv.GetMethodID (class_ref, "isAppLimitAdTrackingSet", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAppLimitAdTrackingSet);
			}
		}

		static Delegate? cb_isInstantAppDeeplinkPersisted;
#pragma warning disable 0169
		static Delegate GetIsInstantAppDeeplinkPersistedHandler ()
		{
			if (cb_isInstantAppDeeplinkPersisted == null)
				cb_isInstantAppDeeplinkPersisted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInstantAppDeeplinkPersisted);
			return cb_isInstantAppDeeplinkPersisted;
		}

		/// <summary>
		/// Forwards the Java query to the managed IsInstantAppDeeplinkPersisted property.
		/// </summary>
		static bool n_IsInstantAppDeeplinkPersisted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInstantAppDeeplinkPersisted;
		}
#pragma warning restore 0169

		IntPtr id_isInstantAppDeeplinkPersisted;
		/// <summary>
		/// Read-only on this side. Among the members shown, MarkInstantAppDeeplinkPersisted is the
		/// only related call, and it takes no argument.
		/// </summary>
		public unsafe bool IsInstantAppDeeplinkPersisted {
			get {
				if (id_isInstantAppDeeplinkPersisted == IntPtr.Zero)
					id_isInstantAppDeeplinkPersisted = JNIEnv.GetMethodID (class_ref, "isInstantAppDeeplinkPersisted", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isInstantAppDeeplinkPersisted);
			}
		}

		static Delegate? cb_isSleepSet;
#pragma warning disable 0169
		static Delegate GetIsSleepSetHandler ()
		{
			if (cb_isSleepSet == null)
				cb_isSleepSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSleepSet);
			return cb_isSleepSet;
		}

		/// <summary>
		/// Forwards the Java query to the managed IsSleepSet property.
		/// </summary>
		static bool n_IsSleepSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSleepSet;
		}
#pragma warning restore 0169

		IntPtr id_isSleepSet;
		/// <summary>
		/// Like IsAppLimitAdTrackingSet, this is a read-only companion, here to the Sleep property,
		/// answered by the Java method isSleepSet.
		/// </summary>
		public unsafe bool IsSleepSet {
			get {
				if (id_isSleepSet == IntPtr.Zero)
					id_isSleepSet = JNIEnv.GetMethodID (class_ref, "isSleepSet", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSleepSet);
			}
		}

		static Delegate? cb_getPrivacyProfileStatusMap;
#pragma warning disable 0169
		static Delegate GetGetPrivacyProfileStatusMapHandler ()
		{
			if (cb_getPrivacyProfileStatusMap == null)
				cb_getPrivacyProfileStatusMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyProfileStatusMap);
			return cb_getPrivacyProfileStatusMap;
		}

		/// <summary>
		/// Reverse-direction handler for getPrivacyProfileStatusMap, whose delegate returns an
		/// object handle.
		/// </summary>
		static IntPtr n_GetPrivacyProfileStatusMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.ToLocalJniHandle converts the managed IDictionary into a
			// java.util.Map local reference that is returned to the Java caller.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.ToLocalJniHandle (__this.PrivacyProfileStatusMap);
		}
#pragma warning restore 0169

		IntPtr id_getPrivacyProfileStatusMap;
		/// <summary>
		/// Values are Java.Lang.Boolean objects rather than bool, because a Java Map holds only
		/// object values.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> PrivacyProfileStatusMap {
			get {
				if (id_getPrivacyProfileStatusMap == IntPtr.Zero)
					id_getPrivacyProfileStatusMap = JNIEnv.GetMethodID (class_ref, "getPrivacyProfileStatusMap", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned java.util.Map as an IDictionary with string
				// keys and takes over the local reference. The trailing ! only silences the
				// nullability warning.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Boolean>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPrivacyProfileStatusMap), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPrivacyProfiles;
#pragma warning disable 0169
		static Delegate GetGetPrivacyProfilesHandler ()
		{
			if (cb_getPrivacyProfiles == null)
				cb_getPrivacyProfiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyProfiles);
			return cb_getPrivacyProfiles;
		}

		static IntPtr n_GetPrivacyProfiles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle converts the managed list of IPrivacyProfileApi into a
			// java.util.List local reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.ToLocalJniHandle (__this.PrivacyProfiles);
		}
#pragma warning restore 0169

		IntPtr id_getPrivacyProfiles;
		/// <summary>
		/// The signature ()Ljava/util/List; carries no element type, so the element type
		/// IPrivacyProfileApi comes only from this managed declaration.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> PrivacyProfiles {
			get {
				if (id_getPrivacyProfiles == IntPtr.Zero)
					id_getPrivacyProfiles = JNIEnv.GetMethodID (class_ref, "getPrivacyProfiles", "()Ljava/util/List;");
				// The list is read through a wrapper over the returned java.util.List reference,
				// which JavaList takes over under TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPrivacyProfiles), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isSleep;
#pragma warning disable 0169
		static Delegate GetIsSleepHandler ()
		{
			if (cb_isSleep == null)
				cb_isSleep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSleep);
			return cb_isSleep;
		}

		/// <summary>
		/// Forwards a Java isSleep call to the getter of the managed Sleep property.
		/// </summary>
		static bool n_IsSleep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sleep;
		}
#pragma warning restore 0169

		static Delegate? cb_setSleep_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for setSleep, which takes a bool and returns nothing, just
		/// like the AppLimitAdTracking setter handler.
		/// </summary>
		static Delegate GetSetSleep_ZHandler ()
		{
			if (cb_setSleep_Z == null)
				cb_setSleep_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSleep_Z);
			return cb_setSleep_Z;
		}

		/// <summary>
		/// Assigns the boolean that arrived from Java to the managed Sleep property.
		/// </summary>
		static void n_SetSleep_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Sleep = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sleep, like AppLimitAdTracking, keeps separate cached IDs for its Java getter and
		/// setter.
		/// </summary>
		IntPtr id_isSleep;
		IntPtr id_setSleep_Z;
		public unsafe bool Sleep {
			get {
				if (id_isSleep == IntPtr.Zero)
					id_isSleep = JNIEnv.GetMethodID (class_ref, "isSleep", "()Z");
				// Signature ()Z: no arguments, and the result comes back as a bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isSleep);
			}
			set {
				if (id_setSleep_Z == IntPtr.Zero)
					id_setSleep_Z = JNIEnv.GetMethodID (class_ref, "setSleep", "(Z)V");
				// The single boolean argument is placed in a stack-allocated JValue slot for the
				// setSleep call, which has signature (Z)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSleep_Z, __args);
			}
		}

		static Delegate? cb_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds a delegate for Java calls that take one object argument and return
		/// nothing, wrapping the n_ method below.
		/// </summary>
		static Delegate GetAddAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_Handler ()
		{
			if (cb_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ == null)
				cb_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_);
			return cb_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
		}

		static void n_AddAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener argument is mapped to its managed peer with DoNotTransfer, so the Java
			// caller keeps ownership of its reference.
			global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAppLimitAdTrackingChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
		/// <summary>
		/// Registers a listener on the Java object, taking one Java object argument and returning
		/// void.
		/// </summary>
		public unsafe void AddAppLimitAdTrackingChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener? p0)
		{
			if (id_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ == IntPtr.Zero)
				id_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ = JNIEnv.GetMethodID (class_ref, "addAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Building the JValue from the listener sends its Java object to the Java method, not
			// a managed reference.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_, __args);
		}

		static Delegate? cb_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
#pragma warning disable 0169
		static Delegate GetAddPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_Handler ()
		{
			if (cb_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ == null)
				cb_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_);
			return cb_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
		}

		static void n_AddPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same mapping as the ad-tracking listener: the PrivacyProfileListener reference stays
			// with the Java caller.
			global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPrivacyProfileListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
		/// <summary>
		/// Passes the privacy-profile listener to the Java addPrivacyProfileListener method in a
		/// single argument slot.
		/// </summary>
		public unsafe void AddPrivacyProfileListener (global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener? p0)
		{
			if (id_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ == IntPtr.Zero)
				id_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ = JNIEnv.GetMethodID (class_ref, "addPrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_, __args);
		}

		static Delegate? cb_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_Handler ()
		{
			if (cb_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ == null)
				cb_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_);
			return cb_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
		}

		static void n_AddSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java SleepChangedListener to its managed peer without taking its reference,
			// then forwards the call.
			global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSleepChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
		/// <summary>
		/// Passes the sleep listener to the Java addSleepChangedListener method in a single
		/// argument slot.
		/// </summary>
		public unsafe void AddSleepChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener? p0)
		{
			if (id_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ == IntPtr.Zero)
				id_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ = JNIEnv.GetMethodID (class_ref, "addSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_, __args);
		}

		static Delegate? cb_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
#pragma warning disable 0169
		static Delegate GetCreatePrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler ()
		{
			if (cb_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ == null)
				cb_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreatePrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_);
			return cb_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		}

		static void n_CreatePrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The profile argument is mapped to its managed IPrivacyProfileApi peer without taking
			// ownership, then passed to CreatePrivacyProfile.
			global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.CreatePrivacyProfile (p0);
		}
#pragma warning restore 0169

		IntPtr id_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_;
		/// <summary>
		/// Hands a privacy profile object to the Java createPrivacyProfile method. This is the same
		/// interface type that PrivacyProfiles returns in its list.
		/// </summary>
		public unsafe void CreatePrivacyProfile (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi? p0)
		{
			if (id_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ == IntPtr.Zero)
				id_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_ = JNIEnv.GetMethodID (class_ref, "createPrivacyProfile", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_createPrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_, __args);
		}

		static Delegate? cb_markInstantAppDeeplinkPersisted;
#pragma warning disable 0169
		static Delegate GetMarkInstantAppDeeplinkPersistedHandler ()
		{
			// Builds a delegate whose type matches a method that takes only the environment and
			// this pointers and returns nothing.
			if (cb_markInstantAppDeeplinkPersisted == null)
				cb_markInstantAppDeeplinkPersisted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MarkInstantAppDeeplinkPersisted);
			return cb_markInstantAppDeeplinkPersisted;
		}

		static void n_MarkInstantAppDeeplinkPersisted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MarkInstantAppDeeplinkPersisted ();
		}
#pragma warning restore 0169

		IntPtr id_markInstantAppDeeplinkPersisted;
		/// <summary>
		/// Takes no argument, so the JNI call below uses the overload with no argument array. The
		/// signature is ()V.
		/// </summary>
		public unsafe void MarkInstantAppDeeplinkPersisted ()
		{
			if (id_markInstantAppDeeplinkPersisted == IntPtr.Zero)
				id_markInstantAppDeeplinkPersisted = JNIEnv.GetMethodID (class_ref, "markInstantAppDeeplinkPersisted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_markInstantAppDeeplinkPersisted);
		}

		static Delegate? cb_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_Handler ()
		{
			if (cb_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ == null)
				cb_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_);
			return cb_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
		}

		static void n_RemoveAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the listener the same way as the add handler, so the managed remove call
			// receives the peer of the Java object it was given.
			global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAppLimitAdTrackingChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_;
		/// <summary>
		/// Mirror of AddAppLimitAdTrackingChangedListener with the same signature shape, calling
		/// the Java remove method instead.
		/// </summary>
		public unsafe void RemoveAppLimitAdTrackingChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener? p0)
		{
			if (id_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ == IntPtr.Zero)
				id_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_, __args);
		}

		static Delegate? cb_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
#pragma warning disable 0169
		static Delegate GetRemovePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_Handler ()
		{
			if (cb_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ == null)
				cb_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_);
			return cb_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
		}

		static void n_RemovePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java PrivacyProfileListener to its managed peer without taking ownership,
			// then forwards it to the managed remove call.
			global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePrivacyProfileListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_;
		/// <summary>
		/// Mirror of AddPrivacyProfileListener, calling removePrivacyProfileListener with the
		/// listener's Java object.
		/// </summary>
		public unsafe void RemovePrivacyProfileListener (global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener? p0)
		{
			if (id_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ == IntPtr.Zero)
				id_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_ = JNIEnv.GetMethodID (class_ref, "removePrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_, __args);
		}

		static Delegate? cb_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_Handler ()
		{
			if (cb_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ == null)
				cb_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_);
			return cb_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
		}

		static void n_RemoveSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java SleepChangedListener to its managed peer, then forwards it to the
			// managed remove call.
			global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSleepChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_;
		/// <summary>
		/// Mirror of AddSleepChangedListener, calling removeSleepChangedListener with one object
		/// argument.
		/// </summary>
		public unsafe void RemoveSleepChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener? p0)
		{
			if (id_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ == IntPtr.Zero)
				id_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_, __args);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java reset call to the managed implementation's Reset.
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		/// <summary>
		/// Calls the Java reset method with no arguments. Whatever state it changes is decided by
		/// the Java object.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_setPrivacyProfileStatus_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetPrivacyProfileStatus_Ljava_lang_String_ZHandler ()
		{
			if (cb_setPrivacyProfileStatus_Ljava_lang_String_Z == null)
				cb_setPrivacyProfileStatus_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetPrivacyProfileStatus_Ljava_lang_String_Z);
			return cb_setPrivacyProfileStatus_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Receives a Java String handle and a boolean from a Java caller of
		/// setPrivacyProfileStatus.
		/// </summary>
		static void n_SetPrivacyProfileStatus_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Controller.Internal.IMutableStateApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String into a managed string. DoNotTransfer leaves the Java
			// reference with the call frame, so it is not deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrivacyProfileStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setPrivacyProfileStatus_Ljava_lang_String_Z;
		public unsafe void SetPrivacyProfileStatus (string? p0, bool p1)
		{
			if (id_setPrivacyProfileStatus_Ljava_lang_String_Z == IntPtr.Zero)
				id_setPrivacyProfileStatus_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setPrivacyProfileStatus", "(Ljava/lang/String;Z)V");
			// NewString creates a Java String local reference from p0, and this method owns that
			// reference until the delete at the end.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two argument slots in declared order, the string handle and then the boolean,
			// matching the (Ljava/lang/String;Z)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setPrivacyProfileStatus_Ljava_lang_String_Z, __args);
			// The string's local reference is freed only after the call, since the Java method
			// needs it during the call. Freeing it here also keeps repeated calls on a thread that
			// stays in native code from piling up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
#pragma warning restore 1591
