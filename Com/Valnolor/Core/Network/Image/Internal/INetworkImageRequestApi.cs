namespace Com.Valnolor.Core.Network.Image.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageRequestApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/image/internal/NetworkImageRequestApi", "", "Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApiInvoker")]
	public interface INetworkImageRequestApi : global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApi {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageRequestApi']/method[@name='transmit' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.valnolor.core.network.image.internal.NetworkImageValidateListener']]"
		[global::Android.Runtime.Register ("transmit", "(ILcom/valnolor/core/network/image/internal/NetworkImageValidateListener;)Lcom/valnolor/core/network/image/internal/NetworkImageResponseApi;", "GetTransmit_ILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_Handler:Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? Transmit (int p0, global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageRequestApi']/method[@name='transmitWithTimeout' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.valnolor.core.network.image.internal.NetworkImageValidateListener']]"
		[global::Android.Runtime.Register ("transmitWithTimeout", "(IILcom/valnolor/core/network/image/internal/NetworkImageValidateListener;)Lcom/valnolor/core/network/image/internal/NetworkImageResponseApi;", "GetTransmitWithTimeout_IILcom_valnolor_core_network_image_internal_NetworkImageValidateListener_Handler:Com.Valnolor.Core.Network.Image.Internal.INetworkImageRequestApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApi? TransmitWithTimeout (int p0, int p1, global::Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListener? p2);
	}
}
