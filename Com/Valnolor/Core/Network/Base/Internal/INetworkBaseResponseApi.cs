/*
 * Exposes a Java response object's shared result values to C#. Two values are Java longs, read
 * from getDurationMillis and getRetryDelayMillis. Two are booleans, read from isSuccess and
 * isRetryAllowed. The last is a JSON object returned under Log. Each getter is tied by its
 * Register attribute to a Java method with a matching JNI signature, and the Invoker type named on
 * the interface wraps Java instances that have no C# class of their own.
 */
namespace Com.Valnolor.Core.Network.Base.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/base/internal/NetworkBaseResponseApi", "", "Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker")]
	public interface INetworkBaseResponseApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The JNI signature ()J marks a Java long, so the full 64-bit value carries over to the C#
		/// long with no narrowing.
		/// </summary>
		long DurationMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']/method[@name='getDurationMillis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDurationMillis", "()J", "GetGetDurationMillisHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Java returns a primitive boolean (Z), so this property has no null case on the C# side.
		/// </summary>
		bool IsRetryAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']/method[@name='isRetryAllowed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRetryAllowed", "()Z", "GetIsRetryAllowedHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// This flag is read independently of IsRetryAllowed, and nothing in this interface ties
		/// the two together, so callers must check each one.
		/// </summary>
		bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']/method[@name='isSuccess' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSuccess", "()Z", "GetIsSuccessHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Unlike the other reference-typed members here, this one has no ? annotation; that is
		/// only a compile-time promise, and the result of the Java getLog call is not checked in
		/// this layer.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Log {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']/method[@name='getLog' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLog", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetLogHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// INetworkValidateResultApi also declares a getRetryDelayMillis with the same ()J
		/// signature, but each is registered against its own Java interface.
		/// </summary>
		long RetryDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseResponseApi']/method[@name='getRetryDelayMillis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRetryDelayMillis", "()J", "GetGetRetryDelayMillisHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApiInvoker, PridaTix")]
			get;
		}
	}
}
