/*
 * Extends the base response with a Bitmap payload, added on top of the inherited timing, success,
 * retry and log members.
 */
namespace Com.Valnolor.Core.Network.Image.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageResponseApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/image/internal/NetworkImageResponseApi", "", "Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApiInvoker")]
	public interface INetworkImageResponseApi : global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApi {
		/// <summary>
		/// This is bound to Java getData, which returns android.graphics.Bitmap; it is declared
		/// nullable, so callers must handle a missing image.
		/// </summary>
		global::Android.Graphics.Bitmap? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.image.internal']/interface[@name='NetworkImageResponseApi']/method[@name='getData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getData", "()Landroid/graphics/Bitmap;", "GetGetDataHandler:Com.Valnolor.Core.Network.Image.Internal.INetworkImageResponseApiInvoker, PridaTix")]
			get;
		}
	}
}
