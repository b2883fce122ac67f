/*
 * Wraps a Java object that implements the PayloadMetadataApi Java interface so managed code can
 * read its values as C# properties, and supplies static callbacks through which Java can read the
 * same values from a managed implementation. The constructor checks the handle's Java type and
 * pins a global reference to the object's runtime class; every property getter then resolves its
 * Java method ID against that class on first use, caches it in a per-instance field, and calls it
 * on Handle. Dispose releases the class reference, so properties are only usable between
 * construction and disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Payload.Internal {
	/// <summary>
	/// Binds this class to the Java type name; DoNotGenerateAcw=true means no Java-side wrapper
	/// class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadMetadataApi", DoNotGenerateAcw=true)]
	internal class IPayloadMetadataApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi {
		/// <summary>
		/// Global reference to the Java object's runtime class, created in the constructor and
		/// deleted in Dispose; all method-ID lookups below depend on it being non-zero.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Hides the base GetObject so callers get the peer typed as the interface; transfer says
		/// whether the wrapper takes over the handle's reference.
		/// </summary>
		public static new IPayloadMetadataApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPayloadMetadataApi> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.payload.internal.PayloadMetadataApi"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The zero check makes a repeated Dispose harmless, since the reference is deleted
			// once and then cleared.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPayloadMetadataApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference and the local one freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Shared peer-member table for the Java interface type; java_class_ref reads the interface
		/// class handle from it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/payload/internal/PayloadMetadataApi", typeof (IPayloadMetadataApiInvoker));
		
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
			// Reports the object's runtime class, held in class_ref, rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; built once on first request by the
		/// handler method below and reused after that.
		/// </summary>
		static Delegate? cb_getCreationStartCount;
#pragma warning disable 0169
		static Delegate GetGetCreationStartCountHandler ()
		{
			if (cb_getCreationStartCount == null)
				cb_getCreationStartCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreationStartCount);
			return cb_getCreationStartCount;
		}

		/// <summary>
		/// Reached from Java with a borrowed reference to the Java object, so DoNotTransfer leaves
		/// ownership with the caller; it looks up the managed peer and returns that peer's property
		/// value.
		/// </summary>
		static long n_GetCreationStartCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreationStartCount;
		}
#pragma warning restore 0169

		IntPtr id_getCreationStartCount;
		public long CreationStartCount {
			get {
				// Method IDs are resolved lazily and cached per instance; "()J" is the JNI
				// descriptor for a method with no arguments that returns a long, matching the C#
				// long.
				if (id_getCreationStartCount == IntPtr.Zero)
					id_getCreationStartCount = JNIEnv.GetMethodID (class_ref, "getCreationStartCount", "()J");
				// A zero handle or a disposed wrapper would fail here, because the call needs both
				// a live Handle and the cached method ID.
				return JNIEnv.CallLongMethod  (Handle, id_getCreationStartCount);
			}
		}

		static Delegate? cb_getCreationTimeMillis;
#pragma warning disable 0169
		static Delegate GetGetCreationTimeMillisHandler ()
		{
			if (cb_getCreationTimeMillis == null)
				cb_getCreationTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCreationTimeMillis);
			return cb_getCreationTimeMillis;
		}

		static long n_GetCreationTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreationTimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getCreationTimeMillis;
		public long CreationTimeMillis {
			get {
				if (id_getCreationTimeMillis == IntPtr.Zero)
					id_getCreationTimeMillis = JNIEnv.GetMethodID (class_ref, "getCreationTimeMillis", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getCreationTimeMillis);
			}
		}

		static Delegate? cb_isStateActive;
#pragma warning disable 0169
		static Delegate GetIsStateActiveHandler ()
		{
			if (cb_isStateActive == null)
				cb_isStateActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStateActive);
			return cb_isStateActive;
		}

		/// <summary>
		/// Same callback pattern as the others, but returning a bool; the marshal type name ends in
		/// Z, the JNI code for boolean.
		/// </summary>
		static bool n_IsStateActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStateActive;
		}
#pragma warning restore 0169

		IntPtr id_isStateActive;
		public bool IsStateActive {
			get {
				if (id_isStateActive == IntPtr.Zero)
					id_isStateActive = JNIEnv.GetMethodID (class_ref, "isStateActive", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isStateActive);
			}
		}

		static Delegate? cb_getPayloadMethod;
#pragma warning disable 0169
		static Delegate GetGetPayloadMethodHandler ()
		{
			if (cb_getPayloadMethod == null)
				cb_getPayloadMethod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayloadMethod);
			return cb_getPayloadMethod;
		}

		static IntPtr n_GetPayloadMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed wrapper into a new local JNI reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.PayloadMethod);
		}
#pragma warning restore 0169

		IntPtr id_getPayloadMethod;
		public global::Com.Valnolor.Tracker.Payload.Internal.PayloadMethod PayloadMethod {
			get {
				if (id_getPayloadMethod == IntPtr.Zero)
					id_getPayloadMethod = JNIEnv.GetMethodID (class_ref, "getPayloadMethod", "()Lcom/valnolor/tracker/payload/internal/PayloadMethod;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// returned wrapper, which then owns and releases it, so no separate delete is
				// needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadMethod> (JNIEnv.CallObjectMethod  (Handle, id_getPayloadMethod), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPayloadType;
#pragma warning disable 0169
		static Delegate GetGetPayloadTypeHandler ()
		{
			if (cb_getPayloadType == null)
				cb_getPayloadType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayloadType);
			return cb_getPayloadType;
		}

		static IntPtr n_GetPayloadType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PayloadType);
		}
#pragma warning restore 0169

		IntPtr id_getPayloadType;
		public global::Com.Valnolor.Tracker.Payload.Internal.PayloadType PayloadType {
			get {
				if (id_getPayloadType == IntPtr.Zero)
					id_getPayloadType = JNIEnv.GetMethodID (class_ref, "getPayloadType", "()Lcom/valnolor/tracker/payload/internal/PayloadType;");
				// The descriptor names the full Java class of the return value; if it does not
				// match the Java method's real signature, GetMethodID fails.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> (JNIEnv.CallObjectMethod  (Handle, id_getPayloadType), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStateActiveCount;
#pragma warning disable 0169
		static Delegate GetGetStateActiveCountHandler ()
		{
			if (cb_getStateActiveCount == null)
				cb_getStateActiveCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStateActiveCount);
			return cb_getStateActiveCount;
		}

		static int n_GetStateActiveCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StateActiveCount;
		}
#pragma warning restore 0169

		IntPtr id_getStateActiveCount;
		public int StateActiveCount {
			get {
				if (id_getStateActiveCount == IntPtr.Zero)
					id_getStateActiveCount = JNIEnv.GetMethodID (class_ref, "getStateActiveCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getStateActiveCount);
			}
		}

		static Delegate? cb_getUptimeMillis;
#pragma warning disable 0169
		static Delegate GetGetUptimeMillisHandler ()
		{
			if (cb_getUptimeMillis == null)
				cb_getUptimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUptimeMillis);
			return cb_getUptimeMillis;
		}

		static long n_GetUptimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UptimeMillis;
		}
#pragma warning restore 0169

		IntPtr id_getUptimeMillis;
		/// <summary>
		/// Follows the same lazy lookup and long call as CreationStartCount, using the Java getter
		/// getUptimeMillis.
		/// </summary>
		public long UptimeMillis {
			get {
				if (id_getUptimeMillis == IntPtr.Zero)
					id_getUptimeMillis = JNIEnv.GetMethodID (class_ref, "getUptimeMillis", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getUptimeMillis);
			}
		}

	}
}
