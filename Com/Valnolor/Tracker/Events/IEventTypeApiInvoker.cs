/*
 * Lets managed code call the Java event-type interface on a wrapped Java object, and lets Java
 * call back into a managed implementation of it. The constructor checks the handle and keeps a
 * global reference to the object's runtime class. EventName looks up its method ID on that class
 * once and then reuses it. n_GetEventName works the other way: it hands Java a new string built
 * from the managed value. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events {
	[global::Android.Runtime.Register ("com/valnolor/tracker/events/EventTypeApi", DoNotGenerateAcw=true)]
	internal class IEventTypeApiInvoker : global::Java.Lang.Object, IEventTypeApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/events/EventTypeApi", typeof (IEventTypeApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IEventTypeApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventTypeApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException naming both classes instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.events.EventTypeApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventTypeApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global one that lasts as long as the wrapper, and the local copy is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getEventName;
		static Delegate GetGetEventNameHandler () => cb_getEventName ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventName);

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEventTypeApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.EventName);
		}

		IntPtr id_getEventName;
		public unsafe string EventName {
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
