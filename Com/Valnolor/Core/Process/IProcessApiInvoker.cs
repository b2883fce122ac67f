/*
 * Lets managed code drive a Java ProcessApi object and lets Java drive a managed one.
 * isPrimaryProcess takes an Android Context and returns a boolean, setPrimaryProcessName passes a
 * string, and reset takes no arguments. Each outgoing call fetches its method ID from the
 * instance's class_ref on first use; class_ref is the global reference to the object's concrete
 * class, made in the constructor and freed in Dispose. Incoming Java calls land in the static n_
 * methods, which turn raw JNI arguments into managed values without taking ownership of them and
 * then call the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Process {
	[global::Android.Runtime.Register ("com/valnolor/core/process/ProcessApi", DoNotGenerateAcw=true)]
	internal class IProcessApiInvoker : global::Java.Lang.Object, IProcessApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/process/ProcessApi", typeof (IProcessApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IProcessApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProcessApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class, so any implementing Java class passes and every
			// other class throws.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.process.ProcessApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Only the class reference is kept globally; the object's own reference is managed by
			// the base class according to transfer.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isPrimaryProcess_Landroid_content_Context_;
		static Delegate GetIsPrimaryProcess_Landroid_content_Context_Handler () => cb_isPrimaryProcess_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPrimaryProcess_Landroid_content_Context_);

		static bool n_IsPrimaryProcess_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IProcessApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context reference belongs to the Java caller; DoNotTransfer wraps it without
			// taking it over.
			var p0 = GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrimaryProcess (p0);
		}

		IntPtr id_isPrimaryProcess_Landroid_content_Context_;
		public unsafe bool IsPrimaryProcess (global::Android.Content.Context? p0)
		{
			if (id_isPrimaryProcess_Landroid_content_Context_ == IntPtr.Zero)
				id_isPrimaryProcess_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isPrimaryProcess", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null Context is passed as IntPtr.Zero, so Java sees null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isPrimaryProcess_Landroid_content_Context_, __args);
		}

		static Delegate? cb_reset;
		static Delegate GetResetHandler () => cb_reset ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IProcessApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reset has no arguments or result, so after the managed peer is found nothing else
			// needs marshalling.
			__this.Reset ();
		}

		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_setPrimaryProcessName_Ljava_lang_String_;
		static Delegate GetSetPrimaryProcessName_Ljava_lang_String_Handler () => cb_setPrimaryProcessName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrimaryProcessName_Ljava_lang_String_);

		static void n_SetPrimaryProcessName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IProcessApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's reference untouched.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPrimaryProcessName (p0);
		}

		IntPtr id_setPrimaryProcessName_Ljava_lang_String_;
		public unsafe void SetPrimaryProcessName (string? p0)
		{
			if (id_setPrimaryProcessName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPrimaryProcessName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPrimaryProcessName", "(Ljava/lang/String;)V");
			// NewString creates a Java string that this method owns under a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_setPrimaryProcessName_Ljava_lang_String_, __args);
			// The local string reference is freed right after the call, so repeated calls in one
			// JNI frame do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
