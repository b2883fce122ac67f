/*
 * Exposes a Java sender of events identified by a name string. Send takes only the name, the
 * sendWithDictionary overloads add custom fields as a Bundle, map or JSONObject, SendWithString
 * adds a second string, and SendWithEvent takes an event built through IEventApi. Every method is
 * void, so no result comes back to check.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Valnolor.Tracker.Events
{
    [Register("com/valnolor/tracker/events/EventsApi", "", "Com.Valnolor.Tracker.Events.IEventsApiInvoker")]
    public interface IEventsApi : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void Send(string p0);

        [Register("sendWithDictionary", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetSendWithDictionary_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void SendWithDictionary(string p0, Bundle p1);

        /// <summary>
        /// As on IEventApi, the three sendWithDictionary overloads differ only in JNI signature,
        /// and a null second argument matches all three and needs a cast.
        /// </summary>
        [Register("sendWithDictionary", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSendWithDictionary_Ljava_lang_String_Ljava_util_Map_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void SendWithDictionary(string p0, IDictionary<string, Java.Lang.Object> p1);

        [Register("sendWithDictionary", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetSendWithDictionary_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void SendWithDictionary(string p0, JSONObject p1);

        /// <summary>
        /// This links to the EventApi binding: the signature takes an EventApi, so the Java object
        /// behind the given IEventApi is what gets passed.
        /// </summary>
        [Register("sendWithEvent", "(Lcom/valnolor/tracker/events/EventApi;)V", "GetSendWithEvent_Lcom_valnolor_tracker_events_EventApi_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void SendWithEvent(IEventApi p0);

        [Register("sendWithString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendWithString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnolor.Tracker.Events.IEventsApiInvoker, PridaTix")]
        void SendWithString(string p0, string p1);
    }
}
