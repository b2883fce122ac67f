/*
 * Wraps a Java object that implements the InstantAppDeeplinkApi interface, so managed code can
 * call its toJson method, and lets Java call toJson on a managed implementation. The constructor
 * checks the handle's type, then keeps a global reference to the object's runtime class, which
 * Dispose releases. ToJson uses that reference to look up its JNI method ID on first use and
 * caches it. n_ToJson is the reverse entry point: it hands the managed result back to Java as a
 * new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Deeplinks.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi", DoNotGenerateAcw=true)]
	internal class IInstantAppDeeplinkApiInvoker : global::Java.Lang.Object, IInstantAppDeeplinkApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi", typeof (IInstantAppDeeplinkApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInstantAppDeeplinkApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInstantAppDeeplinkApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object is not an instance of
		/// the Java interface throws InvalidCastException before the base class takes ownership of
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.deeplinks.internal.InstantAppDeeplinkApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInstantAppDeeplinkApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInstantAppDeeplinkApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		IntPtr id_toJson;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// TransferLocalRef gives the returned wrapper ownership of the local reference that
			// CallObjectMethod produced, so nothing is deleted here.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
