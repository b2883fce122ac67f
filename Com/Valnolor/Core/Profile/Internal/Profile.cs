/*
 * Managed base class for the Java Profile class, which implements the profile interface itself.
 * isLoaded, load, shutdown and both waitUntilLoaded overloads always run Profile's own Java code,
 * while loadProfile and shutdownProfile are left abstract for managed subclasses. Calls go through
 * a member table bound to the Profile class, which finds method IDs by a name-and-signature key.
 * Because these calls are nonvirtual, a Java subclass that overrides load or shutdown is not
 * reached through this path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Profile.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']"
	[global::Android.Runtime.Register ("com/valnolor/core/profile/internal/Profile", DoNotGenerateAcw=true)]
	public abstract partial class Profile : global::Java.Lang.Object, global::Com.Valnolor.Core.Profile.Internal.IProfileApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/profile/internal/Profile", typeof (Profile));

		/// <summary>
		/// Unlike the interface wrappers, this class reference is static and always points at
		/// Profile itself, not at each instance's runtime class.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java Profile; transfer says whether this object takes
		/// over javaReference or only borrows it.
		/// </summary>
		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe bool IsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='isLoaded']"
			[Register ("isLoaded", "()Z", "")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot; the
				// member table resolves the key to a method ID and caches it.
				const string __id = "isLoaded.()Z";
				// The nonvirtual call runs Profile's Java isLoaded even if the object's Java class
				// overrides it, and null means the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='load']"
		[Register ("load", "(Lcom/valnolor/core/profile/internal/ProfileLoadedListener;)V", "")]
		public unsafe void Load (global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener? p0)
		{
			const string __id = "load.(Lcom/valnolor/core/profile/internal/ProfileLoadedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the Java call returns, so its handle
				// is not released while Java still uses it; the finally block makes this hold even
				// when the call throws.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='loadProfile']"
		[Register ("loadProfile", "()V", "GetLoadProfileHandler")]
		protected abstract void LoadProfile ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='shutdown']"
		[Register ("shutdown", "(Z)V", "")]
		public unsafe void Shutdown (bool p0)
		{
			const string __id = "shutdown.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool argument carries no object reference, so unlike Load this method needs no
			// KeepAlive.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='shutdownProfile']"
		[Register ("shutdownProfile", "(Z)V", "GetShutdownProfile_ZHandler")]
		protected abstract void ShutdownProfile (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='waitUntilLoaded']"
		[Register ("waitUntilLoaded", "()V", "")]
		public unsafe void WaitUntilLoaded ()
		{
			const string __id = "waitUntilLoaded.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/class[@name='Profile']/method[@name='waitUntilLoaded']"
		[Register ("waitUntilLoaded", "(J)V", "")]
		public unsafe void WaitUntilLoaded (long p0)
		{
			// The signature in the key keeps this overload apart from the no-argument one, since
			// both share the Java name waitUntilLoaded.
			const string __id = "waitUntilLoaded.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
