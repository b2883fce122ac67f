/*
 * Connects a Java listener interface to C# in both directions.
 * IAppLimitAdTrackingChangedListenerInvoker wraps a Java object that implements the listener: it
 * checks the object's type on construction and calls its Java method through a cached method ID.
 * The static n_ callback lets calls from Java reach a managed implementation.
 * IAppLimitAdTrackingChangedListenerImplementor is a Java-visible object that turns each incoming
 * call into an EventHandler invocation carrying AppLimitAdTrackingChangedEventArgs.
 */
using System;
using System.Linq;

using Android.Runtime;
using Java.Interop;

using JniPeerMembers = Java.Interop.JniPeerMembers;
using JniPeerMemberss = Android.Runtime.XAPeerMembers;

namespace Com.Valnolor.Tracker.Controller.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='AppLimitAdTrackingChangedListener']"
	public partial interface IAppLimitAdTrackingChangedListener : IJavaObject, IJavaPeerable
	{
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='AppLimitAdTrackingChangedListener']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener", DoNotGenerateAcw=true)]
	internal class IAppLimitAdTrackingChangedListenerInvoker : global::Java.Lang.Object, IAppLimitAdTrackingChangedListener {

		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is created in the
		/// constructor, released in Dispose, and backs ThresholdClass and the method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's Java class, which Validate uses for its type check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MethodDocumentation", "SA1611:ElementParametersMustBeDocumented", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Maintainability", "CA1707:Remove the underscores from member name", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAppLimitAdTrackingChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppLimitAdTrackingChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java interface throws InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.controller.internal.AppLimitAdTrackingChangedListener"));
			return handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MethodDocumentation", "SA1611:ElementParametersMustBeDocumented", Justification = "Naming is prescribed by PInvoke interop.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Maintainability", "CA1707:Remove the underscores from member name", Justification = "Naming is prescribed by PInvoke interop.")]
		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once and then zeroes the field, so a second
			// Dispose call skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppLimitAdTrackingChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call.
			// Promoting it to a global reference lets it outlive the constructor, and the local
			// reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

        /// <summary>
        /// Holds the delegate once it has been created, so the same one is returned on every later
        /// request.
        /// </summary>
        static Delegate? cb_onAppLimitAdTrackingChangedListener_Z;

        /// <summary>
        /// Builds, on first use, the delegate that forwards a native call to
        /// n_OnAppLimitAdTrackingChangedListener_Z; _JniMarshal_PPZ_V fits its JNI env, this and
        /// boolean parameters and its void return.
        /// </summary>
        static Delegate GetOnAppLimitAdTrackingChangedListener_ZHandler()
        {
            if (cb_onAppLimitAdTrackingChangedListener_Z == null)
                cb_onAppLimitAdTrackingChangedListener_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_OnAppLimitAdTrackingChangedListener_Z);
            return cb_onAppLimitAdTrackingChangedListener_Z;
        }

        static void n_OnAppLimitAdTrackingChangedListener_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Looks up the managed object behind the Java this without taking ownership of the
            // reference, which stays with the calling Java frame, then forwards the boolean.
            IAppLimitAdTrackingChangedListener __this = global::Java.Lang.Object.GetObject<IAppLimitAdTrackingChangedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAppLimitAdTrackingChangedListener(p0);
        }

		IntPtr id_onAppLimitAdTrackingChangedListener_Z;
		public unsafe void OnAppLimitAdTrackingChangedListener (bool p0)
		{
			// The method ID is looked up once per instance from class_ref by name and the (Z)V
			// signature, then reused. CallVoidMethod dispatches virtually, so the Java object's
			// own implementation runs.
			if (id_onAppLimitAdTrackingChangedListener_Z == IntPtr.Zero)
				id_onAppLimitAdTrackingChangedListener_Z = JNIEnv.GetMethodID (class_ref, "onAppLimitAdTrackingChangedListener", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAppLimitAdTrackingChangedListener_Z, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener", typeof (IAppLimitAdTrackingChangedListenerInvoker));
	}

		/// <summary>
		/// Carries the boolean from one listener call to the event subscribers.
		/// </summary>
		public class AppLimitAdTrackingChangedEventArgs : global::System.EventArgs
		{
			bool p0;

			public AppLimitAdTrackingChangedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			public bool P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListenerImplementor")]
		internal sealed class IAppLimitAdTrackingChangedListenerImplementor : global::Java.Lang.Object, IAppLimitAdTrackingChangedListener {
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java peer, and the base class takes over its local
			/// reference. FinishCreateInstance then runs the no-argument Java constructor on that
			/// peer.
			/// </summary>
			public IAppLimitAdTrackingChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Subscribers attached here receive sender and the event args; while it is null,
			/// incoming calls are ignored.
			/// </summary>
			public global::System.EventHandler<AppLimitAdTrackingChangedEventArgs> Handler;
#pragma warning restore 0649

			public void OnAppLimitAdTrackingChangedListener (bool p0)
			{
				// Copying to a local before the null check means a handler removed on another
				// thread between the check and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new AppLimitAdTrackingChangedEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached, meaning the implementor has nothing to deliver.
			/// </summary>
			internal static bool __IsEmpty (IAppLimitAdTrackingChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
}
