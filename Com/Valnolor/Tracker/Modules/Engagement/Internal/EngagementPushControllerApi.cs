/*
 * Binds a Java interface that drives push handling in the engagement module. It supplies an
 * Android Context and accepts string and boolean inputs: an opened push, an on/off switch and a
 * push token. Each member carries a Register attribute that names its Java method and JNI
 * signature. A managed implementation is therefore exposed to Java under those names, and a Java
 * implementation is reached from managed code through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Modules.Engagement.Internal;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementPushControllerApi']"
[global::Android.Runtime.Register ("com/valnolor/tracker/modules/engagement/internal/EngagementPushControllerApi", "", "Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApiInvoker")]
public interface IEngagementPushControllerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementPushControllerApi']/method[@name='getContext' and count(parameter)=0]"
	global::Android.Content.Context? Context {
		// getContext has signature ()Landroid/content/Context; and has no setter, so the context
		// can only be read through this interface. The result is nullable and must be checked
		// before use. The three methods below take plain strings and a boolean rather than the
		// context.
		[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApiInvoker, PridaTix")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementPushControllerApi']/method[@name='handlePushOpen' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("handlePushOpen", "(Ljava/lang/String;)V", "GetHandlePushOpen_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApiInvoker, PridaTix")]
	void HandlePushOpen (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementPushControllerApi']/method[@name='setPushEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register ("setPushEnabled", "(Z)V", "GetSetPushEnabled_ZHandler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApiInvoker, PridaTix")]
	void SetPushEnabled (bool p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.modules.engagement.internal']/interface[@name='EngagementPushControllerApi']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Modules.Engagement.Internal.IEngagementPushControllerApiInvoker, PridaTix")]
	void SetPushToken (string p0);
}
