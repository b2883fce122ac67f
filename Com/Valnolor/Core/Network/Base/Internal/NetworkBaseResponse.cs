/*
 * Exposes the Java NetworkBaseResponse class to managed code as an abstract base that implements
 * INetworkBaseResponseApi. Each property getter calls the Java getter non-virtually through one
 * shared peer member table, so the NetworkBaseResponse implementation runs even when the Java
 * object is a subclass that overrides it. The peer members, threshold class and threshold type all
 * come from that static table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Base.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']"
	[global::Android.Runtime.Register ("com/valnolor/core/network/base/internal/NetworkBaseResponse", DoNotGenerateAcw=true)]
	public abstract partial class NetworkBaseResponse : global::Java.Lang.Object, global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApi {
		/// <summary>
		/// Per-type table that resolves and caches the Java class and the method IDs used by every
		/// getter below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/base/internal/NetworkBaseResponse", typeof (NetworkBaseResponse));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected NetworkBaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe long DurationMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']/method[@name='getDurationMillis']"
			[Register ("getDurationMillis", "()J", "")]
			get {
				// The key is the Java method name joined to its JNI descriptor; it must match the
				// Register attribute above or the lookup fails.
				const string __id = "getDurationMillis.()J";
				// Nonvirtual invocation binds to NetworkBaseResponse's own method body, not an
				// override in a Java subclass; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool IsRetryAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']/method[@name='isRetryAllowed']"
			[Register ("isRetryAllowed", "()Z", "")]
			get {
				const string __id = "isRetryAllowed.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']/method[@name='isSuccess']"
			[Register ("isSuccess", "()Z", "")]
			get {
				const string __id = "isSuccess.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Log {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']/method[@name='getLog']"
			[Register ("getLog", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
			get {
				const string __id = "getLog.()Lcom/valnolor/core/json/internal/JsonObjectApi;";
				// The local reference returned here is taken over by GetObject below via
				// TransferLocalRef, so the wrapper frees it instead of leaving it open.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe long RetryDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.base.internal']/class[@name='NetworkBaseResponse']/method[@name='getRetryDelayMillis']"
			[Register ("getRetryDelayMillis", "()J", "")]
			get {
				const string __id = "getRetryDelayMillis.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
	}
}
