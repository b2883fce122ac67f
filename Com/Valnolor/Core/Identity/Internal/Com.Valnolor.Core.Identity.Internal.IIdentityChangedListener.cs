using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Identity.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityChangedListener']"
	[Register ("com/valnolor/core/identity/internal/IdentityChangedListener", "", "Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerInvoker")]
	public partial interface IIdentityChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityChangedListener']/method[@name='onIdentityRegistered']"
		[Register ("onIdentityRegistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V", "GetOnIdentityRegistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerInvoker, PridaTix")]
		void OnIdentityRegistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityChangedListener']/method[@name='onIdentityUnregistered']"
		[Register ("onIdentityUnregistered", "(Lcom/valnolor/core/identity/internal/IdentityApi;Ljava/lang/String;)V", "GetOnIdentityUnregistered_Lcom_valnolor_core_identity_internal_IdentityApi_Ljava_lang_String_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerInvoker, PridaTix")]
		void OnIdentityUnregistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1);
	}
}
