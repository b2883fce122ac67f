/*
 * Gives managed code a typed view of a Java event object: get-only access to its name and data,
 * many setters that each take one value and return an IEventApi, three ways to merge in custom
 * fields, three ways to set a payload, and Send, which returns nothing and so ends a chain. Each
 * member's Register attribute pairs the Java method name with a JNI signature that selects exactly
 * one Java overload. Its connector names a handler method on the invoker type, which is used when
 * Java calls into a managed implementation of this interface. Changing a signature or connector
 * string breaks that link even though the C# still compiles.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Valnolor.Core.Json.Internal;
using Java.Interop;
using Java.Util;
using Org.Json;

namespace Com.Valnolor.Tracker.Events
{
    /// <summary>
    /// Binds the Java interface com/valnolor/tracker/events/EventApi. The third Register argument
    /// names the invoker type that wraps Java instances, so it must match that type's full name or
    /// calls on Java-created objects cannot be marshalled.
    /// </summary>
    [Register("com/valnolor/tracker/events/EventApi", "", "Com.Valnolor.Tracker.Events.IEventApiInvoker")]
    public interface IEventApi : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Returns the event's data as the JSON wrapper type declared in
        /// Com.Valnolor.Core.Json.Internal.
        /// </summary>
        IJsonObjectApi Data
        {
            // The property is read-only because only a getter is declared and registered; the
            // signature "()L...JsonObjectApi;" means the Java getData takes no arguments and
            // returns the wrapper object, not a string.
            [Register("getData", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetGetDataHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Bound from the Java getEventName accessor, whose "()Ljava/lang/String;" signature
        /// returns a Java string that reaches C# as a .NET string on each read.
        /// </summary>
        string EventName
        {
            [Register("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// The three mergeCustomDictionary overloads share one Java name and differ only in JNI
        /// signature, so each Register entry and connector must stay distinct. A Bundle, a map or a
        /// JSONObject each reach their own Java method. A bare null argument matches all three
        /// parameter types and does not compile without a cast, for example (Bundle)null.
        /// </summary>
        [Register("mergeCustomDictionary", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;", "GetMergeCustomDictionary_Landroid_os_Bundle_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi MergeCustomDictionary(Bundle p0);

        /// <summary>
        /// IDictionary&lt;string, Java.Lang.Object&gt; stands for java/util/Map in the signature.
        /// Keys are .NET strings, and values are typed as Java objects, so each entry crosses into
        /// Java as a Java object.
        /// </summary>
        [Register("mergeCustomDictionary", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;", "GetMergeCustomDictionary_Ljava_util_Map_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi MergeCustomDictionary(IDictionary<string, Java.Lang.Object> p0);

        /// <summary>
        /// Takes an org.json JSONObject, which is a different type from the wrapper that Data
        /// returns.
        /// </summary>
        [Register("mergeCustomDictionary", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;", "GetMergeCustomDictionary_Lorg_json_JSONObject_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi MergeCustomDictionary(JSONObject p0);

        /// <summary>
        /// The signature "()V" takes nothing and returns nothing, so Send can only be the last call
        /// of a chain, not a link in it.
        /// </summary>
        [Register("send", "()V", "GetSendHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        void Send();

        /// <summary>
        /// Like every setter here, the return part of the signature, EventApi, is what makes the C#
        /// return type IEventApi, so SetAction("a").SetCurrency("EUR").Send() compiles. Whether
        /// each call returns the same Java object is up to the Java method.
        /// </summary>
        [Register("setAction", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAction_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAction(string p0);

        /// <summary>
        /// The ad setters from here through SetAdType each take a single "(Ljava/lang/String;)"
        /// argument, so a numeric id or size must be turned into text before it is passed.
        /// </summary>
        [Register("setAdCampaignId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdCampaignId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdCampaignId(string p0);

        [Register("setAdCampaignName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdCampaignName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdCampaignName(string p0);

        [Register("setAdDeviceType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdDeviceType_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdDeviceType(string p0);

        [Register("setAdGroupId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdGroupId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdGroupId(string p0);

        [Register("setAdGroupName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdGroupName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdGroupName(string p0);

        [Register("setAdMediationName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdMediationName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdMediationName(string p0);

        [Register("setAdNetworkName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdNetworkName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdNetworkName(string p0);

        [Register("setAdPlacement", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdPlacement_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdPlacement(string p0);

        [Register("setAdSize", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdSize_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdSize(string p0);

        [Register("setAdType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetAdType_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetAdType(string p0);

        /// <summary>
        /// "(Z)" is the JNI code for a Java boolean. SetBackground and SetCompleted are the only
        /// single-argument setters that take a bool. SetCheckoutAsGuest, SetSuccess and
        /// SetValidated take strings, so a true or false value for them must be passed as text.
        /// </summary>
        [Register("setBackground", "(Z)Lcom/valnolor/tracker/events/EventApi;", "GetSetBackground_ZHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetBackground(bool p0);

        [Register("setCheckoutAsGuest", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetCheckoutAsGuest_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCheckoutAsGuest(string p0);

        [Register("setCompleted", "(Z)Lcom/valnolor/tracker/events/EventApi;", "GetSetCompleted_ZHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCompleted(bool p0);

        [Register("setContentId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetContentId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetContentId(string p0);

        [Register("setContentType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetContentType_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetContentType(string p0);

        [Register("setCurrency", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetCurrency_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCurrency(string p0);

        /// <summary>
        /// The five setCustomValue overloads pair a string key with a Java boolean (Z), double (D),
        /// String, Date or long (J), and C# picks one by argument type. SetCustomValue("k", 5)
        /// binds to the long overload because int converts better to long than to double. By
        /// contrast, 5.0 and 5f both bind to double.
        /// </summary>
        [Register("setCustomValue", "(Ljava/lang/String;Z)Lcom/valnolor/tracker/events/EventApi;", "GetSetCustomValue_Ljava_lang_String_ZHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCustomValue(string p0, bool p1);

        [Register("setCustomValue", "(Ljava/lang/String;D)Lcom/valnolor/tracker/events/EventApi;", "GetSetCustomValue_Ljava_lang_String_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCustomValue(string p0, double p1);

        /// <summary>
        /// A null value matches both this string overload and the Date one, so an uncast null does
        /// not compile; write (string)null or (Date)null to choose.
        /// </summary>
        [Register("setCustomValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetCustomValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCustomValue(string p0, string p1);

        /// <summary>
        /// Date here is Java.Util.Date from the imported Java.Util namespace, not System.DateTime,
        /// so a DateTime has to be converted before it can be passed.
        /// </summary>
        [Register("setCustomValue", "(Ljava/lang/String;Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "GetSetCustomValue_Ljava_lang_String_Ljava_util_Date_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCustomValue(string p0, Date p1);

        /// <summary>
        /// Both int and long arguments land here as a Java long. A ulong such as 5UL does not: it
        /// has no implicit conversion to long but does have one to double, so it goes to the double
        /// overload.
        /// </summary>
        [Register("setCustomValue", "(Ljava/lang/String;J)Lcom/valnolor/tracker/events/EventApi;", "GetSetCustomValue_Ljava_lang_String_JHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetCustomValue(string p0, long p1);

        /// <summary>
        /// SetDate, SetEndDate and SetStartDate each come as a string overload and a Java Date
        /// overload. As with SetCustomValue, a null argument must be cast to say which one is
        /// meant.
        /// </summary>
        [Register("setDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetDate_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetDate(string p0);

        [Register("setDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "GetSetDate_Ljava_util_Date_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetDate(Date p0);

        [Register("setDescription", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetDescription_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetDescription(string p0);

        [Register("setDestination", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetDestination_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetDestination(string p0);

        /// <summary>
        /// "(D)" makes this setter take a Java double, as SetMaxRatingValue, SetPrice, SetQuantity,
        /// SetRatingValue and the spatial setters also do. Int and float arguments convert
        /// implicitly.
        /// </summary>
        [Register("setDuration", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetDuration_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetDuration(double p0);

        [Register("setEndDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetEndDate_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetEndDate(string p0);

        [Register("setEndDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "GetSetEndDate_Ljava_util_Date_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetEndDate(Date p0);

        /// <summary>
        /// Both parameters are strings, so swapped arguments still compile and reach Java in each
        /// other's places; the order is fixed by the "(Ljava/lang/String;Ljava/lang/String;)"
        /// signature.
        /// </summary>
        [Register("setGooglePlayReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetGooglePlayReceipt(string p0, string p1);

        [Register("setItemAddedFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetItemAddedFrom_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetItemAddedFrom(string p0);

        [Register("setLevel", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetLevel_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetLevel(string p0);

        [Register("setMaxRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetMaxRatingValue_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetMaxRatingValue(double p0);

        [Register("setName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetName(string p0);

        [Register("setOrderId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetOrderId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetOrderId(string p0);

        [Register("setOrigin", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetOrigin_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetOrigin(string p0);

        /// <summary>
        /// setPayload takes the same three argument forms as mergeCustomDictionary (Bundle, map or
        /// JSONObject) and needs the same cast on a null argument. It is a separate Java method,
        /// and the binding only forwards to it.
        /// </summary>
        [Register("setPayload", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;", "GetSetPayload_Landroid_os_Bundle_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetPayload(Bundle p0);

        [Register("setPayload", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;", "GetSetPayload_Ljava_util_Map_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetPayload(IDictionary<string, Java.Lang.Object> p0);

        [Register("setPayload", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;", "GetSetPayload_Lorg_json_JSONObject_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetPayload(JSONObject p0);

        /// <summary>
        /// A decimal price has no implicit conversion to double, so SetPrice(9.99m) does not
        /// compile until it is cast, for example SetPrice((double)9.99m).
        /// </summary>
        [Register("setPrice", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetPrice_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetPrice(double p0);

        [Register("setQuantity", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetQuantity_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetQuantity(double p0);

        [Register("setRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetRatingValue_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetRatingValue(double p0);

        [Register("setReceiptId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetReceiptId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetReceiptId(string p0);

        [Register("setReferralFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetReferralFrom_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetReferralFrom(string p0);

        [Register("setRegistrationMethod", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetRegistrationMethod_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetRegistrationMethod(string p0);

        [Register("setResults", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetResults_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetResults(string p0);

        [Register("setScore", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetScore_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetScore(string p0);

        [Register("setSearchTerm", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetSearchTerm_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSearchTerm(string p0);

        [Register("setSource", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetSource_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSource(string p0);

        /// <summary>
        /// Each spatial axis has its own setter taking one double, so x, y and z take three
        /// separate calls.
        /// </summary>
        [Register("setSpatialX", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetSpatialX_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSpatialX(double p0);

        [Register("setSpatialY", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetSpatialY_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSpatialY(double p0);

        [Register("setSpatialZ", "(D)Lcom/valnolor/tracker/events/EventApi;", "GetSetSpatialZ_DHandler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSpatialZ(double p0);

        [Register("setStartDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetStartDate_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetStartDate(string p0);

        [Register("setStartDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;", "GetSetStartDate_Ljava_util_Date_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetStartDate(Date p0);

        [Register("setSuccess", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetSuccess_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetSuccess(string p0);

        /// <summary>
        /// setUri accepts either an Android Uri or its string form. A null argument matches both
        /// overloads and needs a cast to pick one.
        /// </summary>
        [Register("setUri", "(Landroid/net/Uri;)Lcom/valnolor/tracker/events/EventApi;", "GetSetUri_Landroid_net_Uri_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetUri(Android.Net.Uri p0);

        [Register("setUri", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetUri_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetUri(string p0);

        [Register("setUserId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetUserId_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetUserId(string p0);

        [Register("setUserName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetUserName_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetUserName(string p0);

        [Register("setValidated", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;", "GetSetValidated_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventApiInvoker, PridaTix")]
        IEventApi SetValidated(string p0);
    }
}
