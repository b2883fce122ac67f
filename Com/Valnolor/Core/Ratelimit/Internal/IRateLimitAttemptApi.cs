/*
 * Holds the result of one IRateLimitApi.Attempt call. It carries two booleans, one from
 * isAttemptAllowed and one from isAttemptAfterDelayAllowed, and a long from getAttemptDelayMillis.
 * All three are Java primitives, so none of these members has a null case.
 */
namespace Com.Valnolor.Core.Ratelimit.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitAttemptApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/ratelimit/internal/RateLimitAttemptApi", "", "Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApiInvoker")]
	public interface IRateLimitAttemptApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// This is a Java long (JNI J). Read it together with IsAttemptAfterDelayAllowed, because
		/// the interface alone gives it no defined meaning when that flag is false.
		/// </summary>
		long AttemptDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitAttemptApi']/method[@name='getAttemptDelayMillis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAttemptDelayMillis", "()J", "GetGetAttemptDelayMillisHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This flag is separate from IsAttemptAllowed; each one is read from Java by its own call,
		/// so test the one your path depends on.
		/// </summary>
		bool IsAttemptAfterDelayAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitAttemptApi']/method[@name='isAttemptAfterDelayAllowed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAttemptAfterDelayAllowed", "()Z", "GetIsAttemptAfterDelayAllowedHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This is bound to Java isAttemptAllowed with the JNI signature ()Z.
		/// </summary>
		bool IsAttemptAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitAttemptApi']/method[@name='isAttemptAllowed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAttemptAllowed", "()Z", "GetIsAttemptAllowedHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApiInvoker, PridaTix")]
			get;
		}
	}
}
