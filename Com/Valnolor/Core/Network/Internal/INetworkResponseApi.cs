/*
 * Extends the base response with a JSON payload; it is the counterpart of the image response,
 * which carries a Bitmap instead.
 */
namespace Com.Valnolor.Core.Network.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkResponseApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkResponseApi", "", "Com.Valnolor.Core.Network.Internal.INetworkResponseApiInvoker")]
	public interface INetworkResponseApi : global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApi {
		/// <summary>
		/// This is typed as IJsonElementApi rather than the IJsonObjectApi used by the inherited
		/// Log, and it is nullable, so callers must handle null.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkResponseApi']/method[@name='getData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getData", "()Lcom/valnolor/core/json/internal/JsonElementApi;", "GetGetDataHandler:Com.Valnolor.Core.Network.Internal.INetworkResponseApiInvoker, PridaTix")]
			get;
		}
	}
}
