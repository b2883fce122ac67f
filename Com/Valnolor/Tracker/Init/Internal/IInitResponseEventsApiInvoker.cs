/*
 * Lets managed code read the list of blacklisted names from a Java InitResponseEventsApi object,
 * and lets Java read that list from a managed implementation. The list crosses the boundary as a
 * java.util.List handle, converted by JavaList<string> in each direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseEventsApi", DoNotGenerateAcw=true)]
	internal class IInitResponseEventsApiInvoker : global::Java.Lang.Object, IInitResponseEventsApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseEventsApi", typeof (IInitResponseEventsApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// class_ref holds a global reference to the wrapped object's runtime class. ThresholdClass
		/// also reports it, and the getter resolves its method ID against it.
		/// </summary>
		IntPtr class_ref;

		public static IInitResponseEventsApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseEventsApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseEventsApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseEventsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBlacklistNames;
		/// <summary>
		/// _JniMarshal_PP_L denotes a callback that returns an object reference, which here is the
		/// list handle.
		/// </summary>
		static Delegate GetGetBlacklistNamesHandler () => cb_getBlacklistNames ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBlacklistNames);

		static IntPtr n_GetBlacklistNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseEventsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list into a JNI local reference, which Java
			// receives as the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.BlacklistNames);
		}

		IntPtr id_getBlacklistNames;
		public unsafe global::System.Collections.Generic.IList<string> BlacklistNames {
			get {
				if (id_getBlacklistNames == IntPtr.Zero)
					id_getBlacklistNames = JNIEnv.GetMethodID (class_ref, "getBlacklistNames", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod over to
				// the JavaList wrapper, so this getter releases nothing itself.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getBlacklistNames), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
