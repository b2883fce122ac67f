/*
 * Lets managed code use a Java object that implements the Java interface DataPointApi, exposing
 * its allow-overwrite flag, key, location and per-payload-type membership test. For calls from
 * managed code, each Java method ID is looked up lazily against the object's own runtime class and
 * then called through JNIEnv. The static n_ callbacks run the other way, letting Java call into a
 * managed IDataPointApi, and their delegates are created once and cached. The constructor
 * validates the handle and takes a global reference to the object's class, which Dispose releases.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']"
	public partial interface IDataPointApi {

	}

	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointApi", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming convention follows the original Android code base.")]
	internal class IDataPointApiInvoker : global::Java.Lang.Object, IDataPointApi {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. The method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the DataPointApi interface itself. In this class it is read only by
		/// Validate, for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the per-instance runtime class, not the interface, as the threshold class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Required for proper workings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java reference, reusing one that GetObject finds
		/// registered. transfer says whether the caller's reference is adopted.
		/// </summary>
		public static global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement DataPointApi is rejected with an InvalidCastException naming its actual class,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.valnolor.tracker.datapoint.internal.DataPointApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the delete, rather than
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataPointApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one and then
			// deleted. Local references stop being valid when the current JNI frame returns, while
			// class_ref must last as long as this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isAllowOverwrite;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and then cached in the static field, so every later request
		/// shares one delegate wrapping n_IsAllowOverwrite.
		/// </summary>
		static Delegate GetIsAllowOverwriteHandler ()
		{
			if (cb_isAllowOverwrite == null)
				cb_isAllowOverwrite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowOverwrite);
			return cb_isAllowOverwrite;
		}

		static bool n_IsAllowOverwrite (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java with the Java object's handle. DoNotTransfer is used because that
			// reference belongs to the JNI caller and must not be freed here.
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAllowOverwrite;
		}
#pragma warning restore 0169

		IntPtr id_isAllowOverwrite;
		public bool IsAllowOverwrite {
			get {
				// The method ID is looked up once per wrapper on first use and reused afterwards;
				// IntPtr.Zero means it has not been resolved yet.
				if (id_isAllowOverwrite == IntPtr.Zero)
					id_isAllowOverwrite = JNIEnv.GetMethodID (class_ref, "isAllowOverwrite", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAllowOverwrite);
			}
		}

		static Delegate? cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey;
		}

		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string as a local reference, which JNI hands back to the Java
			// caller.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		IntPtr id_getKey;
		public string Key {
			get {
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				// CallObjectMethod returns a local string reference. GetString with
				// TransferLocalRef converts it to a managed string and deletes it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKey), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed enum peer into a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		IntPtr id_getLocation;
		public global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;");
				// GetObject adopts and frees the returned local reference to the enum constant.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocation), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_;
#pragma warning disable 0169
		static Delegate GetIsInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_Handler ()
		{
			if (cb_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_ == null)
				cb_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_);
			return cb_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		}

		static bool n_IsInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The payload type argument is also owned by the caller, so it is wrapped with
			// DoNotTransfer. A Java null arrives here as a null p0.
			global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInPayload (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Conflicting kotlin/java syntax.")]
		public unsafe bool IsInPayload (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType? p0)
		{
			if (id_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_ == IntPtr.Zero)
				id_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_ = JNIEnv.GetMethodID (class_ref, "isInPayload", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_, __args);
			return __ret;
		}

		/// <summary>
		/// Keyed to the interface name and the invoker type. It supplies java_class_ref and
		/// ThresholdType, while ThresholdClass uses the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointApi", typeof (IDataPointApiInvoker));
	}

}
