/*
 * Wraps a Java ProfileApi object for managed callers and routes Java calls back to managed
 * ProfileApi implementations. It reads an isLoaded flag, starts a load with an optional
 * ProfileLoadedListener, shuts down with a boolean flag, and offers two waitUntilLoaded overloads,
 * one with no argument and one taking a long. As in the other wrappers, Validate gates
 * construction and the constructor keeps a global reference to the concrete Java class. Each
 * member caches its method ID in a per-instance field on its first call, and Dispose frees the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/profile/internal/ProfileApi", DoNotGenerateAcw=true)]
	internal class IProfileApiInvoker : global::Java.Lang.Object, IProfileApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/profile/internal/ProfileApi", typeof (IProfileApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IProfileApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProfileApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.profile.internal.ProfileApi"));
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
		/// Validate runs first, so class_ref is created only for handles that implement ProfileApi.
		/// </summary>
		public IProfileApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isLoaded;
		static Delegate GetIsLoadedHandler () => cb_isLoaded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoaded);

		static bool n_IsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoaded;
		}

		IntPtr id_isLoaded;
		public unsafe bool IsLoaded {
			get {
				if (id_isLoaded == IntPtr.Zero)
					id_isLoaded = JNIEnv.GetMethodID (class_ref, "isLoaded", "()Z");
				// Reads the Java isLoaded result at the moment of the call; the value is not
				// stored on the managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isLoaded);
			}
		}

		static Delegate? cb_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_;
		static Delegate GetLoad_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_Handler () => cb_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_);

		static void n_Load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_p2 is not involved here; native_p0 is the listener reference borrowed from
			// the Java caller, so it is wrapped with DoNotTransfer before Load receives it.
			var p0 = GetObject<global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0);
		}

		IntPtr id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_;
		public unsafe void Load (global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener? p0)
		{
			if (id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ == IntPtr.Zero)
				id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/valnolor/core/profile/internal/ProfileLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener goes to Java as IntPtr.Zero, i.e. null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_load_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_, __args);
		}

		static Delegate? cb_shutdown_Z;
		static Delegate GetShutdown_ZHandler () => cb_shutdown_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);

		/// <summary>
		/// The boolean arrives as a plain value, so only the this reference has to be resolved to a
		/// managed peer.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

		static Delegate? cb_waitUntilLoaded;
		static Delegate GetWaitUntilLoadedHandler () => cb_waitUntilLoaded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WaitUntilLoaded);

		static void n_WaitUntilLoaded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WaitUntilLoaded ();
		}

		IntPtr id_waitUntilLoaded;
		public unsafe void WaitUntilLoaded ()
		{
			// The two waitUntilLoaded overloads keep separate cached IDs because the JNI
			// signature, ()V versus (J)V, decides which Java overload is found.
			if (id_waitUntilLoaded == IntPtr.Zero)
				id_waitUntilLoaded = JNIEnv.GetMethodID (class_ref, "waitUntilLoaded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_waitUntilLoaded);
		}

		static Delegate? cb_waitUntilLoaded_J;
		static Delegate GetWaitUntilLoaded_JHandler () => cb_waitUntilLoaded_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_WaitUntilLoaded_J);

		static void n_WaitUntilLoaded_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = GetObject<IProfileApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long arrives unchanged and selects the one-argument managed overload.
			__this.WaitUntilLoaded (p0);
		}

		IntPtr id_waitUntilLoaded_J;
		public unsafe void WaitUntilLoaded (long p0)
		{
			if (id_waitUntilLoaded_J == IntPtr.Zero)
				id_waitUntilLoaded_J = JNIEnv.GetMethodID (class_ref, "waitUntilLoaded", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The long is passed to Java unchanged; this wrapper does not check its sign or range.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_waitUntilLoaded_J, __args);
		}
	}
}
