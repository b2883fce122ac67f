/*
 * Exposes a Java rate limiter to C#. Three boolean queries report its state, and
 * WindowLengthMillis can be both read and set. The getter and setter of WindowLengthMillis map to
 * two distinct Java methods. Attempt returns an IRateLimitAttemptApi describing the outcome of one
 * try. Each member is registered against com/valnolor/core/ratelimit/internal/RateLimitApi.
 */
namespace Com.Valnolor.Core.Ratelimit.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/ratelimit/internal/RateLimitApi", "", "Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker")]
	public interface IRateLimitApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// IsRateDisabled, IsRateLimited and IsRateUnlimited are three separate Java calls. This
		/// interface does not state that exactly one of them is true, so check the one you need
		/// directly rather than inferring it from the other two.
		/// </summary>
		bool IsRateDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='isRateDisabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRateDisabled", "()Z", "GetIsRateDisabledHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This is a primitive boolean (JNI ()Z), so there is no null case to handle.
		/// </summary>
		bool IsRateLimited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='isRateLimited' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRateLimited", "()Z", "GetIsRateLimitedHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This is bound to Java isRateUnlimited with the same ()Z shape as the two flags above.
		/// </summary>
		bool IsRateUnlimited {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='isRateUnlimited' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRateUnlimited", "()Z", "GetIsRateUnlimitedHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The get and set are registered to getWindowLengthMillis (()J) and setWindowLengthMillis
		/// ((J)V). A C# long therefore passes all 64 bits in both directions, and this layer
		/// performs no range check on assignment.
		/// </summary>
		long WindowLengthMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='getWindowLengthMillis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWindowLengthMillis", "()J", "GetGetWindowLengthMillisHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='setWindowLengthMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setWindowLengthMillis", "(J)V", "GetSetWindowLengthMillis_JHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.ratelimit.internal']/interface[@name='RateLimitApi']/method[@name='attempt' and count(parameter)=0]"
		[global::Android.Runtime.Register ("attempt", "()Lcom/valnolor/core/ratelimit/internal/RateLimitAttemptApi;", "GetAttemptHandler:Com.Valnolor.Core.Ratelimit.Internal.IRateLimitApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Ratelimit.Internal.IRateLimitAttemptApi? Attempt ();
	}
}
