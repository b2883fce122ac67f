/*
 * Exposes a Java rate-limit class to C# as a sealed managed peer that implements IRateLimitApi.
 * Every member forwards to a Java method through the shared _members table. That table resolves
 * each method on first use by a "name.signature" key, so the JNI signatures in the __id strings
 * must match the Java class exactly. Build is the static entry point that returns an IRateLimitApi
 * from Java. Attempt wraps a Java result as an IRateLimitAttemptApi, the type defined in the
 * attempt files.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Ratelimit.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']"
	[Register ("com/valnolor/core/ratelimit/internal/RateLimit", DoNotGenerateAcw=true)]
	public sealed class RateLimit : global::Java.Lang.Object, global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi {
		/// <summary>
		/// Hides the base class_ref with the JNI handle of this Java class, read from the shared
		/// member table, so no per-instance class reference is kept.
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
		/// The runtime calls this to wrap an existing Java object; transfer says whether this peer
		/// now owns javaReference or only borrows it.
		/// </summary>
		internal RateLimit (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='isRateDisabled' and count(parameter)=0]"
		public unsafe bool IsRateDisabled {
			[Register ("isRateDisabled", "()Z", "")]
			get {
				const string __id = "isRateDisabled.()Z";
		
				// Calls isRateDisabled nonvirtually, so the Java method declared by this exact
				// class runs; "()Z" means no arguments and a boolean result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='isRateLimited' and count(parameter)=0]"
		public unsafe bool IsRateLimited {
			[Register ("isRateLimited", "()Z", "")]
			get {
				const string __id = "isRateLimited.()Z";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='isRateUnlimited' and count(parameter)=0]"
		public unsafe bool IsRateUnlimited {
			[Register ("isRateUnlimited", "()Z", "")]
			get {
				const string __id = "isRateUnlimited.()Z";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='getWindowLengthMillis' and count(parameter)=0]"
		public unsafe long WindowLengthMillis {
			[Register ("getWindowLengthMillis", "()J", "")]
			get {
				const string __id = "getWindowLengthMillis.()J";
		
				// The "()J" signature carries the Java long result straight through as a C# long.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='setWindowLengthMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setWindowLengthMillis", "(J)V", "")]
			set {
				const string __id = "setWindowLengthMillis.(J)V";
				// One stack-allocated slot holds the long argument, matching the "(J)V" signature;
				// the stackalloc is why the property is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='attempt' and count(parameter)=0]"
		[Register ("attempt", "()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;", "")]
		public unsafe global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi Attempt ()
		{
			const string __id = "attempt.()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the local reference from the call to the wrapper, which
			// releases it; the trailing ! only silences the nullable warning and adds no runtime
			// check.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/class[@name='RateLimit']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/valnolor/core/ratelimit/internal/RateLimitApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi Build ()
		{
			const string __id = "build.()Lcom/valnolor/core/ratelimit/internal/RateLimitApi;";
		
			// A static call with no instance and no arguments; GetObject then picks the managed
			// wrapper for the Java class of the returned object, which can be this class or the
			// interface invoker.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Keyed by the JNI class name; every member above looks up and caches its method IDs here,
		/// so this name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/ratelimit/internal/RateLimit", typeof (RateLimit));
	}
}
