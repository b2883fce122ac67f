namespace Com.Valnolor.Core.Network.Base.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseRequestApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/base/internal/NetworkBaseRequestApi", "", "Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApiInvoker")]
	public interface INetworkBaseRequestApi : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseRequestApi']/method[@name='addHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApiInvoker, PridaTix")]
		void AddHeader (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseRequestApi']/method[@name='removeHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeHeader", "(Ljava/lang/String;)V", "GetRemoveHeader_Ljava_lang_String_Handler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApiInvoker, PridaTix")]
		void RemoveHeader (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/interface[@name='NetworkBaseRequestApi']/method[@name='setRetryWaterfallMillis' and count(parameter)=1 and parameter[1][@type='long[]']]"
		[global::Android.Runtime.Register ("setRetryWaterfallMillis", "([J)V", "GetSetRetryWaterfallMillis_arrayJHandler:Com.Valnolor.Core.Network.Base.Internal.INetworkBaseRequestApiInvoker, PridaTix")]
		void SetRetryWaterfallMillis (long[]? p0);
	}
}
