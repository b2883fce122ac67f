namespace Com.Valnolor.Core.Profile.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']"
	[global::Android.Runtime.Register ("com/valnolor/core/profile/internal/ProfileApi", "", "Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker")]
	public interface IProfileApi : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Reports state at the moment of the call. Use WaitUntilLoaded or Load with a listener to
		/// wait for loading instead of polling this.
		/// </summary>
		bool IsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']/method[@name='isLoaded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLoaded", "()Z", "GetIsLoadedHandler:Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker, PridaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']/method[@name='load' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.profile.internal.ProfileLoadedListener']]"
		[global::Android.Runtime.Register ("load", "(Lcom/valnolor/core/profile/internal/ProfileLoadedListener;)V", "GetLoad_Lcom_valnolor_core_profile_internal_ProfileLoadedListener_Handler:Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker, PridaTix")]
		void Load (global::Com.Valnolor.Core.Profile.Internal.IProfileLoadedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker, PridaTix")]
		void Shutdown (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']/method[@name='waitUntilLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitUntilLoaded", "()V", "GetWaitUntilLoadedHandler:Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker, PridaTix")]
		void WaitUntilLoaded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileApi']/method[@name='waitUntilLoaded' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("waitUntilLoaded", "(J)V", "GetWaitUntilLoaded_JHandler:Com.Valnolor.Core.Profile.Internal.IProfileApiInvoker, PridaTix")]
		void WaitUntilLoaded (long p0);
	}
}
