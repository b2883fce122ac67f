/*
 * Calls two static Java methods of com/valnolor/core/util/internal/ReflectionUtil from managed
 * code: one reports whether a class named by a string exists, the other creates an instance of a
 * given Class. Each call converts its arguments to JNI values and invokes the method through
 * _members, which looks it up by a "name.signature" key. It then converts the result back,
 * releasing or keeping alive what the call used. The class exposes no public constructor; its
 * useful members are static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Util.Internal {


	/// <summary>
	/// <para>Various reflection methods.</para>
	/// </summary>
	/// <java-name>com/valnolor/core/util/internal/ReflectionUtil</java-name>
	[global::Android.Runtime.Register ("com/valnolor/core/util/internal/ReflectionUtil", DoNotGenerateAcw=true)]
	public sealed class ReflectionUtil : global::Java.Lang.Object {

		/// <summary>
		/// Hides the inherited class_ref with the Java class reference held by _members, so this is
		/// not a separately allocated or released reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
			// Like class_ref, this reports the class reference from _members rather than one owned
			// by an instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Prefer mono.android.IGCUserPeer. Want to get rid of unnecessary members.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Must match C# API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <para>Standard JNI constructor.</para>
		/// </summary>
		/// <java-name>&lt;init&gt;</java-name>
		internal ReflectionUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Convenience method for checking if a class exists.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c> if the class exists.</para>
		/// </returns>
		/// <java-name>isClassExists</java-name>
		[global::Android.Runtime.Register ("isClassExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsClassExists (string classPath)
		{
			// Copies classPath into a new Java string local reference, which the finally block
			// deletes whether the call returns or throws.
			IntPtr native_classPath = JNIEnv.NewString (classPath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_classPath);
							// The key joins the Java method name and its JNI signature: one String
							// argument and a boolean result.
							var __rm = _members.StaticMethods.InvokeBooleanMethod ("isClassExists.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_classPath);
			}
		}

		/// <summary>
		/// <para>Convenience method for creating a new instance of an object from a class.</para>
		/// </summary>
		/// <returns>
		/// <para>The new instance or null.</para>
		/// </returns>
		/// <java-name>newInstance</java-name>
		[global::Android.Runtime.Register ("newInstance", "(Ljava/lang/Class;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"X"})]
		public static unsafe global::Java.Lang.Object? NewInstance (global::Java.Lang.Class? clazz)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Class is sent as a null JNI reference (IntPtr.Zero) rather than
				// dereferenced.
				__args [0] = new global::Java.Interop.JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/Class;)Ljava/lang/Object;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns its release, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the clazz wrapper reachable until the Java call has finished, so its
				// handle cannot be released while Java still uses it.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; every static call and class_ref resolve through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/util/internal/ReflectionUtil", typeof (ReflectionUtil));
	}
}
