/*
 * Declares C# interfaces that let managed code call objects of a Java tracking library through
 * JNI, or be called back by them. Each [Register] attribute pairs a C# member with a Java method
 * name and a JNI signature, such as "()Z" for a boolean getter. Attribution can be read in two
 * ways. IAttributionControllerApi exposes it directly through its Attribution property, or
 * RetrieveAttribution passes it to an IRetrievedAttributionListener whose callback receives an
 * IAttributionApi. IMutableStateApi holds ad-tracking, sleep, identity and privacy-profile state,
 * and pairs each observable value with add and remove methods for a listener interface declared
 * here. ISdkVersionApi carries version strings, and the data-point interfaces describe keyed
 * values and a collector whose instance variant adds setters on top of an eight-argument
 * RetrieveDataPoints.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Valnolor.Core.Identity.Internal;
using Com.Valnolor.Core.Json.Internal;
using Com.Valnolor.Tracker.Attribution;
using Com.Valnolor.Tracker.Attribution.Internal;
using Com.Valnolor.Tracker.Controller.Internal;
using Com.Valnolor.Tracker.Datapoint.Internal;
using Java.Interop;
using Java.Lang;
using Org.Json;

namespace Com.Valnolor.Tracker.Attribution
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']"
    [Register ("com/valnolor/tracker/attribution/AttributionApi", "", "Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker")]
    public interface IAttributionApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

        /// <summary>
        /// Maps to the Java method isAttributed with JNI signature "()Z", so the value crosses JNI
        /// as a primitive boolean and can never arrive as null. Every interface here extends
        /// IJavaObject and IJavaPeerable, so a C# class that implements one must be a Java peer,
        /// which in practice means deriving from Java.Lang.Object. The third [Register] argument
        /// names the Invoker handler that Java uses to reach such a managed implementation.
        /// IAttributionResponseApi declares a getter with the same Java name but binds it through
        /// its own Invoker type.
        /// </summary>
        bool IsAttributed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']/method[@name='isAttributed' and count(parameter)=0]"
            [Register ("isAttributed", "()Z", "GetIsAttributedHandler:Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Bound to the Java method isFirstInstall, also with signature "()Z". The [Register]
        /// attribute sits on the accessor rather than on the property because Java sees only a
        /// getter method. Adding a setter would need a second Java method with its own attribute,
        /// the way AppLimitAdTracking in IMutableStateApi pairs isAppLimitAdTracking with
        /// setAppLimitAdTracking.
        /// </summary>
        bool IsFirstInstall {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']/method[@name='isFirstInstall' and count(parameter)=0]"
            [Register ("isFirstInstall", "()Z", "GetIsFirstInstallHandler:Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Bound to the Java method isRetrieved with signature "()Z". IsAttributed, IsFirstInstall
        /// and this flag are three separate Java methods, so reading all three costs three JNI
        /// calls. Each read goes to the Java object at the moment it is made.
        /// </summary>
        bool IsRetrieved {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']/method[@name='isRetrieved' and count(parameter)=0]"
            [Register ("isRetrieved", "()Z", "GetIsRetrievedHandler:Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Returns an org.json JSONObject through the signature "()Lorg/json/JSONObject;".
        /// IAttributionResponseApi.Raw is bound to the same Java name getRaw but returns the
        /// library's IJsonObjectApi type, so one Raw cannot be assigned to the other without
        /// conversion. ToJson on this interface also returns IJsonObjectApi, not JSONObject. A Java
        /// null from getRaw surfaces here as a C# null.
        /// </summary>
        global::Org.Json.JSONObject Raw {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']/method[@name='getRaw' and count(parameter)=0]"
            [Register ("getRaw", "()Lorg/json/JSONObject;", "GetGetRawHandler:Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker, PridaTix")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='AttributionApi']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Attribution.IAttributionApiInvoker, PridaTix")]
        global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

    }
}

namespace Com.Valnolor.Tracker.Attribution
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='RetrievedAttributionListener']"
    [Register ("com/valnolor/tracker/attribution/RetrievedAttributionListener", "", "Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListenerInvoker")]
    public interface IRetrievedAttributionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution']/interface[@name='RetrievedAttributionListener']/method[@name='onRetrievedAttribution' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.attribution.AttributionApi']]"
        [Register ("onRetrievedAttribution", "(Lcom/valnolor/tracker/attribution/AttributionApi;)V", "GetOnRetrievedAttribution_Lcom_valnolor_tracker_attribution_AttributionApi_Handler:Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListenerInvoker, PridaTix")]
        void OnRetrievedAttribution (global::Com.Valnolor.Tracker.Attribution.IAttributionApi p0);

    }
}

namespace Com.Valnolor.Tracker.Attribution.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionControllerApi']"
	[Register ("com/valnolor/tracker/attribution/internal/AttributionControllerApi", "", "Com.Valnolor.Tracker.Attribution.Internal.IAttributionControllerApiInvoker")]
	public interface IAttributionControllerApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Synchronous read through Java getAttribution. It returns the same IAttributionApi type
		/// that RetrieveAttribution later passes to
		/// IRetrievedAttributionListener.OnRetrievedAttribution. A caller therefore has two routes
		/// to one result type: this getter, which returns at once with whatever getAttribution
		/// yields, possibly null, or the listener, which receives its value inside the callback.
		/// Code written against either route can share handling of IAttributionApi.
		/// </summary>
		global::Com.Valnolor.Tracker.Attribution.IAttributionApi Attribution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionControllerApi']/method[@name='getAttribution' and count(parameter)=0]"
			[Register ("getAttribution", "()Lcom/valnolor/tracker/attribution/AttributionApi;", "GetGetAttributionHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionControllerApiInvoker, PridaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionControllerApi']/method[@name='retrieveAttribution' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.attribution.RetrievedAttributionListener']]"
		[Register ("retrieveAttribution", "(Lcom/valnolor/tracker/attribution/RetrievedAttributionListener;)V", "GetRetrieveAttribution_Lcom_valnolor_tracker_attribution_RetrievedAttributionListener_Handler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionControllerApiInvoker, PridaTix")]
		void RetrieveAttribution (global::Com.Valnolor.Tracker.Attribution.IRetrievedAttributionListener p0);

	}
}

namespace Com.Valnolor.Tracker.Attribution.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']"
	[Register ("com/valnolor/tracker/attribution/internal/AttributionResponseApi", "", "Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker")]
	public interface IAttributionResponseApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Bound to Java getDeviceId, which returns a java.lang.String marshalled to a C# string. A
		/// Java null arrives as null, not as an empty string, so callers must check for both.
		/// IDataPointCollectionInstanceApi.SetDeviceId takes the same JNI string type, so a value
		/// read here can be passed there without conversion.
		/// </summary>
		string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Same Java name and "()Z" signature as IAttributionApi.IsAttributed, but the connector
		/// string routes it through IAttributionResponseApiInvoker. A managed class implementing
		/// both interfaces therefore needs one C# property that satisfies both declarations. Java
		/// dispatches to it by method name and signature, whichever interface the call came
		/// through.
		/// </summary>
		bool IsAttributed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='isAttributed' and count(parameter)=0]"
			[Register ("isAttributed", "()Z", "GetIsAttributedHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Primitive boolean from Java isFirstInstall, matching the flag of the same name on
		/// IAttributionApi. The response exposes this flag directly and also exposes an
		/// IAttributionApi through Result, which has its own IsFirstInstall. This interface does
		/// not state that the two must agree, so code that reads both should not assume they do.
		/// </summary>
		bool IsFirstInstall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='isFirstInstall' and count(parameter)=0]"
			[Register ("isFirstInstall", "()Z", "GetIsFirstInstallHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound to Java isRetrieved with signature "()Z". Its companion RetrievedTimeMillis is a
		/// separate call. A caller that wants both values makes two JNI calls, and this interface
		/// gives no way to read them together.
		/// </summary>
		bool IsRetrieved {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='isRetrieved' and count(parameter)=0]"
			[Register ("isRetrieved", "()Z", "GetIsRetrievedHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns IJsonObjectApi through the signature
		/// "()Lcom/valnolor/core/json/internal/JsonObjectApi;". IAttributionApi.Raw instead returns
		/// org.json JSONObject for the same Java method name getRaw. ToJson on this interface
		/// returns the same IJsonObjectApi type as this getter, so both can be handled by one code
		/// path. The interface itself does not say how those two results relate.
		/// </summary>
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Raw {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='getRaw' and count(parameter)=0]"
			[Register ("getRaw", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetRawHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound to Java getResult, returning the IAttributionApi type that controller and listener
		/// code also use. A response can therefore be reduced to the same type that
		/// IAttributionControllerApi.Attribution returns. A Java null return arrives as a C# null
		/// reference, not as an empty attribution object.
		/// </summary>
		global::Com.Valnolor.Tracker.Attribution.IAttributionApi Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Lcom/valnolor/tracker/attribution/AttributionApi;", "GetGetResultHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The JNI code "J" is a 64-bit Java long, which matches the C# long exactly, so no
		/// narrowing happens at the boundary. Copying the value into an int would overflow once it
		/// passes 2,147,483,647. Counted in milliseconds, that limit is about 24.8 days from
		/// whatever origin the value uses, which is why the value should stay in a long.
		/// </summary>
		long RetrievedTimeMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='getRetrievedTimeMillis' and count(parameter)=0]"
			[Register ("getRetrievedTimeMillis", "()J", "GetGetRetrievedTimeMillisHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.attribution.internal']/interface[@name='AttributionResponseApi']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Attribution.Internal.IAttributionResponseApiInvoker, PridaTix")]
		global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson ();

	}

}

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='AppLimitAdTrackingChangedListener']"
	[Register ("com/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener", "", "Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListenerInvoker")]
	public partial interface IAppLimitAdTrackingChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='AppLimitAdTrackingChangedListener']/method[@name='onAppLimitAdTrackingChangedListener' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAppLimitAdTrackingChangedListener", "(Z)V", "GetOnAppLimitAdTrackingChangedListener_ZHandler:Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListenerInvoker, PridaTix")]
		void OnAppLimitAdTrackingChangedListener (bool p0);

	}

}

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']"
	[Register ("com/valnolor/tracker/controller/internal/MutableStateApi", "", "Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker")]
	public interface IMutableStateApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The get and set accessors bind to two Java methods, isAppLimitAdTracking "()Z" and
		/// setAppLimitAdTracking "(Z)V", so the setter always passes a primitive true or false.
		/// IDataPointCollectionInstanceApi.SetAppLimitAdTracking instead takes a boxed
		/// java.lang.Boolean, "(Ljava/lang/Boolean;)V", which can be null. Moving a value from here
		/// to there therefore needs boxing, for example Java.Lang.Boolean.ValueOf(true). Change
		/// notification comes from the AddAppLimitAdTrackingChangedListener and
		/// RemoveAppLimitAdTrackingChangedListener pair, whose listener callback receives a bool.
		/// </summary>
		bool AppLimitAdTracking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='isAppLimitAdTracking' and count(parameter)=0]"
			[Register ("isAppLimitAdTracking", "()Z", "GetIsAppLimitAdTrackingHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='setAppLimitAdTracking' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAppLimitAdTracking", "(Z)V", "GetSetAppLimitAdTracking_ZHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			set;
		}

		/// <summary>
		/// Getter-only binding of Java getCustomDeviceIdentifiers, returning IIdentityApi.
		/// IDataPointCollectionInstanceApi.SetCustomDeviceIdentifiers takes an IJsonObjectApi
		/// instead. Handing state from this interface to a collector therefore needs a conversion
		/// between the two types, and no method on these interfaces performs it. Nothing here
		/// assigns this property, so any change happens on the Java side.
		/// </summary>
		global::Com.Valnolor.Core.Identity.Internal.IIdentityApi CustomDeviceIdentifiers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='getCustomDeviceIdentifiers' and count(parameter)=0]"
			[Register ("getCustomDeviceIdentifiers", "()Lcom/valnolor/core/identity/internal/IdentityApi;", "GetGetCustomDeviceIdentifiersHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns IIdentityApi from Java getIdentityLink, with no setter declared.
		/// IDataPointCollectionInstanceApi.SetIdentityLink expects an IJsonObjectApi, not this
		/// type. As with CustomDeviceIdentifiers, a value read here cannot be passed to the
		/// collector as it stands.
		/// </summary>
		global::Com.Valnolor.Core.Identity.Internal.IIdentityApi IdentityLink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='getIdentityLink' and count(parameter)=0]"
			[Register ("getIdentityLink", "()Lcom/valnolor/core/identity/internal/IdentityApi;", "GetGetIdentityLinkHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// A separate "()Z" getter bound to isAppLimitAdTrackingSet. The AppLimitAdTracking getter
		/// returns a primitive boolean, and a primitive alone cannot express that no value has been
		/// chosen. This getter is the second flag the interface offers beside it, so code that must
		/// tell an explicit false from an absent value needs to read both.
		/// </summary>
		bool IsAppLimitAdTrackingSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='isAppLimitAdTrackingSet' and count(parameter)=0]"
			[Register ("isAppLimitAdTrackingSet", "()Z", "GetIsAppLimitAdTrackingSetHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Read-only binding of isInstantAppDeeplinkPersisted. The only member that names this
		/// state is MarkInstantAppDeeplinkPersisted, which takes no argument and so cannot pass
		/// false. Through these interfaces the flag can be set but not cleared, apart from whatever
		/// the Java side does in Reset.
		/// </summary>
		bool IsInstantAppDeeplinkPersisted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='isInstantAppDeeplinkPersisted' and count(parameter)=0]"
			[Register ("isInstantAppDeeplinkPersisted", "()Z", "GetIsInstantAppDeeplinkPersistedHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound to isSleepSet with signature "()Z", paired with the Sleep property in the same way
		/// that IsAppLimitAdTrackingSet pairs with AppLimitAdTracking. A false from Sleep means
		/// little on its own without this flag. Changes to Sleep are reported through the
		/// ISleepChangedListener added with AddSleepChangedListener.
		/// </summary>
		bool IsSleepSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='isSleepSet' and count(parameter)=0]"
			[Register ("isSleepSet", "()Z", "GetIsSleepSetHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Java getPrivacyProfileStatusMap returns a raw java.util.Map, and type erasure removes
		/// its generic parameters at the JNI level. The string keys and Java.Lang.Boolean values
		/// are therefore the binding's declared types, not something JNI checks. Values are boxed
		/// Java Booleans, which can be null, unlike the primitive bool taken by
		/// SetPrivacyProfileStatus(string, bool) and reported by
		/// IPrivacyProfileListener.OnPrivacyProfileStatusChanged. For example, a caller reading the
		/// entry for a key must test the Java.Lang.Boolean for null before calling BooleanValue on
		/// it.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Boolean> PrivacyProfileStatusMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='getPrivacyProfileStatusMap' and count(parameter)=0]"
			[Register ("getPrivacyProfileStatusMap", "()Ljava/util/Map;", "GetGetPrivacyProfileStatusMapHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Bound to Java getPrivacyProfiles, whose raw java.util.List signature
		/// "()Ljava/util/List;" carries no element type. The IPrivacyProfileApi element type comes
		/// from the binding, not from JNI. Profiles are added through CreatePrivacyProfile, which
		/// takes the same element type, and IPrivacyProfileListener.OnPrivacyProfileCreated
		/// receives that type as well.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi> PrivacyProfiles {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='getPrivacyProfiles' and count(parameter)=0]"
			[Register ("getPrivacyProfiles", "()Ljava/util/List;", "GetGetPrivacyProfilesHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The get and set accessors bind to isSleep "()Z" and setSleep "(Z)V", each a separate JNI
		/// call. The setter takes a primitive boolean, so clearing back to the state that
		/// IsSleepSet reports as false cannot be done through this property. Listeners registered
		/// with AddSleepChangedListener receive a bool in OnSleepChanged, and
		/// RemoveSleepChangedListener takes the same listener type so the listener can be
		/// unregistered.
		/// </summary>
		bool Sleep {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='isSleep' and count(parameter)=0]"
			[Register ("isSleep", "()Z", "GetIsSleepHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='setSleep' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSleep", "(Z)V", "GetSetSleep_ZHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='addAppLimitAdTrackingChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.AppLimitAdTrackingChangedListener']]"
		[Register ("addAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", "GetAddAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void AddAppLimitAdTrackingChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='addPrivacyProfileListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.PrivacyProfileListener']]"
		[Register ("addPrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", "GetAddPrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void AddPrivacyProfileListener (global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='addSleepChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.SleepChangedListener']]"
		[Register ("addSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", "GetAddSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void AddSleepChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='createPrivacyProfile' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.privacy.internal.PrivacyProfileApi']]"
		[Register ("createPrivacyProfile", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", "GetCreatePrivacyProfile_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void CreatePrivacyProfile (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='markInstantAppDeeplinkPersisted' and count(parameter)=0]"
		[Register ("markInstantAppDeeplinkPersisted", "()V", "GetMarkInstantAppDeeplinkPersistedHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void MarkInstantAppDeeplinkPersisted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='removeAppLimitAdTrackingChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.AppLimitAdTrackingChangedListener']]"
		[Register ("removeAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", "GetRemoveAppLimitAdTrackingChangedListener_Lcom_valnolor_tracker_controller_internal_AppLimitAdTrackingChangedListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void RemoveAppLimitAdTrackingChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.IAppLimitAdTrackingChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='removePrivacyProfileListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.PrivacyProfileListener']]"
		[Register ("removePrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", "GetRemovePrivacyProfileListener_Lcom_valnolor_tracker_controller_internal_PrivacyProfileListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void RemovePrivacyProfileListener (global::Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='removeSleepChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.controller.internal.SleepChangedListener']]"
		[Register ("removeSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", "GetRemoveSleepChangedListener_Lcom_valnolor_tracker_controller_internal_SleepChangedListener_Handler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void RemoveSleepChangedListener (global::Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='MutableStateApi']/method[@name='setPrivacyProfileStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setPrivacyProfileStatus", "(Ljava/lang/String;Z)V", "GetSetPrivacyProfileStatus_Ljava_lang_String_ZHandler:Com.Valnolor.Tracker.Controller.Internal.IMutableStateApiInvoker, PridaTix")]
		void SetPrivacyProfileStatus (string p0, bool p1);

	}

}

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='PrivacyProfileListener']"
	[Register ("com/valnolor/tracker/controller/internal/PrivacyProfileListener", "", "Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListenerInvoker")]
	public interface IPrivacyProfileListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='PrivacyProfileListener']/method[@name='onPrivacyProfileCreated' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.privacy.internal.PrivacyProfileApi']]"
		[Register ("onPrivacyProfileCreated", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", "GetOnPrivacyProfileCreated_Lcom_valnolor_tracker_privacy_internal_PrivacyProfileApi_Handler:Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListenerInvoker, PridaTix")]
		void OnPrivacyProfileCreated (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='PrivacyProfileListener']/method[@name='onPrivacyProfileStatusChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onPrivacyProfileStatusChanged", "(Ljava/lang/String;Z)V", "GetOnPrivacyProfileStatusChanged_Ljava_lang_String_ZHandler:Com.Valnolor.Tracker.Controller.Internal.IPrivacyProfileListenerInvoker, PridaTix")]
		void OnPrivacyProfileStatusChanged (string p0, bool p1);

	}

}

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']"
	[Register ("com/valnolor/tracker/controller/internal/SdkVersionApi", "", "Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker")]
	public interface ISdkVersionApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Getter-only binding of Java getBuildDate returning a string. Unlike the Wrapper
		/// properties below, it has no setter, so managed code can read this value but not replace
		/// it. IDataPointCollectionInstanceApi.SetSdkBuildDate takes a string of the same JNI type.
		/// </summary>
		string BuildDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='getBuildDate' and count(parameter)=0]"
			[Register ("getBuildDate", "()Ljava/lang/String;", "GetGetBuildDateHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Read-only string from Java getVersion, with no setter in this interface.
		/// IDataPointCollectionInstanceApi.SetSdkVersion accepts the same string type, so a value
		/// read here can be passed straight to a collector.
		/// </summary>
		string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// The get and set accessors bind to getWrapperBuildDate and setWrapperBuildDate with
		/// signatures "()Ljava/lang/String;" and "(Ljava/lang/String;)V". Assigning null from C#
		/// passes a Java null, not an empty string. The Reset method on this interface is declared
		/// beside these setters, and what it restores is decided on the Java side.
		/// </summary>
		string WrapperBuildDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='getWrapperBuildDate' and count(parameter)=0]"
			[Register ("getWrapperBuildDate", "()Ljava/lang/String;", "GetGetWrapperBuildDateHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='setWrapperBuildDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWrapperBuildDate", "(Ljava/lang/String;)V", "GetSetWrapperBuildDate_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			set;
		}

		/// <summary>
		/// Settable string bound to getWrapperName and setWrapperName. It is one of three Wrapper
		/// properties, with WrapperBuildDate and WrapperVersion, each assigned by its own JNI call.
		/// Setting all three takes three separate calls.
		/// </summary>
		string WrapperName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='getWrapperName' and count(parameter)=0]"
			[Register ("getWrapperName", "()Ljava/lang/String;", "GetGetWrapperNameHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='setWrapperName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWrapperName", "(Ljava/lang/String;)V", "GetSetWrapperName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			set;
		}

		/// <summary>
		/// Settable string mapped to getWrapperVersion and setWrapperVersion. It sits beside the
		/// read-only Version property, so this interface holds two version strings: one that
		/// managed code can write and one that it can only read.
		/// </summary>
		string WrapperVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='getWrapperVersion' and count(parameter)=0]"
			[Register ("getWrapperVersion", "()Ljava/lang/String;", "GetGetWrapperVersionHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='setWrapperVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWrapperVersion", "(Ljava/lang/String;)V", "GetSetWrapperVersion_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SdkVersionApi']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Com.Valnolor.Tracker.Controller.Internal.ISdkVersionApiInvoker, PridaTix")]
		void Reset ();

	}

}

namespace Com.Valnolor.Tracker.Controller.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SleepChangedListener']"
	[Register ("com/valnolor/tracker/controller/internal/SleepChangedListener", "", "Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListenerInvoker")]
	public interface ISleepChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.controller.internal']/interface[@name='SleepChangedListener']/method[@name='onSleepChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onSleepChanged", "(Z)V", "GetOnSleepChanged_ZHandler:Com.Valnolor.Tracker.Controller.Internal.ISleepChangedListenerInvoker, PridaTix")]
		void OnSleepChanged (bool p0);

	}

}

namespace Com.Valnolor.Tracker.Datapoint.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']"
	[Register ("com/valnolor/tracker/datapoint/internal/DataPointApi", "", "Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApiInvoker")]
	public partial interface IDataPointApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Bound to Java isAllowOverwrite with signature "()Z", so it is always a primitive true or
		/// false. Together with Key and Location it describes one data point. What overwriting
		/// means is decided by the Java code that consumes IDataPointApi, not by this interface.
		/// </summary>
		bool IsAllowOverwrite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']/method[@name='isAllowOverwrite' and count(parameter)=0]"
			[Register ("isAllowOverwrite", "()Z", "GetIsAllowOverwriteHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// String key from Java getKey. Java can return null, which surfaces here as null. Because
		/// this interface exposes the key only as a getter, a data point's key cannot be changed
		/// through it.
		/// </summary>
		string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApiInvoker, PridaTix")]
			get;
		}

		/// <summary>
		/// Returns a DataPointLocation from Java getLocation with signature
		/// "()Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;". This is a single-valued
		/// getter, while IsInPayload takes a PayloadType argument and answers per payload. A data
		/// point therefore has one location but may answer differently for each payload type it is
		/// asked about.
		/// </summary>
		global::Com.Valnolor.Tracker.Datapoint.Internal.DataPointLocation Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/valnolor/tracker/datapoint/internal/DataPointLocation;", "GetGetLocationHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApiInvoker, PridaTix")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointApi']/method[@name='isInPayload' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.payload.internal.PayloadType']]"
		[Register ("isInPayload", "(Lcom/valnolor/tracker/payload/internal/PayloadType;)Z", "GetIsInPayload_Lcom_valnolor_tracker_payload_internal_PayloadType_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointApiInvoker, PridaTix")]
		bool IsInPayload (global::Com.Valnolor.Tracker.Payload.Internal.PayloadType p0);

	}

}

namespace Com.Valnolor.Tracker.Datapoint.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionApi']"
	[Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionApi", "", "Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionApiInvoker")]
	public interface IDataPointCollectionApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionApi']/method[@name='retrieveDataPoints' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.payload.internal.PayloadMetadataApi'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List<java.lang.String>'] and parameter[5][@type='java.util.List<java.lang.String>'] and parameter[6][@type='java.util.List<java.lang.String>'] and parameter[7][@type='com.valnolor.core.json.internal.JsonObjectApi'] and parameter[8][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[Register ("retrieveDataPoints", "(Landroid/content/Context;Lcom/valnolor/tracker/payload/internal/PayloadMetadataApi;ZLjava/util/List;Ljava/util/List;Ljava/util/List;Lcom/valnolor/core/json/internal/JsonObjectApi;Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetRetrieveDataPoints_Landroid_content_Context_Lcom_valnolor_tracker_payload_internal_PayloadMetadataApi_ZLjava_util_List_Ljava_util_List_Ljava_util_List_Lcom_valnolor_core_json_internal_JsonObjectApi_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionApiInvoker, PridaTix")]
		void RetrieveDataPoints (global::Android.Content.Context p0, global::Com.Valnolor.Tracker.Payload.Internal.IPayloadMetadataApi p1, bool p2, global::System.Collections.Generic.IList<string> p3, global::System.Collections.Generic.IList<string> p4, global::System.Collections.Generic.IList<string> p5, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p6, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p7);

	}

}

namespace Com.Valnolor.Tracker.Datapoint.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']"
	[Register ("com/valnolor/tracker/datapoint/internal/DataPointCollectionInstanceApi", "", "Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker")]
	public interface IDataPointCollectionInstanceApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionApi {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setAppGuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAppGuid", "(Ljava/lang/String;)V", "GetSetAppGuid_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetAppGuid (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setAppLimitAdTracking' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setAppLimitAdTracking", "(Ljava/lang/Boolean;)V", "GetSetAppLimitAdTracking_Ljava_lang_Boolean_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetAppLimitAdTracking (global::Java.Lang.Boolean p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setCustomDeviceIdentifiers' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[Register ("setCustomDeviceIdentifiers", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetCustomDeviceIdentifiers_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetCustomDeviceIdentifiers (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setDeeplinks' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.deeplinks.internal.InstantAppDeeplinkApi']]"
		[Register ("setDeeplinks", "(Lcom/valnolor/tracker/deeplinks/internal/InstantAppDeeplinkApi;)V", "GetSetDeeplinks_Lcom_valnolor_tracker_deeplinks_internal_InstantAppDeeplinkApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetDeeplinks (global::Com.Valnolor.Tracker.Deeplinks.Internal.IInstantAppDeeplinkApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetDeviceId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setHuaweiReferrer' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.huaweireferrer.internal.HuaweiReferrerApi']]"
		[Register ("setHuaweiReferrer", "(Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;)V", "GetSetHuaweiReferrer_Lcom_valnolor_tracker_huaweireferrer_internal_HuaweiReferrerApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetHuaweiReferrer (global::Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setIdentityLink' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[Register ("setIdentityLink", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "GetSetIdentityLink_Lcom_valnolor_core_json_internal_JsonObjectApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetIdentityLink (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setInstallReferrer' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.installreferrer.internal.InstallReferrerApi']]"
		[Register ("setInstallReferrer", "(Lcom/valnolor/tracker/installreferrer/internal/InstallReferrerApi;)V", "GetSetInstallReferrer_Lcom_valnolor_tracker_installreferrer_internal_InstallReferrerApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetInstallReferrer (global::Com.Valnolor.Tracker.Installreferrer.Internal.IInstallReferrerApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setInstanceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setInstanceId", "(Ljava/lang/String;)V", "GetSetInstanceId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetInstanceId (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setLastInstall' and count(parameter)=1 and parameter[1][@type='com.valnolor.tracker.install.internal.LastInstallApi']]"
		[Register ("setLastInstall", "(Lcom/valnolor/tracker/install/internal/LastInstallApi;)V", "GetSetLastInstall_Lcom_valnolor_tracker_install_internal_LastInstallApi_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetLastInstall (global::Com.Valnolor.Tracker.Install.Internal.ILastInstallApi p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setPartnerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPartnerName", "(Ljava/lang/String;)V", "GetSetPartnerName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetPartnerName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setPlatform' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPlatform", "(Ljava/lang/String;)V", "GetSetPlatform_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetPlatform (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetPushToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setSdkBuildDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSdkBuildDate", "(Ljava/lang/String;)V", "GetSetSdkBuildDate_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetSdkBuildDate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setSdkProtocol' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSdkProtocol", "(Ljava/lang/String;)V", "GetSetSdkProtocol_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetSdkProtocol (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setSdkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSdkVersion", "(Ljava/lang/String;)V", "GetSetSdkVersion_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetSdkVersion (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.datapoint.internal']/interface[@name='DataPointCollectionInstanceApi']/method[@name='setStartCount' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setStartCount", "(J)V", "GetSetStartCount_JHandler:Com.Valnolor.Tracker.Datapoint.Internal.IDataPointCollectionInstanceApiInvoker, PridaTix")]
		void SetStartCount (long p0);

	}

}
