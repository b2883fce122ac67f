namespace Com.Valnolor.Core.Profile.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileLoadedListener']"
	[global::Android.Runtime.Register ("com/valnolor/core/profile/internal/ProfileLoadedListener", "", "Com.Valnolor.Core.Profile.Internal.IProfileLoadedListenerInvoker")]
	public interface IProfileLoadedListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.profile.internal']/interface[@name='ProfileLoadedListener']/method[@name='onProfileLoaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onProfileLoaded", "()V", "GetOnProfileLoadedHandler:Com.Valnolor.Core.Profile.Internal.IProfileLoadedListenerInvoker, PridaTix")]
		void OnProfileLoaded ();
	}
}
