/*
 * Binds a Java interface holding the profile's session-window values to C#. Each accessor is
 * registered to a Java method and dispatches through a handler on IProfileSessionApiInvoker.
 * Counts and times cross as 64-bit longs (J), except WindowStateActiveCount, which is a 32-bit int
 * (I). The pause flag crosses as Z and the pause payload as a Java PayloadApi object. Load and
 * Shutdown(bool) come from IProfileSubApi.
 */
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for session values of profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileSessionApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileSessionApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker")]
	public interface IProfileSessionApi : global::Com.Valnolor.Tracker.Profile.Internal.IProfileSubApi {

		/// <summary>
		/// This uses the same Java PayloadApi type as IProfileInstallApi.Payload. The handler names
		/// differ because the connectors target different invoker types.
		/// </summary>
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadApi PausePayload {
			/// <java-name>
			/// getPausePayload
			/// </java-name>
			[Register ("getPausePayload", "()Lcom/valnolor/tracker/payload/internal/PayloadApi;", "GetGetPausePayloadHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setPausePayload
			/// </java-name>
			[Register ("setPausePayload", "(Lcom/valnolor/tracker/payload/internal/PayloadApi;)V", "GetSetPausePayload_Lcom_valnolor_tracker_payload_internal_PayloadApi_Handler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is a 64-bit window counter (J), so it can hold values that WindowStateActiveCount,
		/// an int, cannot.
		/// </summary>
		long WindowCount {
			/// <java-name>
			/// getWindowCount
			/// </java-name>
			[Register ("getWindowCount", "()J", "GetGetWindowCountHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setWindowCount
			/// </java-name>
			[Register ("setWindowCount", "(J)V", "GetSetWindowCount_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// The getter is registered as isWindowPauseSent and the C# name drops "Is". Both reading
		/// and writing are bound.
		/// </summary>
		bool WindowPauseSent {
			/// <java-name>
			/// isWindowPauseSent
			/// </java-name>
			[Register ("isWindowPauseSent", "()Z", "GetIsWindowPauseSentHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setWindowPauseSent
			/// </java-name>
			[Register ("setWindowPauseSent", "(Z)V", "GetSetWindowPauseSent_ZHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is a 64-bit millisecond value (J) with its own setter handler,
		/// GetSetWindowStartTimeMillis_JHandler.
		/// </summary>
		long WindowStartTimeMillis {
			/// <java-name>
			/// getWindowStartTimeMillis
			/// </java-name>
			[Register ("getWindowStartTimeMillis", "()J", "GetGetWindowStartTimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setWindowStartTimeMillis
			/// </java-name>
			[Register ("setWindowStartTimeMillis", "(J)V", "GetSetWindowStartTimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}

		int WindowStateActiveCount {
			/// <java-name>
			/// getWindowStateActiveCount
			/// </java-name>
			[Register ("getWindowStateActiveCount", "()I", "GetGetWindowStateActiveCountHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setWindowStateActiveCount
			/// </java-name>
			[Register ("setWindowStateActiveCount", "(I)V", "GetSetWindowStateActiveCount_IHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}

		/// <summary>
		/// This is another 64-bit millisecond value (J). Keep it separate from
		/// WindowStartTimeMillis, since each has its own Java accessor pair.
		/// </summary>
		long WindowUptimeMillis {
			/// <java-name>
			/// getWindowUptimeMillis
			/// </java-name>
			[Register ("getWindowUptimeMillis", "()J", "GetGetWindowUptimeMillisHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] get;
			/// <java-name>
			/// setWindowUptimeMillis
			/// </java-name>
			[Register ("setWindowUptimeMillis", "(J)V", "GetSetWindowUptimeMillis_JHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApiInvoker, PridaTix")] set;
		}
	}
}
