/*
 * Declares the managed face of the Java IdentityApi interface. Each member is tied by its Register
 * attribute to a Java method name and JNI signature. The interface-level attribute names
 * IIdentityApiInvoker as the type that wraps Java objects implementing it. Identity values travel
 * as JsonElementApi and JsonObjectApi wrappers, and registering, looking up and unregistering all
 * take a string. Listeners of type IIdentityChangedListener are added and removed through paired
 * methods; their callbacks receive this interface and a string. Two read-only booleans expose
 * state computed on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Identity.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']"
	[Register ("com/valnolor/core/identity/internal/IdentityApi", "", "Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker")]
	public partial interface IIdentityApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both accessors are bound. Reading calls Java getIdentities, which takes no arguments and
		/// returns a JsonObjectApi. Assigning calls setIdentities, which takes a JsonObjectApi and
		/// returns void. Either side may be null, as the nullable type shows. The connector strings
		/// point at handler methods on IIdentityApiInvoker for the Java-to-managed direction.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Identities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='getIdentities']"
			[Register ("getIdentities", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetIdentitiesHandler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='setIdentities']"
			[Register ("setIdentities", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetIdentities_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// Only a getter is declared, so this is read-only from managed code. It maps to Java
		/// isAnyIdentityRegistered, whose "()Z" signature means no arguments and a boolean result.
		/// </summary>
		bool IsAnyIdentityRegistered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='isAnyIdentityRegistered']"
			[Register ("isAnyIdentityRegistered", "()Z", "GetIsAnyIdentityRegisteredHandler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")] get;
		}

		/// <summary>
		/// Read-only like IsAnyIdentityRegistered. It binds to Java isAtMaxLength with the same
		/// "()Z" signature (no arguments, boolean result), and its value comes entirely from the
		/// Java side.
		/// </summary>
		bool IsAtMaxLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='isAtMaxLength']"
			[Register ("isAtMaxLength", "()Z", "GetIsAtMaxLengthHandler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='addIdentityChangedListener']"
		[Register ("addIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", "GetAddIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		void AddIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='getIdentity']"
		[Register ("getIdentity", "(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", "GetGetIdentity_Ljava_lang_String_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? GetIdentity (string? p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='registerIdentity']"
		[Register ("registerIdentity", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z", "GetRegisterIdentity_Ljava_lang_String_Lcom_valnolor_core_json_internal_JsonElementApi_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		bool RegisterIdentity (string? p0, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? p1);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='removeIdentityChangedListener']"
		[Register ("removeIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", "GetRemoveIdentityChangedListener_Lcom_valnolor_core_identity_internal_IdentityChangedListener_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		void RemoveIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? p0);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='reset']"
		[Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		void Reset ();
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='unregisterAll']"
		[Register ("unregisterAll", "()V", "GetUnregisterAllHandler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		void UnregisterAll ();
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/interface[@name='IdentityApi']/method[@name='unregisterIdentity']"
		[Register ("unregisterIdentity", "(Ljava/lang/String;)Z", "GetUnregisterIdentity_Ljava_lang_String_Handler:Com.Valnolor.Core.Identity.Internal.IIdentityApiInvoker, PridaTix")]
		bool UnregisterIdentity (string? p0);
	}
}
