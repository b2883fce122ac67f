using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Payload.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueChangedListener']"
[global::Android.Runtime.Register ("com/valnolor/tracker/payload/internal/PayloadQueueChangedListener", "", "Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListenerInvoker")]
public interface IPayloadQueueChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.payload.internal']/interface[@name='PayloadQueueChangedListener']/method[@name='onPayloadQueueChanged' and count(parameter)=2 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadQueueApi'] and parameter[2][@type='com.valnolor.core.storage.queue.internal.StorageQueueChangedAction']]"
	[Register ("onPayloadQueueChanged", "(Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V", "GetOnPayloadQueueChanged_Lcom_valnolor_tracker_payload_internal_PayloadQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_Handler:Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueChangedListenerInvoker, PridaTix")]
	void OnPayloadQueueChanged (global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction p1);
}
