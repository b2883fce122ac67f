/*
 * Wraps a Java EngagementControllerApi object for managed code. The interface declares no members,
 * so this wrapper only validates the handle, keeps a global reference to the object's runtime
 * class, and frees it on Dispose. The interface's Register attribute names this class, so it is
 * what GetObject builds when Java hands over such an object, as the engagement module's Controller
 * getter does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/modules/engagement/internal/EngagementControllerApi", DoNotGenerateAcw=true)]
	internal class IEngagementControllerApiInvoker : global::Java.Lang.Object, IEngagementControllerApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/modules/engagement/internal/EngagementControllerApi", typeof (IEngagementControllerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IEngagementControllerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEngagementControllerApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor runs if the object does not
			// implement EngagementControllerApi.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.modules.engagement.internal.EngagementControllerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to zero keeps a second Dispose from deleting the global class reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEngagementControllerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global, as in the other wrappers, and the local copy is
			// freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
