/*
 * Binds a Java interface that manages privacy profiles and exposes key and payload-type
 * blacklists. Profiles come in through SetInitProfiles, which takes a nullable list of
 * IPrivacyProfileApi, and through AddUserProfile, which takes one profile. SetProfileEnabled
 * switches a profile on or off by a nullable string. Listeners implementing
 * IPrivacyBlacklistChangedListener are added and removed by reference. Their callback takes no
 * arguments, so a listener learns only that a change happened and must read KeyBlacklist or
 * PayloadBlacklist again to see it. Shutdown takes no arguments.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Privacy.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/privacy/internal/PrivacyProfileManagerApi", "", "Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker")]
public interface IPrivacyProfileManagerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='getKeyBlacklist' and count(parameter)=0]"
	System.Collections.Generic.IList<string>? KeyBlacklist {
		// This reads getKeyBlacklist through the untyped signature ()Ljava/util/List; as a
		// nullable IList<string>. IPrivacyProfileApi has the same Java name and signature, so a
		// single profile and the manager both hand back keys in the same form.
		[Register ("getKeyBlacklist", "()Ljava/util/List;", "GetGetKeyBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='getPayloadBlacklist' and count(parameter)=0]"
	System.Collections.Generic.IList<Com.Valnolor.Tracker.Payload.Internal.PayloadType>? PayloadBlacklist {
		// This is a nullable list of PayloadType from getPayloadBlacklist, read again on each
		// access. After an OnPrivacyBlacklistChanged callback the result can differ from an
		// earlier read, so any cached copy should be refreshed when that callback fires.
		[Register ("getPayloadBlacklist", "()Ljava/util/List;", "GetGetPayloadBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='addBlacklistChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.privacy.internal.PrivacyBlacklistChangedListener']]"
	[Register ("addBlacklistChangedListener", "(Lcom/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener;)V", "GetAddBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_Handler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void AddBlacklistChangedListener (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='addUserProfile' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.privacy.internal.PrivacyProfileApi']]"
	[Register ("addUserProfile", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", "GetAddUserProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void AddUserProfile (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='removeBlacklistChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.privacy.internal.PrivacyBlacklistChangedListener']]"
	[Register ("removeBlacklistChangedListener", "(Lcom/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener;)V", "GetRemoveBlacklistChangedListener_Lcom_valnolor_tracker_privacy_internal_PrivacyBlacklistChangedListener_Handler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void RemoveBlacklistChangedListener (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='setInitProfiles' and count(parameter)=1 and parameter[1][@type='java.util.List'&lt;com.valnolor.tracker.privacy.internal.PrivacyProfileApi>]]"
	[Register ("setInitProfiles", "(Ljava/util/List;)V", "GetSetInitProfiles_Ljava_util_List_Handler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void SetInitProfiles (System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='setProfileEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
	[Register ("setProfileEnabled", "(Ljava/lang/String;Z)V", "GetSetProfileEnabled_Ljava_lang_String_ZHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void SetProfileEnabled (string? p0, bool p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileManagerApi']/method[@name='shutdown' and count(parameter)=0]"
	[Register ("shutdown", "()V", "GetShutdownHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileManagerApiInvoker, PridaTix")]
	void Shutdown ();
}
