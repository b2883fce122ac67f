using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Profile.Internal {
	/// <summary>
	/// <para>Interace for connecting to the profile.</para>
	/// <para>This is considered internal to the SDK and should not be called directly.</para>
	/// </summary>
	/// <java-name>
	/// com/valnolor/tracker/profile/internal/ProfileApi
	/// </java-name>
	[Register ("com/valnolor/tracker/profile/internal/ProfileApi", "", "Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker")]
	public interface IProfileApi : global::Com.Valnolor.Core.Profile.Internal.IProfileApi, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// clickQueue
		/// </java-name>
		[Register ("clickQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetClickQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi ClickQueue ();

		/// <java-name>
		/// engagement
		/// </java-name>
		[Register ("engagement", "()Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;", "GetEngagementHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi Engagement ();

		/// <java-name>
		/// eventQueue
		/// </java-name>
		[Register ("eventQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetEventQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi EventQueue ();

		/// <java-name>
		/// identityLinkQueue
		/// </java-name>
		[Register ("identityLinkQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetIdentityLinkQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi IdentityLinkQueue ();

		/// <java-name>
		/// init
		/// </java-name>
		[Register ("init", "()Lcom/valnolor/tracker/profile/internal/ProfileInitApi;", "GetInitHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Profile.Internal.IProfileInitApi Init ();

		/// <java-name>
		/// install
		/// </java-name>
		[Register ("install", "()Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;", "GetInstallHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi Install ();

		/// <java-name>
		/// main
		/// </java-name>
		[Register ("main", "()Lcom/valnolor/tracker/profile/internal/ProfileMainApi;", "GetMainHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi Main ();

		/// <java-name>
		/// session
		/// </java-name>
		[Register ("session", "()Lcom/valnolor/tracker/profile/internal/ProfileSessionApi;", "GetSessionHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi Session ();

		/// <java-name>
		/// sessionQueue
		/// </java-name>
		[Register ("sessionQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetSessionQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi SessionQueue ();

		/// <java-name>
		/// tokenQueue
		/// </java-name>
		[Register ("tokenQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetTokenQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi TokenQueue ();

		/// <java-name>
		/// updateQueue
		/// </java-name>
		[Register ("updateQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "GetUpdateQueueHandler:Com.Valnolor.Tracker.Profile.Internal.IProfileApiInvoker, PridaTix")]
		global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi UpdateQueue ();
	}
}
