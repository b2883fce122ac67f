/*
 * Carries a validator's verdict, as returned from OnNetworkValidate, through three Java
 * primitives: a success flag, a retry flag and a long read from getRetryDelayMillis. These mirror
 * the same-named members of the base response interface, but they are bound separately.
 */
namespace Com.Valnolor.Core.Network.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateResultApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkValidateResultApi", "", "Com.Valnolor.Core.Network.Internal.INetworkValidateResultApiInvoker")]
	public interface INetworkValidateResultApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// This is a primitive boolean from Java isRetryAllowed (JNI Z); the C# side applies no
		/// default and passes on whatever the Java implementation returns.
		/// </summary>
		bool IsRetryAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateResultApi']/method[@name='isRetryAllowed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRetryAllowed", "()Z", "GetIsRetryAllowedHandler:Com.Valnolor.Core.Network.Internal.INetworkValidateResultApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Each flag is fetched by its own Java call, so reading both means two separate crossings
		/// into Java.
		/// </summary>
		bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateResultApi']/method[@name='isSuccess' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSuccess", "()Z", "GetIsSuccessHandler:Com.Valnolor.Core.Network.Internal.INetworkValidateResultApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This is a 64-bit Java long (JNI J); no unit conversion or range check happens in this
		/// layer.
		/// </summary>
		long RetryDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateResultApi']/method[@name='getRetryDelayMillis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRetryDelayMillis", "()J", "GetGetRetryDelayMillisHandler:Com.Valnolor.Core.Network.Internal.INetworkValidateResultApiInvoker, PridaTix")]
			get;
		}
	}
}
