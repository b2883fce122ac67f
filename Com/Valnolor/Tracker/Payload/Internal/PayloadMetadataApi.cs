/*
 * Binds a read-only Java interface that describes a payload without carrying its data. It exposes
 * creation counter and time, an active-state flag with a count, uptime, and the payload's method
 * and type. It shares getCreationStartCount, getCreationTimeMillis and getPayloadType with
 * IPayloadApi, using identical JNI signatures. Only getters are declared, so nothing here changes
 * state.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Payload.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadMetadataApi", "", "Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker")]
public interface IPayloadMetadataApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getCreationStartCount' and count(parameter)=0]"
	long CreationStartCount {
		// This returns a Java long via ()J. Its name and signature match
		// IPayloadApi.CreationStartCount.
		[Register ("getCreationStartCount", "()J", "GetGetCreationStartCountHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getCreationTimeMillis' and count(parameter)=0]"
	long CreationTimeMillis {
		// This returns a Java long via ()J and is passed through without unit conversion.
		[Register ("getCreationTimeMillis", "()J", "GetGetCreationTimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='isStateActive' and count(parameter)=0]"
	bool IsStateActive {
		// The Java getter isStateActive becomes the bool property IsStateActive, keeping the "is"
		// prefix. StateActiveCount below is a separate int getter.
		[Register ("isStateActive", "()Z", "GetIsStateActiveHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getPayloadMethod' and count(parameter)=0]"
	PayloadMethod PayloadMethod {
		// The PayloadMethod getter is non-nullable and appears only on this interface, not on
		// IPayloadApi.
		[Register ("getPayloadMethod", "()Lcom/valnolor/tracker/payload/internal/PayloadMethod;", "GetGetPayloadMethodHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getPayloadType' and count(parameter)=0]"
	PayloadType PayloadType {
		// This uses the same JNI getter as IPayloadApi.PayloadType, so both interfaces report the
		// type as one managed type.
		[Register ("getPayloadType", "()Lcom/valnolor/tracker/payload/internal/PayloadType;", "GetGetPayloadTypeHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getStateActiveCount' and count(parameter)=0]"
	int StateActiveCount {
		[Register ("getStateActiveCount", "()I", "GetGetStateActiveCountHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadMetadataApi']/method[@name='getUptimeMillis' and count(parameter)=0]"
	long UptimeMillis {
		// This is a Java long (()J) read from its own getter, separate from CreationTimeMillis.
		// The binding does not say which clock either value uses.
		[Register ("getUptimeMillis", "()J", "GetGetUptimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApiInvoker, PridaTix")] get;
	}
}
