/*
 * Declares a Java validation callback that takes an int, a boolean and a nullable Bitmap and
 * returns a nullable INetworkValidateResultApi, together with a C# delegate of the same shape.
 * INetworkImageRequestApi.Transmit and TransmitWithTimeout both accept this listener.
 */
namespace Com.Valnolor.Core.Network.Image.Internal
{

	/// <summary>
	/// The delegate matches OnNetworkValidate below in parameter order (p0, p1, p2), in parameter
	/// types and in its nullable return, so one lambda fits either signature.
	/// </summary>
	public delegate global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? NetworkImageValidateHandler (int p0, bool p1, global::Android.Graphics.Bitmap? p2);

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageValidateListener']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/image/internal/NetworkImageValidateListener", "", "Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListenerInvoker")]
	public interface INetworkImageValidateListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageValidateListener']/method[@name='onNetworkValidate' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("onNetworkValidate", "(IZLandroid/graphics/Bitmap;)Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "GetOnNetworkValidate_IZLandroid_graphics_Bitmap_Handler:Com.Valnolor.Core.Network.Image.Internal.INetworkImageValidateListenerInvoker, PridaTix")]
		global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? OnNetworkValidate (int p0, bool p1, global::Android.Graphics.Bitmap? p2);
	}
}
