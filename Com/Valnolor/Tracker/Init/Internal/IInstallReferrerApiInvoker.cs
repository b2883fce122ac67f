/*
 * Wraps a Java InstallReferrerApi object so managed code can read three boolean flags and ask for
 * its JSON form through JNI. Construction checks that the handle implements the interface and pins
 * the object's runtime class with a global reference. Every member then resolves its Java method
 * ID against that class on first use, caches it per instance, and invokes it on Handle. The static
 * n_ callbacks serve calls that come from Java: each maps the receiver to its managed peer and
 * forwards to the same member. ToJson's result goes back to Java as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Installreferrer.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/installreferrer/internal/InstallReferrerApi", DoNotGenerateAcw=true)]
	internal class IInstallReferrerApiInvoker : global::Java.Lang.Object, IInstallReferrerApi {
		/// <summary>
		/// Describes the interface class, which Validate tests against; method lookups use the
		/// instance's own class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/installreferrer/internal/InstallReferrerApi", typeof (IInstallReferrerApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInstallReferrerApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInstallReferrerApi> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the type check happens before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.installreferrer.internal.InstallReferrerApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard plus reset means repeated Dispose calls release the class reference only
			// once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInstallReferrerApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so the cached method lookups
			// stay valid across JNI frames, then deleted to free its local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isGathered;
		/// <summary>
		/// Created once and cached in a static field. IsSupported, IsValid and ToJson below use the
		/// same pattern.
		/// </summary>
		static Delegate GetIsGatheredHandler () => cb_isGathered ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGathered);

		static bool n_IsGathered (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGathered;
		}

		IntPtr id_isGathered;
		public unsafe bool IsGathered {
			get {
				// Looked up on first read and cached in this instance; the name and "()Z"
				// signature must match the Java method exactly.
				if (id_isGathered == IntPtr.Zero)
					id_isGathered = JNIEnv.GetMethodID (class_ref, "isGathered", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isGathered);
			}
		}

		static Delegate? cb_isSupported;
		static Delegate GetIsSupportedHandler () => cb_isSupported ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupported);

		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSupported;
		}

		IntPtr id_isSupported;
		public unsafe bool IsSupported {
			get {
				if (id_isSupported == IntPtr.Zero)
					id_isSupported = JNIEnv.GetMethodID (class_ref, "isSupported", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSupported);
			}
		}

		static Delegate? cb_isValid;
		static Delegate GetIsValidHandler () => cb_isValid ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}

		IntPtr id_isValid;
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_toJson;
		static Delegate GetToJsonHandler () => cb_toJson ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInstallReferrerApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the JSON object the peer
			// returned, which becomes the method's result on the Java side.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

		IntPtr id_toJson;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
			// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take it
			// over and release it, so repeated calls do not pile up local references.
			return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}
	}
}
