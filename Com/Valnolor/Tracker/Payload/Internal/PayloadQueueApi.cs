/*
 * Binds a Java interface for a queue of IPayloadApi objects. Add takes a payload and returns a
 * bool, and Update takes a payload. Get takes no arguments and returns a payload or null. Remove
 * and RemoveAll take no arguments, Length returns an int, and Shutdown takes a boolean. Listeners
 * of type IPayloadQueueChangedListener are added and removed by reference. Their
 * OnPayloadQueueChanged callback receives the queue itself and a StorageQueueChangedAction, so one
 * listener can serve several queues. The properties below are read from Java on each access, so
 * they reflect the queue at the moment they are read.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Payload.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadQueueApi", "", "Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker")]
public interface IPayloadQueueApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='isMaxLength' and count(parameter)=0]"
	bool IsMaxLength {
		// Signature ()Z is exposed as a property. Only this boolean is available here; the
		// interface has no getter for the limit value. Length() gives the current count as an int.
		[Register ("isMaxLength", "()Z", "GetIsMaxLengthHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='getLastAddTimeMillis' and count(parameter)=0]"
	long LastAddTimeMillis {
		// LastAddTimeMillis, LastRemoveTimeMillis and LastUpdateTimeMillis are three separate ()J
		// getters that return Java longs. The binding forwards whatever value the Java side
		// returns, with no conversion.
		[Register ("getLastAddTimeMillis", "()J", "GetGetLastAddTimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='getLastRemoveTimeMillis' and count(parameter)=0]"
	long LastRemoveTimeMillis {
		// This is a second independent ()J getter. Reading it does not alter the other two
		// timestamps or the queue contents.
		[Register ("getLastRemoveTimeMillis", "()J", "GetGetLastRemoveTimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='getLastUpdateTimeMillis' and count(parameter)=0]"
	long LastUpdateTimeMillis {
		// This is the third ()J getter. Each of the three timestamps is fetched by its own JNI
		// call, so reading all three is not one atomic snapshot.
		[Register ("getLastUpdateTimeMillis", "()J", "GetGetLastUpdateTimeMillisHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadApi']]"
	[Register ("add", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)Z", "GetAdd_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	bool Add (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='addQueueChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadQueueChangedListener']]"
	[Register ("addQueueChangedListener", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueChangedListener;)V", "GetAddQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void AddQueueChangedListener (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='get' and count(parameter)=0]"
	[Register ("get", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;", "GetGetHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	Com.Valnolor.Tracker.Payload.Internal.IPayloadApi? Get ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='length' and count(parameter)=0]"
	[Register ("length", "()I", "GetLengthHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	int Length ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='remove' and count(parameter)=0]"
	[Register ("remove", "()V", "GetRemoveHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void Remove ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='removeAll' and count(parameter)=0]"
	[Register ("removeAll", "()V", "GetRemoveAllHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void RemoveAll ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='removeQueueChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadQueueChangedListener']]"
	[Register ("removeQueueChangedListener", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueChangedListener;)V", "GetRemoveQueueChangedListener_Lcom_valnolor_tracker_payload_internal_PayloadQueueChangedListener_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void RemoveQueueChangedListener (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void Shutdown (bool p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueApi']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadApi']]"
	[Register ("update", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V", "GetUpdate_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApiInvoker, PridaTix")]
	void Update (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi p0);
}
