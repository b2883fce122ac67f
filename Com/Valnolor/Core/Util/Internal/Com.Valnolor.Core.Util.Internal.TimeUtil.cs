using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Util.Internal {


	/// <summary>
	/// <para>Various time util methods.</para>
	/// </summary>
	/// <java-name>com/valnolor/core/util/internal/TimeUtil</java-name>
	[global::Android.Runtime.Register ("com/valnolor/core/util/internal/TimeUtil", DoNotGenerateAcw=true)]
	public sealed class TimeUtil : global::Java.Lang.Object {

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
		internal TimeUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Gets the current time in UTC milliseconds.</para>
		/// </summary>
		/// <returns>
		/// <para>The current time in UTC milliseconds.</para>
		/// </returns>
		/// <java-name>currentTimeMillis</java-name>
		[global::Android.Runtime.Register ("currentTimeMillis", "()J", "")]
		public static unsafe long CurrentTimeMillis ()
		{
			// Takes no arguments, so null is passed in place of an argument array. The result is a
			// Java long (J), read as a 64-bit C# long.
			var __rm = _members.StaticMethods.InvokeInt64Method ("currentTimeMillis.()J", null);
			return __rm;
		}

		/// <summary>
		/// <para>Gets the current time in UTC seconds.</para>
		/// </summary>
		/// <returns>
		/// <para>The current time in UTC seconds.</para>
		/// </returns>
		/// <java-name>currentTimeSeconds</java-name>
		[global::Android.Runtime.Register ("currentTimeSeconds", "()J", "")]
		public static unsafe long CurrentTimeSeconds ()
		{
			// Same shape as CurrentTimeMillis: no arguments, a long result.
			var __rm = _members.StaticMethods.InvokeInt64Method ("currentTimeSeconds.()J", null);
			return __rm;
		}

		/// <summary>
		/// <para>Formats the date using the ISO 8601 format.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns the ISO 8601 formatted date string.</para>
		/// </returns>
		/// <java-name>formatDateIso8601</java-name>
		[global::Android.Runtime.Register ("formatDateIso8601", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string? FormatDateIso8601 (global::Java.Util.Date? date)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null date is forwarded to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
							global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("formatDateIso8601.(Ljava/util/Date;)Ljava/lang/String;", __args);
				// The Java string is copied into a managed string and its local reference is
				// released. The result is nullable.
				return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the date's peer alive until Java has read it.
				GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// <para>Converts millis to seconds.</para>
		/// </summary>
		/// <returns>
		/// <para>Seconds.</para>
		/// </returns>
		/// <java-name>millisToSeconds</java-name>
		[global::Android.Runtime.Register ("millisToSeconds", "(J)J", "")]
		public static unsafe long MillisToSeconds (long timeMillis)
		{
			// A single long in and a long out (J)J. Seconds come back as a whole number, unlike
			// MillisToSecondsDecimal.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeMillis);
			var __rm = _members.StaticMethods.InvokeInt64Method ("millisToSeconds.(J)J", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Converts millis to seconds.</para>
		/// </summary>
		/// <returns>
		/// <para>Seconds.</para>
		/// </returns>
		/// <java-name>millisToSecondsDecimal</java-name>
		[global::Android.Runtime.Register ("millisToSecondsDecimal", "(J)D", "")]
		public static unsafe double MillisToSecondsDecimal (long timeMillis)
		{
			// Takes the same long input as MillisToSeconds, but the result is a double (J)D, so
			// fractions of a second are kept.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeMillis);
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("millisToSecondsDecimal.(J)D", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Gets the current time in elapsed milliseconds.</para>
		/// </summary>
		/// <returns>
		/// <para>The current time in elapsed milliseconds.</para>
		/// </returns>
		/// <java-name>realtimeMillis</java-name>
		[global::Android.Runtime.Register ("realtimeMillis", "()J", "")]
		public static unsafe long RealtimeMillis ()
		{
			// The doc describes this as elapsed time, a different base from CurrentTimeMillis. Do
			// not mix values from the two when subtracting.
			var __rm = _members.StaticMethods.InvokeInt64Method ("realtimeMillis.()J", null);
			return __rm;
		}

		/// <summary>
		/// <para>Gets the current time in elapsed seconds.</para>
		/// </summary>
		/// <returns>
		/// <para>The current time in elapsed seconds.</para>
		/// </returns>
		/// <java-name>realtimeSeconds</java-name>
		[global::Android.Runtime.Register ("realtimeSeconds", "()J", "")]
		public static unsafe long RealtimeSeconds ()
		{
			// Seconds on the same elapsed base as RealtimeMillis.
			var __rm = _members.StaticMethods.InvokeInt64Method ("realtimeSeconds.()J", null);
			return __rm;
		}

		/// <summary>
		/// <para>Rounds a double at four decimal places.</para>
		/// </summary>
		/// <returns>
		/// <para>The rounded double.</para>
		/// </returns>
		/// <java-name>roundToFourPlaces</java-name>
		[global::Android.Runtime.Register ("roundToFourPlaces", "(D)D", "")]
		public static unsafe double RoundToFourPlaces (double value)
		{
			// A double in and a double out (D)D.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("roundToFourPlaces.(D)D", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Converts seconds to millis.</para>
		/// </summary>
		/// <returns>
		/// <para>Millis.</para>
		/// </returns>
		/// <java-name>secondsDecimalToMillis</java-name>
		[global::Android.Runtime.Register ("secondsDecimalToMillis", "(D)J", "")]
		public static unsafe long SecondsDecimalToMillis (double timeSeconds)
		{
			// A double in and a long out (D)J. This is the inverse direction of
			// MillisToSecondsDecimal.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeSeconds);
			var __rm = _members.StaticMethods.InvokeInt64Method ("secondsDecimalToMillis.(D)J", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Converts seconds to millis.</para>
		/// </summary>
		/// <returns>
		/// <para>Millis.</para>
		/// </returns>
		/// <java-name>secondsToMillis</java-name>
		[global::Android.Runtime.Register ("secondsToMillis", "(J)J", "")]
		public static unsafe long SecondsToMillis (long timeSeconds)
		{
			// Long in and long out. Very large inputs depend on how Java handles multiplying a
			// long, which is not checked here.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeSeconds);
			var __rm = _members.StaticMethods.InvokeInt64Method ("secondsToMillis.(J)J", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Performs a sleep for the specified time.</para>
		/// </summary>
		/// <java-name>sleepMillis</java-name>
		[global::Android.Runtime.Register ("sleepMillis", "(J)V", "")]
		public static unsafe void SleepMillis (long durationMillis)
		{
			// JNI calls run on the calling thread, so that thread is blocked for the whole
			// duration. Calling this on the UI thread freezes the UI.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (durationMillis);
			_members.StaticMethods.InvokeVoidMethod ("sleepMillis.(J)V", __args);
		}

		/// <summary>
		/// <para>Performs a sleep for the specified time.</para>
		/// </summary>
		/// <java-name>sleepSeconds</java-name>
		[global::Android.Runtime.Register ("sleepSeconds", "(J)V", "")]
		public static unsafe void SleepSeconds (long duration)
		{
			// The parameter name carries no unit. Per the doc and the Java name, the unit is
			// seconds. The calling thread is blocked as in SleepMillis.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (duration);
			_members.StaticMethods.InvokeVoidMethod ("sleepSeconds.(J)V", __args);
		}

		/// <summary>
		/// <para>Gets the current time in milliseconds since another timestamp.</para>
		/// </summary>
		/// <returns>
		/// <para>The time passed in milliseconds between now and the timestamp.</para>
		/// </returns>
		/// <java-name>timeMillisSinceTimeMillis</java-name>
		[global::Android.Runtime.Register ("timeMillisSinceTimeMillis", "(J)J", "")]
		public static unsafe long TimeMillisSinceTimeMillis (long sinceTimeMillis)
		{
			// The argument is a timestamp in milliseconds, and the result is the gap between now
			// and that timestamp in milliseconds.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (sinceTimeMillis);
			var __rm = _members.StaticMethods.InvokeInt64Method ("timeMillisSinceTimeMillis.(J)J", __args);
			return __rm;
		}

		/// <summary>
		/// <para>Gets the current time in seconds since another timestamp.</para>
		/// </summary>
		/// <returns>
		/// <para>The time passed in seconds between now and the timestamp.</para>
		/// </returns>
		/// <java-name>timeSecondsDecimalSinceTimeMillis</java-name>
		[global::Android.Runtime.Register ("timeSecondsDecimalSinceTimeMillis", "(J)D", "")]
		public static unsafe double TimeSecondsDecimalSinceTimeMillis (long sinceTimeMillis)
		{
			// Same input as TimeMillisSinceTimeMillis, but the result is in seconds as a double.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (sinceTimeMillis);
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("timeSecondsDecimalSinceTimeMillis.(J)D", __args);
			return __rm;
		}

		/// <summary>
		/// This binds the type to its Java class. The path must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/util/internal/TimeUtil", typeof (TimeUtil));
	}
}
