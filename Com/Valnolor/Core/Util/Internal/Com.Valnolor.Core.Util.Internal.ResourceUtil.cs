/*
 * Exposes two static Java resource helpers to managed code: one turns a drawable resource ID into
 * a Drawable using a Context, the other turns a Drawable into a Bitmap, so the result of the first
 * can be passed to the second. Both pass a null object argument as a null JNI reference and invoke
 * the Java method by its "name.signature" key through _members. Each hands the returned local
 * reference to a managed wrapper that takes over its release. The object arguments are kept alive
 * with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Util.Internal {


	/// <summary>
	/// <para>Various resource methods.</para>
	/// </summary>
	/// <java-name>com/valnolor/core/util/internal/ResourceUtil</java-name>
	[global::Android.Runtime.Register ("com/valnolor/core/util/internal/ResourceUtil", DoNotGenerateAcw=true)]
	public sealed class ResourceUtil : global::Java.Lang.Object {

		/// <summary>
		/// The same Java class reference that _members holds; it is not separately released.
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
			// ThresholdClass and ThresholdType report this Java class and managed type to the
			// runtime; both come from _members.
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
		internal ResourceUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Converts a resource to a drawable.</para>
		/// </summary>
		/// <returns>
		/// <para>The drawable or null.</para>
		/// </returns>
		/// <java-name>drawableResToDrawable</java-name>
		[global::Android.Runtime.Register ("drawableResToDrawable", "(Landroid/content/Context;I)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable? DrawableResToDrawable (global::Android.Content.Context? context, int drawableRes)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Only the Context's raw handle is passed; a null Context becomes IntPtr.Zero and
				// is handled, or not, by the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (drawableRes);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("drawableResToDrawable.(Landroid/content/Context;I)Landroid/graphics/drawable/Drawable;", __args);
				// TransferLocalRef gives the new Drawable wrapper ownership of the returned local
				// reference, so nothing is deleted in the finally block.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until after the Java call, since only its raw handle was
				// passed and a collected wrapper could release it mid-call.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// <para>Converts a drawable to a bitmap.</para>
		/// </summary>
		/// <returns>
		/// <para>The bitmap or null.</para>
		/// </returns>
		/// <java-name>drawableToBitmap</java-name>
		[global::Android.Runtime.Register ("drawableToBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? DrawableToBitmap (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null drawable is sent as IntPtr.Zero; otherwise only its handle crosses to
				// Java.
				__args [0] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("drawableToBitmap.(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", __args);
				// The signature takes a Drawable and returns a Bitmap; the returned local
				// reference is owned by the Bitmap wrapper from here on.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps drawable reachable until the Java call returns, for the same reason as in
				// DrawableResToDrawable.
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; both static calls and class_ref resolve through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/util/internal/ResourceUtil", typeof (ResourceUtil));
	}
}
