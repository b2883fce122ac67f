/*
 * Wraps the Java class com.valnolor.tracker.privacy.internal.PrivacyProfile, exposing its name,
 * key blacklist, payload-type blacklist, validity and JSON form to managed code. Instances come
 * from the static factories or from the runtime wrapping an existing handle through the internal
 * constructor. The factories are a parameterless Build, Build from a name and two string arrays,
 * and BuildWithJson, and they return the interface IPrivacyProfileApi rather than this class. Each
 * instance member calls its Java method nonvirtually through a name-and-signature key in _members,
 * and the factories call static Java methods the same way. Equals and GetHashCode both defer to
 * the Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Valnolor.Core.Json.Internal;
using Com.Valnolor.Tracker.Payload.Internal;
using Java.Interop;
using Javax.Annotation;

namespace Com.Valnolor.Tracker.Privacy.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/privacy/internal/PrivacyProfile", DoNotGenerateAcw=true)]
	public sealed class PrivacyProfile : global::Java.Lang.Object, IPrivacyProfileApi {

		/// <summary>
		/// Peer metadata for the Java class; its InstanceMethods and StaticMethods resolve methods
		/// by the __id keys used below, so each key must match the Java name and signature exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/tracker/privacy/internal/PrivacyProfile", typeof (PrivacyProfile));

		/// <summary>
		/// Java class reference for other types in the assembly; it is the same reference
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside the assembly gets instances only from the factories or from
		/// peer lookup; transfer says whether this peer adopts javaReference.
		/// </summary>
		internal PrivacyProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='isValid' and count(parameter)=0]"
		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				const string __id = "isValid.()Z";
				// Nonvirtual call, so Java's PrivacyProfile.isValid runs directly on this object;
				// null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='getKeyBlacklist' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string>? KeyBlacklist {
			[Register ("getKeyBlacklist", "()Ljava/util/List;", "")]
			get {
				const string __id = "getKeyBlacklist.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the JavaList, which then
				// owns its deletion.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='getName' and count(parameter)=0]"
		public unsafe string? Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string and, under TransferLocalRef, deletes the local
				// reference; a Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='getPayloadBlacklist' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>? PayloadBlacklist {
			[Register ("getPayloadBlacklist", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPayloadBlacklist.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same handling as KeyBlacklist, with the list typed as PayloadType.
				return global::Android.Runtime.JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi? Build ()
		{
			const string __id = "build.()Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The result is resolved as an IPrivacyProfileApi peer, and TransferLocalRef lets that
			// peer own the returned reference.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='build' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String...'] and parameter[3][@type='java.lang.String...']]"
		[Register ("build", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi? Build ([Nonnull] string name, [Nonnull] string[]? payloads, [Nonnull] string[]? keys)
		{
			const string __id = "build.(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;";
			// Each argument becomes a Java local reference before the try block, and the finally
			// block frees them whether the Java call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_payloads = JNIEnv.NewArray (payloads);
			IntPtr native_keys = JNIEnv.NewArray (keys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_payloads);
				__args [2] = new JniArgumentValue (native_keys);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				if (payloads != null) {
					// The Java arrays are new copies, so CopyArray writes their contents back into
					// the caller's managed arrays before the local reference is dropped. For
					// example, if Java changed payloads[0], the caller's payloads[0] shows that
					// change. A null array skips both steps.
					JNIEnv.CopyArray (native_payloads, payloads);
					JNIEnv.DeleteLocalRef (native_payloads);
				}
				if (keys != null) {
					JNIEnv.CopyArray (native_keys, keys);
					JNIEnv.DeleteLocalRef (native_keys);
				}
				// Keeps the managed arrays reachable until the Java call and the copy-back have
				// finished.
				GC.KeepAlive (payloads);
				GC.KeepAlive (keys);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='buildWithJson' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[Register ("buildWithJson", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;", "")]
		public static unsafe global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi? BuildWithJson (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? json)
		{
			const string __id = "buildWithJson.(Lcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null json is passed as a Java null; otherwise it must be a Java.Lang.Object so
				// it can supply its Handle.
				__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps json, and so the handle just sent, alive until the Java call has returned.
				GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public override unsafe bool Equals (global::Java.Lang.Object? other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : other.Handle);
				// Equality is decided by Java equals on this profile; a null other is sent as a
				// Java null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			// Comes from Java hashCode, the counterpart of the Java equals that Equals uses.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/class[@name='PrivacyProfile']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? ToJson ()
		{
			const string __id = "toJson.()Lcom/valnolor/core/json/internal/JsonObjectApi;";
			// Nonvirtual call to toJson; the result is resolved as an IJsonObjectApi peer that
			// takes ownership of the returned local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
