/*
 * Binds a Java interface for one payload of tracker data. Read-only properties give its creation
 * counter and time, its JSON data and envelope, its attempt count, its PayloadType and its target
 * Uri. Methods fill the payload from a Context and a data-point source, check IsAllowed with those
 * same two inputs, export it through ToJson, and transmit it. Transmit takes a Context, an int and
 * a long array, and returns a network response that may be null. Every member maps to one Java
 * method through its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Payload.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadApi", "", "Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker")]
public interface IPayloadApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getCreationStartCount' and count(parameter)=0]"
	long CreationStartCount {
		// Signature ()J returns a Java long, which maps to a C# long, so the 64-bit value crosses
		// without narrowing. IPayloadMetadataApi exposes the same getter under the same name and
		// signature.
		[Register ("getCreationStartCount", "()J", "GetGetCreationStartCountHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getCreationTimeMillis' and count(parameter)=0]"
	long CreationTimeMillis {
		// This is also a Java long (()J). The binding does no conversion, so the value arrives
		// exactly as the Java side returns it.
		[Register ("getCreationTimeMillis", "()J", "GetGetCreationTimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getData' and count(parameter)=0]"
	Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Data {
		// Data and Envelope return the same JSON object interface type from separate Java getters.
		// Either may be null, so check each one before reading fields from it.
		[Register ("getData", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetDataHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getEnvelope' and count(parameter)=0]"
	Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Envelope {
		// The envelope comes from its own getter, getEnvelope. Nothing in this interface ties it
		// to Data or to the result of ToJson, so don't assume that one contains the other.
		[Register ("getEnvelope", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetEnvelopeHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getLifetimeAttemptCount' and count(parameter)=0]"
	int LifetimeAttemptCount {
		[Register ("getLifetimeAttemptCount", "()I", "GetGetLifetimeAttemptCountHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getPayloadType' and count(parameter)=0]"
	PayloadType PayloadType {
		// This returns a non-nullable PayloadType. The same type is returned by
		// IPayloadMetadataApi and is the element type of PayloadBlacklist in both privacy
		// interfaces.
		[Register ("getPayloadType", "()Lcom/valnolor/tracker/payload/internal/PayloadType;", "GetGetPayloadTypeHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='getUrl' and count(parameter)=0]"
	Android.Net.Uri? Url {
		// The Url getter maps getUrl to Android.Net.Uri and may be null. IPayloadTypeApi declares
		// a getUrl with the same no-argument signature, and also an overload that takes a string.
		[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='fill' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.datapoint.internal.DataPointManagerFillApi']]"
	[Register ("fill", "(Landroid/content/Context;Lcom/valnolor/tracker/datapoint/internal/DataPointManagerFillApi;)V", "GetFill_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")]
	void Fill (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='isAllowed' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.datapoint.internal.DataPointManagerFillApi']]"
	[Register ("isAllowed", "(Landroid/content/Context;Lcom/valnolor/tracker/datapoint/internal/DataPointManagerFillApi;)Z", "GetIsAllowed_Landroid_content_Context_Lcom_valnolor_tracker_datapoint_internal_DataPointManagerFillApi_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")]
	bool IsAllowed (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointManagerFillApi? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='toJson' and count(parameter)=0]"
	[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")]
	Com.Valnolor.Core.Json.Internal.IJsonObjectApi? ToJson ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadApi']/method[@name='transmit' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='long[]']]"
	[Register ("transmit", "(Landroid/content/Context;I[J)Lcom/valnolor/core/network/internal/NetworkResponseApi;", "GetTransmit_Landroid_content_Context_IarrayJHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadApiInvoker, PridaTix")]
	Com.Valnolor.Core.Network.Internal.INetworkResponseApi? Transmit (global::Android.Content.Context p0, int p1, long[] p2);
}
