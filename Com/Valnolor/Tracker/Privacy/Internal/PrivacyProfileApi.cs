/*
 * Binds a Java interface for one privacy profile. It exposes a validity flag, a name, a list of
 * key strings, a list of PayloadType values, and a JSON export. The lists arrive as IList<T>
 * converted from java.util.List, and every reference-typed member is nullable.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Privacy.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/privacy/internal/PrivacyProfileApi", "", "Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker")]
public interface IPrivacyProfileApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='isValid' and count(parameter)=0]"
	bool IsValid {
		// Signature ()Z returns a bool. Nothing in this interface says what makes a profile valid.
		[Register ("isValid", "()Z", "GetIsValidHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getKeyBlacklist' and count(parameter)=0]"
	System.Collections.Generic.IList<string>? KeyBlacklist {
		// The JNI signature ()Ljava/util/List; carries no element type. The string element type
		// comes from the binding, not from Java.
		[Register ("getKeyBlacklist", "()Ljava/util/List;", "GetGetKeyBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getName' and count(parameter)=0]"
	string? Name {
		// The name may be null. The string parameter of
		// IPrivacyProfileManagerApi.SetProfileEnabled is likewise nullable.
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getPayloadBlacklist' and count(parameter)=0]"
	System.Collections.Generic.IList<Com.Valnolor.Tracker.Payload.Internal.PayloadType>? PayloadBlacklist {
		// This has the same untyped list signature as KeyBlacklist. Its elements are the
		// PayloadType that IPayloadApi.PayloadType returns.
		[Register ("getPayloadBlacklist", "()Ljava/util/List;", "GetGetPayloadBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='toJson' and count(parameter)=0]"
	[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
	Com.Valnolor.Core.Json.Internal.IJsonObjectApi? ToJson ();
}
