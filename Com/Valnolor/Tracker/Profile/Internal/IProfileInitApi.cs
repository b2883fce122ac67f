using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for init values of profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileInitApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileInitApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker")]
	public interface IProfileInitApi : global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {

		/// <summary>
		/// The getter is registered as isReady and the setter as setReady. Only the C# property
		/// name may change; both Java names are fixed by the Java interface.
		/// </summary>
		bool Ready {
			/// <java-name>
			/// isReady
			/// </java-name>
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setReady
			/// </java-name>
			[Register ("setReady", "(Z)V", "GetSetReady_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is a 64-bit millisecond value (JNI J). It is a separate field from SentTimeMillis
		/// below, and each maps to its own Java getter and setter pair.
		/// </summary>
		long ReceivedTimeMillis {
			/// <java-name>
			/// getReceivedTimeMillis
			/// </java-name>
			[Register ("getReceivedTimeMillis", "()J", "GetGetReceivedTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setReceivedTimeMillis
			/// </java-name>
			[Register ("setReceivedTimeMillis", "(J)V", "GetSetReceivedTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The getter and setter pass an InitResponseApi peer from the tracker init package. The
		/// Java type in the signature must match the Java interface, or the binding resolves to no
		/// method.
		/// </summary>
		global::Com.Valnolor.Tracker.Init.Internal.IInitResponseApi Response {
			/// <java-name>
			/// getResponse
			/// </java-name>
			[Register ("getResponse", "()Lcom/valnolor/tracker/init/internal/InitResponseApi;", "GetGetResponseHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setResponse
			/// </java-name>
			[Register ("setResponse", "(Lcom/valnolor/tracker/init/internal/InitResponseApi;)V", "GetSetResponse_Lcom_valnolor_tracker_init_internal_InitResponseApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The Java name getSentTimeMillis also appears on ProfileInstallApi. Each registration is
		/// resolved on its own declaring interface, so the two properties do not clash.
		/// </summary>
		long SentTimeMillis {
			/// <java-name>
			/// getSentTimeMillis
			/// </java-name>
			[Register ("getSentTimeMillis", "()J", "GetGetSentTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setSentTimeMillis
			/// </java-name>
			[Register ("setSentTimeMillis", "(J)V", "GetSetSentTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileInitApiInvoker, PridaTix")] set;
		}
	}
}
