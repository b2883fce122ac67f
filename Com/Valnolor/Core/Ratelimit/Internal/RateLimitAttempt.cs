/*
 * Exposes a Java class describing the outcome of one rate-limit attempt, as a sealed managed peer
 * implementing IRateLimitAttemptApi. Its three read-only properties call Java getters nonvirtually
 * through the shared _members table. Three static factories ask Java for a ready-made attempt
 * object and wrap whatever Java returns; one of them also passes a delay in milliseconds. The
 * interface this class implements is also the return type of Attempt on the rate-limit wrapper.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Ratelimit.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']"
	[Register ("com/valnolor/core/ratelimit/internal/RateLimitAttempt", DoNotGenerateAcw=true)]
	public sealed class RateLimitAttempt : global::Java.Lang.Object, global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi {
		/// <summary>
		/// Hides the base class_ref with this Java class's handle, read from the shared member
		/// table.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// The runtime calls this when wrapping an existing Java object; transfer decides whether
		/// the peer owns the reference.
		/// </summary>
		internal RateLimitAttempt (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='getAttemptDelayMillis' and count(parameter)=0]"
		public unsafe long AttemptDelayMillis {
			[Register ("getAttemptDelayMillis", "()J", "")]
			get {
				const string __id = "getAttemptDelayMillis.()J";
		
				// A nonvirtual call of getAttemptDelayMillis; the "()J" result arrives as a C#
				// long.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='isAttemptAfterDelayAllowed' and count(parameter)=0]"
		public unsafe bool IsAttemptAfterDelayAllowed {
			[Register ("isAttemptAfterDelayAllowed", "()Z", "")]
			get {
				const string __id = "isAttemptAfterDelayAllowed.()Z";
		
				// The flag is read from the Java object on every access; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='isAttemptAllowed' and count(parameter)=0]"
		public unsafe bool IsAttemptAllowed {
			[Register ("isAttemptAllowed", "()Z", "")]
			get {
				const string __id = "isAttemptAllowed.()Z";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='buildAttemptAllowed' and count(parameter)=0]"
		[Register ("buildAttemptAllowed", "()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi BuildAttemptAllowed ()
		{
			const string __id = "buildAttemptAllowed.()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;";
		
			// There are no arguments, so null is passed in place of the argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='buildAttemptDelay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("buildAttemptDelay", "(J)Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi BuildAttemptDelay (long delayMillis)
		{
			const string __id = "buildAttemptDelay.(J)Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;";
		
			// The delay travels as the single JNI long argument; for example,
			// BuildAttemptDelay(1500) sends 1500 unchanged to buildAttemptDelay(J).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delayMillis);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef gives the returned local reference to the wrapper, and GetObject
			// chooses the managed type for the Java object's actual class.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimitAttempt']/method[@name='buildAttemptNotAllowed' and count(parameter)=0]"
		[Register ("buildAttemptNotAllowed", "()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi BuildAttemptNotAllowed ()
		{
			const string __id = "buildAttemptNotAllowed.()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;";
		
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Method IDs for every member above are resolved and cached here, by JNI class name and
		/// "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/ratelimit/internal/RateLimitAttempt", typeof (RateLimitAttempt));
	}
}
