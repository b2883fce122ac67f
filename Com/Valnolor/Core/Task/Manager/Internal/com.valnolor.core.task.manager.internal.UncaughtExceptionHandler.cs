/*
 * Lets managed code hold and call a Java object that implements the
 * com/valnolor/core/task/manager/internal/UncaughtExceptionHandler interface, and lets Java call a
 * managed implementation of it. The constructor checks the handle against the interface class that
 * _members resolves. It then keeps a global reference to the object's own runtime class, which
 * OnUncaughtException uses to look up its JNI method ID once and which Dispose releases. In the
 * other direction, the cached delegate from
 * GetOnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler routes a Java call into
 * n_OnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, which finds the managed peer for
 * the receiver and forwards the thread and throwable to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Task.Manager.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/task/manager/internal/UncaughtExceptionHandler", DoNotGenerateAcw=true)]
	internal class IUncaughtExceptionHandlerInvoker : global::Java.Lang.Object, IUncaughtExceptionHandler {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// deleted in Dispose; it is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reference to the interface class itself, used by Validate; unlike class_ref it belongs
		/// to _members and is not released here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Prefer JniPeerMembers. Want to get rid of unnecessary members.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Must match Java API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Prefer mono.android.IGCUserPeer. Want to get rid of unnecessary members.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Must match C# API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Prefer mono.android.IGCUserPeer. Want to get rid of unnecessary members.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Must match C# API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a JNI handle, typed as the interface; transfer states
		/// whether the caller's reference is handed over to the wrapper.
		/// </summary>
		public static IUncaughtExceptionHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUncaughtExceptionHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor's argument list, so a handle whose object does not
			// implement the interface fails with InvalidCastException, naming its Java class,
			// before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.core.task.manager.internal.UncaughtExceptionHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds IntPtr.Zero and does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUncaughtExceptionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only for the current JNI call frame,
			// so it is promoted to a global one that can be kept in the field, and the local one
			// is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			// Creates the marshalling delegate on the first request and reuses it afterwards, so
			// every request gets the one instance held by this static field.
			if (cb_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}

		static void n_OnUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver and both arguments arrive as references owned by the calling Java
			// frame, hence DoNotTransfer: the wrappers must not release them.
			global::Com.Valnolor.Core.Task.Manager.Internal.IUncaughtExceptionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Task.Manager.Internal.IUncaughtExceptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Thread p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUncaughtException (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		public unsafe void OnUncaughtException (global::Java.Lang.Thread? p0, global::Java.Lang.Throwable? p1)
		{
			// The method ID is looked up on class_ref by name and JNI signature on the first call
			// and cached per instance for later calls.
			if (id_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onUncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
			// Two stack slots for the Thread and the Throwable, in the order the signature lists
			// them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, __args);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/task/manager/internal/UncaughtExceptionHandler", typeof (IUncaughtExceptionHandlerInvoker));
	}
}
