/*
 * Wraps a Java object implementing the profile sub interface so managed callers can invoke its
 * load and shutdown methods, and provides static callbacks that route Java calls to those methods
 * into a managed implementation. The constructor checks the handle and keeps a global reference to
 * the object's runtime class. Method IDs are looked up against that class on first use and cached,
 * and Dispose releases the reference.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/profile/internal/ProfileSubApi", DoNotGenerateAcw=true)]
	internal class IProfileSubApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/profile/internal/ProfileSubApi", typeof (IProfileSubApiInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's runtime class. It is valid from the constructor until
		/// Dispose, and every method lookup here depends on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that is not a ProfileSubApi throws
		/// InvalidCastException and no peer or class reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.profile.internal.ProfileSubApi"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete makes a second Dispose skip it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProfileSubApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one so it outlives this JNI frame,
			// then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_load;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetLoadHandler ()
		{
			if (cb_load == null)
				cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
			return cb_load;
		}

		static void n_Load (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Load ();
		}
#pragma warning restore 0169

		IntPtr id_load;
		public unsafe void Load ()
		{
			// The "()V" signature means no arguments and no result, so no JValue array is built.
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			JNIEnv.CallVoidMethod (Handle, id_load);
		}

		static Delegate? cb_shutdown_Z;
#pragma warning disable 0169
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}
#pragma warning restore 0169

		IntPtr id_shutdown_Z;
		public unsafe void Shutdown (bool p0)
		{
			if (id_shutdown_Z == IntPtr.Zero)
				id_shutdown_Z = JNIEnv.GetMethodID (class_ref, "shutdown", "(Z)V");
			// The boolean goes in a one-element stack array that lasts only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_shutdown_Z, __args);
		}

	}
}
