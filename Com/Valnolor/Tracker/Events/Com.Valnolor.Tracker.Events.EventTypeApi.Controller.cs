/*
 * Binds a Java type whose only bound member is a read-only event name, fetched through the Java
 * getEventName method and returned as a .NET string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events
{
    [Register("com/valnolor/tracker/events/EventTypeApi", "", "Com.Valnolor.Tracker.Events.IEventTypeApiInvoker")]
    public interface IEventTypeApi : IJavaObject, IDisposable, IJavaPeerable
    {
        string EventName
        {
            [Register("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler:Com.Valnolor.Tracker.Events.IEventTypeApiInvoker, PridaTix")]
            get;
        }
    }
}
