/*
 * Gives managed code access to static Java string helpers in
 * com/valnolor/core/util/internal/TextUtil: a Charset getter, a null-or-blank check, a
 * one-character replacement and truncation to a length. String arguments are copied into new Java
 * string local references, which a finally block deletes after each call, even when the call
 * throws. Java string results are converted to .NET strings, and the returned local reference is
 * released. Every call resolves its Java method through _members by a "name.signature" key.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Util.Internal {


	/// <summary>
	/// <para>Various string utilities.</para>
	/// </summary>
	/// <java-name>com/valnolor/core/util/internal/TextUtil</java-name>
	[global::Android.Runtime.Register ("com/valnolor/core/util/internal/TextUtil", DoNotGenerateAcw=true)]
	public sealed class TextUtil : global::Java.Lang.Object {

		/// <summary>
		/// Returns the Java class reference held by _members rather than a reference of its own.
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
		internal TextUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Returns a <c><see cref="!:global::Charset" /></c>.</para>
		/// </summary>
		/// <returns>
		/// <para>A <c><see cref="!:global::Charset" /></c>.</para>
		/// </returns>
		/// <java-name>getCharset</java-name>
		public static unsafe global::Java.Nio.Charset.Charset Charset {
			[global::Android.Runtime.Register ("getCharset", "()Ljava/nio/charset/Charset;", "")]
			get {
				// Each read invokes getCharset again, with no arguments, and wraps the returned
				// local reference; no value is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (_members.StaticMethods.InvokeObjectMethod ("getCharset.()Ljava/nio/charset/Charset;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Checks if the <c><see cref="!:global::String" /></c> is null or has only whitespace.</para>
		/// </summary>
		/// <returns>
		/// <para>True if is null or blank.</para>
		/// </returns>
		/// <java-name>isNullOrBlank</java-name>
		[global::Android.Runtime.Register ("isNullOrBlank", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrBlank (string? text)
		{
			// The Java string built from text is a local reference; the finally block frees it.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
							// The Java boolean is returned unchanged.
							var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNullOrBlank.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// <para>Sets the character at an index of a string.</para>
		/// </summary>
		/// <returns>
		/// <para>The string with the character at the index.</para>
		/// </returns>
		/// <java-name>setCharAt</java-name>
		[global::Android.Runtime.Register ("setCharAt", "(Ljava/lang/String;IC)Ljava/lang/String;", "")]
		public static unsafe string? SetCharAt (string? @string, int index, char character)
		{
			// The caller's .NET string is never changed: the Java side gets a copy made here, and
			// the result is a separate string returned by the Java method.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
				// index and character are passed as a JNI int and char in the order of the
				// signature (String, int, char); no range check happens on this side.
				__args [1] = new global::Java.Interop.JniArgumentValue (index);
				__args [2] = new global::Java.Interop.JniArgumentValue (character);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("setCharAt.(Ljava/lang/String;IC)Ljava/lang/String;", __args);
				// GetString copies the Java result into a .NET string and, with TransferLocalRef,
				// releases the returned local reference.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// <para>Limits a string to a max length.</para>
		/// </summary>
		/// <returns>
		/// <para>The truncated string.</para>
		/// </returns>
		/// <java-name>truncate</java-name>
		[global::Android.Runtime.Register ("truncate", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string Truncate (string @string, int length)
		{
			// A Java copy of @string for the call, deleted in finally.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_string);
				// length goes across unchecked as a JNI int.
				__args [1] = new global::Java.Interop.JniArgumentValue (length);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("truncate.(Ljava/lang/String;I)Ljava/lang/String;", __args);
				// The return type is non-nullable, so the ! only silences the nullable warning
				// from GetString; no null check is made at run time.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; every static call, the Charset getter and
		/// class_ref resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/util/internal/TextUtil", typeof (TextUtil));
	}
}
