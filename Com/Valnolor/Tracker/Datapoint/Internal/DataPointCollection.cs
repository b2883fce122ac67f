/*
 * Exposes a Java abstract class to .NET so that managed subclasses can supply its abstract
 * members, while calls to its concrete members go through JNI. Each call packs its arguments into
 * a stack-allocated JniArgumentValue array. String lists become temporary Java lists and object
 * parameters become their handles. The Java method is then invoked by its name-and-signature id,
 * after which the temporary lists are freed and the managed arguments are kept alive until the
 * call has returned. The virtual A overload dispatches through the Java object's own class,
 * whereas RetrieveDataPoints runs the implementation declared on this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Datapoint.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollection']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/datapoint/internal/DataPointCollection", DoNotGenerateAcw=true)]
	public abstract partial class DataPointCollection : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionApi {
		/// <summary>
		/// Holds the Java class and its method-id cache for this type. class_ref, ThresholdClass
		/// and ThresholdType all read from it, and both method bodies resolve their ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/datapoint/internal/DataPointCollection", typeof (DataPointCollection));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the incoming reference.
		/// </summary>
		protected DataPointCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollection']/method[@name='a']"
		[Register ("a", "()[Lcom/valnolor/tracker/datapoint/internal/DataPointApi;", "GetAHandler")]
		protected abstract global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApi[] A ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollection']/method[@name='a']"
		[Register ("a", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetA_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler")]
		protected virtual unsafe void A (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, bool p2, global::System.Collections.Generic.IList<string>? p3, global::System.Collections.Generic.IList<string>? p4, global::System.Collections.Generic.IList<string>? p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p7)
		{
			// The id is the Java method name and its JNI signature joined by a dot, and it must
			// match the method's Register attribute for the lookup to find the method.
			const string __id = "a.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
			// Each string list becomes a Java list held through a local reference, so all three
			// are deleted in the finally block even when the call throws.
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p5);
			try {
				// Slot order must follow the signature: Context, metadata, boolean, three lists,
				// then two JSON objects. A null object is passed as a zero handle, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// Virtual dispatch: if the Java object's class overrides a, that override is the
				// one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				// KeepAlive stops the collector from finalising these managed peers, and so
				// invalidating their handles, before the Java call has finished using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollection']/method[@name='a']"
		[Register ("a", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", "GetA_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_Ljava_lang_String_Handler")]
		protected abstract global::Com.Valnolor.Core.Json.Internal.IJsonElementApi A (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/class[@name='DataPointCollection']/method[@name='retrieveDataPoints']"
		[Register ("retrieveDataPoints", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
		public unsafe void RetrieveDataPoints (global::Android.Content.Context? p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi? p1, bool p2, global::System.Collections.Generic.IList<string>? p3, global::System.Collections.Generic.IList<string>? p4, global::System.Collections.Generic.IList<string>? p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? p7)
		{
			// Uses the same argument layout as the virtual A overload, but the id names
			// retrieveDataPoints.
			const string __id = "retrieveDataPoints.(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V";
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p5);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// Nonvirtual dispatch runs the implementation declared on this Java class, so a
				// subclass override of retrieveDataPoints is bypassed. The method is not virtual
				// in C# either, and its Register attribute names no connector.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup mirrors A: the three temporary lists are released first, then the object
				// arguments are kept alive up to this point.
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}
	}
}
