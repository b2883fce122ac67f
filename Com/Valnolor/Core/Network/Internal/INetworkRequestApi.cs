namespace Com.Valnolor.Core.Network.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkRequestApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkRequestApi", "", "Com.Valnolor.Core.Network.Internal.INetworkRequestApiInvoker")]
	public interface INetworkRequestApi : global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApi {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkRequestApi']/method[@name='transmit' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.valnolor.core.network.internal.NetworkValidateListener']]"
		[global::Android.Runtime.Register ("transmit", "(ILcom/valnolor/core/network/internal/NetworkValidateListener;)Lcom/valnolor/core/network/internal/NetworkResponseApi;", "GetTransmit_ILcom_valnolor_core_network_internal_NetworkValidateListener_Handler:Com.Valnolor.Core.Network.Internal.INetworkRequestApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi? Transmit (int p0, global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/interface[@name='NetworkRequestApi']/method[@name='transmitWithTimeout' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.valnolor.core.network.internal.NetworkValidateListener']]"
		[global::Android.Runtime.Register ("transmitWithTimeout", "(IILcom/valnolor/core/network/internal/NetworkValidateListener;)Lcom/valnolor/core/network/internal/NetworkResponseApi;", "GetTransmitWithTimeout_IILcom_valnolor_core_network_internal_NetworkValidateListener_Handler:Com.Valnolor.Core.Network.Internal.INetworkRequestApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi? TransmitWithTimeout (int p0, int p1, global::Com.Valnolor.Core.Network.Internal.INetworkValidateListener? p2);
	}
}
