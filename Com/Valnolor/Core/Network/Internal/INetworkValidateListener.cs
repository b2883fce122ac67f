/*
 * Declares the JSON validation callback accepted by INetworkRequestApi.Transmit and
 * TransmitWithTimeout, together with a C# delegate of identical shape. It differs from the image
 * listener only in passing an IJsonElementApi where that listener passes a Bitmap, and it returns
 * the same INetworkValidateResultApi type.
 */
namespace Com.Valnolor.Core.Network.Internal
{

	/// <summary>
	/// The delegate keeps the same int, bool, nullable-payload order as OnNetworkValidate. Its
	/// return may be null, so code that consumes it must allow for a missing
	/// INetworkValidateResultApi.
	/// </summary>
	public delegate global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? NetworkValidateHandler (int p0, bool p1, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p2);

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateListener']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkValidateListener", "", "Com.Valnolor.Core.Network.Internal.INetworkValidateListenerInvoker")]
	public interface INetworkValidateListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkValidateListener']/method[@name='onNetworkValidate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.valnolor.core.json.internal.JsonElementApi']]"
		[global::Android.Runtime.Register ("onNetworkValidate", "(IZLcom/valnolor/core/json/internal/JsonElementApi;)Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "GetOnNetworkValidate_IZLcom_valnolor_core_json_internal_JsonElementApi_Handler:Com.Valnolor.Core.Network.Internal.INetworkValidateListenerInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? OnNetworkValidate (int p0, bool p1, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p2);
	}
}
