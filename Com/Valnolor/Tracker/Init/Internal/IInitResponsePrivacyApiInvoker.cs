/*
 * Wraps a Java PrivacyApi object and exposes its profiles as a managed IList of
 * IPrivacyProfileApi. The getter looks up getProfiles once per instance against class_ref, calls
 * it on Handle, and wraps the returned java.util.List so that elements are converted as they are
 * read. n_GetProfiles turns a managed implementer's list back into a Java list handle for Java
 * callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponsePrivacyApi", DoNotGenerateAcw=true)]
	internal class IInitResponsePrivacyApiInvoker : global::Java.Lang.Object, IInitResponsePrivacyApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponsePrivacyApi", typeof (IInitResponsePrivacyApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponsePrivacyApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponsePrivacyApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponsePrivacyApi"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base.Dispose, and leaves class_ref at zero so
		/// the release happens only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponsePrivacyApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getProfiles;
		static Delegate GetGetProfilesHandler () => cb_getProfiles ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfiles);

		static IntPtr n_GetProfiles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponsePrivacyApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the managed IList into a Java list reference that
			// can be returned through JNI.
			return global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.ToLocalJniHandle (__this.Profiles);
		}

		IntPtr id_getProfiles;
		public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> Profiles {
			get {
				if (id_getProfiles == IntPtr.Zero)
					id_getProfiles = JNIEnv.GetMethodID (class_ref, "getProfiles", "()Ljava/util/List;");
				// FromJniHandle takes over the local reference and returns a JavaList that reads
				// through to the Java list.
				return global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getProfiles), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
