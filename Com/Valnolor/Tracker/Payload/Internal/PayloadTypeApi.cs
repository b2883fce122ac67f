using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Payload.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadTypeApi", "", "Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker")]
public interface IPayloadTypeApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='getAction' and count(parameter)=0]"
	string Action {
		// Action and Key are declared non-null strings, so this binding assumes the Java side
		// never returns null for them.
		[Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='getKey' and count(parameter)=0]"
	string Key {
		// The key is a Java String that crosses to a C# string on every read.
		[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='getUrl' and count(parameter)=0]"
	Android.Net.Uri Url {
		// The parameterless Url property is non-null here, whereas GetUrl(string) below may return
		// null; the two overloads differ in their nullability.
		[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='getUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getUrl", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetUrl_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")]
	Android.Net.Uri? GetUrl (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='reset' and count(parameter)=0]"
	[Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")]
	void Reset ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='setEventNameOverrideUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.Uri']]"
	[Register ("setEventNameOverrideUrl", "(Ljava/lang/String;Landroid/net/Uri;)V", "GetSetEventNameOverrideUrl_Ljava_lang_String_Landroid_net_Uri_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")]
	void SetEventNameOverrideUrl (string p0, Android.Net.Uri p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadTypeApi']/method[@name='setOverrideUrl' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='boolean']]"
	[Register ("setOverrideUrl", "(Landroid/net/Uri;Z)V", "GetSetOverrideUrl_Landroid_net_Uri_ZHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadTypeApiInvoker, PridaTix")]
	void SetOverrideUrl (Android.Net.Uri p0, bool p1);
}
