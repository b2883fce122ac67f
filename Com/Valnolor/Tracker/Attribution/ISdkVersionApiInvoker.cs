/*
 * Lets managed code read and set string properties on a Java SdkVersionApi object and call its
 * reset method, and lets Java do the same on a managed implementation. The build date and version
 * are read-only. The wrapper build date, name and version each have a getter and a setter. The
 * constructor validates the handle and keeps the object's concrete class as a global reference,
 * which Dispose releases. Every accessor resolves its method ID against that class on first use.
 * Strings move across the boundary as temporary local references, which are freed after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/SdkVersionApi", DoNotGenerateAcw=true)]
	internal class ISdkVersionApiInvoker : global::Java.Lang.Object, ISdkVersionApi {
		/// <summary>
		/// Static peer table for the interface. Its class handle is only used by Validate; every
		/// method lookup goes through the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/SdkVersionApi", typeof (ISdkVersionApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the object's concrete class. Each getter, setter and Reset resolves
		/// its method ID against it, and Dispose deletes it and zeroes it.
		/// </summary>
		IntPtr class_ref;

		public static ISdkVersionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISdkVersionApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor keeps the handle, so an object that does
			// not implement the interface throws InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.SdkVersionApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISdkVersionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives for the current native
			// frame. A global copy is kept and the local one is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBuildDate;
		/// <summary>
		/// The static field caches the delegate, so all requests for this handler return the same
		/// delegate.
		/// </summary>
		static Delegate GetGetBuildDateHandler () => cb_getBuildDate ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBuildDate);

		static IntPtr n_GetBuildDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller receives the new string as the return value. The managed property's
			// value is converted into a fresh Java string on each call.
			return JNIEnv.NewString (__this.BuildDate);
		}

		/// <summary>
		/// Zero until the first read of BuildDate. After that the ID is reused for this instance.
		/// </summary>
		IntPtr id_getBuildDate;
		public unsafe string BuildDate {
			get {
				if (id_getBuildDate == IntPtr.Zero)
					id_getBuildDate = JNIEnv.GetMethodID (class_ref, "getBuildDate", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString take
				// it over and free it once the managed string has been built.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBuildDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getVersion;
		static Delegate GetGetVersionHandler () => cb_getVersion ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed implementation's Version and returns it to Java as a newly created
			// string.
			return JNIEnv.NewString (__this.Version);
		}

		IntPtr id_getVersion;
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				// Same pattern as BuildDate: lazy ID lookup, then the returned local reference is
				// handed to GetString to convert and release.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getWrapperBuildDate;
		static Delegate GetGetWrapperBuildDateHandler () => cb_getWrapperBuildDate ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrapperBuildDate);

		static IntPtr n_GetWrapperBuildDate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed WrapperBuildDate into a Java string for the Java caller.
			return JNIEnv.NewString (__this.WrapperBuildDate);
		}

		static Delegate? cb_setWrapperBuildDate_Ljava_lang_String_;
		static Delegate GetSetWrapperBuildDate_Ljava_lang_String_Handler () => cb_setWrapperBuildDate_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWrapperBuildDate_Ljava_lang_String_);

		static void n_SetWrapperBuildDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string handle belongs to the Java caller, so it is only read
			// (DoNotTransfer) before being assigned to the managed property.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WrapperBuildDate = value;
		}

		/// <summary>
		/// The getter and setter are different Java methods, so each has its own lazily resolved
		/// ID.
		/// </summary>
		IntPtr id_getWrapperBuildDate;
		IntPtr id_setWrapperBuildDate_Ljava_lang_String_;
		public unsafe string WrapperBuildDate {
			get {
				if (id_getWrapperBuildDate == IntPtr.Zero)
					id_getWrapperBuildDate = JNIEnv.GetMethodID (class_ref, "getWrapperBuildDate", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWrapperBuildDate), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setWrapperBuildDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setWrapperBuildDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWrapperBuildDate", "(Ljava/lang/String;)V");
				// The string is turned into a local reference, passed as the only argument and
				// deleted after the call, so repeated sets do not leave local references behind.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setWrapperBuildDate_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getWrapperName;
		static Delegate GetGetWrapperNameHandler () => cb_getWrapperName ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrapperName);

		static IntPtr n_GetWrapperName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed WrapperName to Java as a new Java string.
			return JNIEnv.NewString (__this.WrapperName);
		}

		static Delegate? cb_setWrapperName_Ljava_lang_String_;
		static Delegate GetSetWrapperName_Ljava_lang_String_Handler () => cb_setWrapperName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWrapperName_Ljava_lang_String_);

		static void n_SetWrapperName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java string into a managed string before setting WrapperName.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WrapperName = value;
		}

		/// <summary>
		/// Separate cached IDs for getWrapperName and setWrapperName, both resolved on first use.
		/// </summary>
		IntPtr id_getWrapperName;
		IntPtr id_setWrapperName_Ljava_lang_String_;
		public unsafe string WrapperName {
			get {
				if (id_getWrapperName == IntPtr.Zero)
					id_getWrapperName = JNIEnv.GetMethodID (class_ref, "getWrapperName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWrapperName), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setWrapperName_Ljava_lang_String_ == IntPtr.Zero)
					id_setWrapperName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWrapperName", "(Ljava/lang/String;)V");
				// The local reference created here is released only after CallVoidMethod returns,
				// so Java never sees a deleted reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setWrapperName_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getWrapperVersion;
		static Delegate GetGetWrapperVersionHandler () => cb_getWrapperVersion ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWrapperVersion);

		static IntPtr n_GetWrapperVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed WrapperVersion to Java as a new Java string.
			return JNIEnv.NewString (__this.WrapperVersion);
		}

		static Delegate? cb_setWrapperVersion_Ljava_lang_String_;
		static Delegate GetSetWrapperVersion_Ljava_lang_String_Handler () => cb_setWrapperVersion_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWrapperVersion_Ljava_lang_String_);

		static void n_SetWrapperVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the borrowed Java string without taking ownership, then assigns it to
			// WrapperVersion.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WrapperVersion = value;
		}

		/// <summary>
		/// Separate cached IDs for getWrapperVersion and setWrapperVersion, each filled on its
		/// first use.
		/// </summary>
		IntPtr id_getWrapperVersion;
		IntPtr id_setWrapperVersion_Ljava_lang_String_;
		public unsafe string WrapperVersion {
			get {
				if (id_getWrapperVersion == IntPtr.Zero)
					id_getWrapperVersion = JNIEnv.GetMethodID (class_ref, "getWrapperVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWrapperVersion), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setWrapperVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setWrapperVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWrapperVersion", "(Ljava/lang/String;)V");
				// Same marshalling as the other setters: create a local string reference, pass it
				// as the only argument, then delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setWrapperVersion_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<ISdkVersionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java reset call to the managed implementation without arguments.
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Has no arguments and returns nothing, so unlike the setters no argument array or
			// reference cleanup is needed.
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}
	}
}
