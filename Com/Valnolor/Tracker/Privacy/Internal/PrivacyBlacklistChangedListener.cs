using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Privacy.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyBlacklistChangedListener']"
[global::Android.Runtime.Register ("com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener", "", "Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListenerInvoker")]
public interface IPrivacyBlacklistChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyBlacklistChangedListener']/method[@name='onPrivacyBlacklistChanged' and count(parameter)=0]"
	[Register ("onPrivacyBlacklistChanged", "()V", "GetOnPrivacyBlacklistChangedHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListenerInvoker, PridaTix")]
	void OnPrivacyBlacklistChanged ();
}
