/*
 * Gives managed code a typed view of the Java NetworkResponse class, which extends
 * NetworkBaseResponse. Its one member of its own, Data, makes a nonvirtual JNI call to getData on
 * the wrapped object and wraps the returned JSON element reference. Instances come only from
 * existing Java references through the internal constructor; no Java constructor is exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Network.Internal {

	[global::Android.Runtime.Register ("com/valnolor/core/network/internal/NetworkResponse", DoNotGenerateAcw=true)]
	public sealed class NetworkResponse : global::Com.Valnolor.Core.Network.Base.Internal.NetworkBaseResponse, global::Com.Valnolor.Core.Network.Internal.INetworkResponseApi, global::Com.Valnolor.Core.Network.Base.Internal.INetworkBaseResponseApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/network/internal/NetworkResponse", typeof (NetworkResponse));

		/// <summary>
		/// Java class handle taken from the peer metadata; new hides the inherited member, so
		/// lookups through this type name this class.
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
		/// Adopts or copies the existing reference according to transfer; no Java object is created
		/// here.
		/// </summary>
		internal NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.network.internal']/class[@name='NetworkResponse']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
			get {
				const string __id = "getData.()Lcom/valnolor/core/json/internal/JsonElementApi;";
				// The nonvirtual call runs getData exactly as declared on this Java class; the
				// null argument pointer fits the no-argument descriptor.
				JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? __ret;
				// TransferLocalRef makes the new peer the owner of the returned reference; a null
				// Java result yields a null Data.
				__ret = Java.Lang.Object.GetObject<Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

	}
}
