/*
 * Exposes a Java result object's success flag, retry permission and retry delay as read-only
 * properties. Each property makes a nonvirtual JNI call to the matching Java getter on the wrapped
 * instance and returns the primitive unchanged. New results come from four static factories:
 * success, failure, failure with retry, and failure with retry after a given delay. The factories
 * call Java static methods and wrap the returned interface reference. Managed code cannot build
 * one directly, since the only constructor is internal and just adopts an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Internal {
	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkValidateResult", DoNotGenerateAcw=true)]
	public sealed class NetworkValidateResult : global::Java.Lang.Object, global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/internal/NetworkValidateResult", typeof (NetworkValidateResult));

		/// <summary>
		/// Java class handle from the peer metadata; the static factories below are invoked on this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java instance; transfer decides whether the reference is adopted or
		/// copied.
		/// </summary>
		internal NetworkValidateResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe bool IsRetryAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='isRetryAllowed' and count(parameter)=0]"
			[Register ("isRetryAllowed", "()Z", "")]
			get {
				// The call key joins name and descriptor; ()Z means no arguments and a Java
				// boolean result, which arrives as bool.
				const string __id = "isRetryAllowed.()Z";
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		public unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "")]
			get {
				// Same pattern as IsRetryAllowed, reading the Java isSuccess flag through a
				// nonvirtual call.
				const string __id = "isSuccess.()Z";
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __ret;
			}
		}

		public unsafe long RetryDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='getRetryDelayMillis' and count(parameter)=0]"
			[Register ("getRetryDelayMillis", "()J", "")]
			get {
				// ()J returns a Java long, read as Int64 and passed through without conversion or
				// range check.
				const string __id = "getRetryDelayMillis.()J";
				long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='buildFailure' and count(parameter)=0]"
		[Register ("buildFailure", "()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? BuildFailure ()
		{
			// Static, no-argument call; TransferLocalRef gives the new peer ownership of the
			// returned reference, and a null Java result yields null.
			const string __id = "buildFailure.()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;";
			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? __retval = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='buildFailureWithRetry' and count(parameter)=0]"
		[Register ("buildFailureWithRetry", "()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? BuildFailureWithRetry ()
		{
			// No delay is passed, so any delay carried by the result is whatever the Java factory
			// sets.
			const string __id = "buildFailureWithRetry.()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;";
			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? __retval = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='buildFailureWithRetry' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("buildFailureWithRetry", "(J)Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? BuildFailureWithRetry (long retryDelayMillis)
		{
			// The (J) descriptor selects the long overload of the same Java method; the two
			// BuildFailureWithRetry overloads differ only in this key.
			const string __id = "buildFailureWithRetry.(J)Lcom/valnolor/core/network/internal/NetworkValidateResultApi;";
			try {
				// The delay goes through as one 64-bit argument with no check here. For example,
				// 1500 reaches Java as 1500, and a negative value is passed on as is.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (retryDelayMillis);
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? __retval = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkValidateResult']/method[@name='buildSuccess' and count(parameter)=0]"
		[Register ("buildSuccess", "()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? BuildSuccess ()
		{
			// Static, no-argument call for the success case; the returned reference is adopted by
			// the wrapper in the same way as the failure factories.
			const string __id = "buildSuccess.()Lcom/valnolor/core/network/internal/NetworkValidateResultApi;";
			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi? __retval = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Network.Internal.INetworkValidateResultApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
			}
		}

	}
}
