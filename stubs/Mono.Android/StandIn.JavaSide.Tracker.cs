// Stand-in for the Java tracking library's tracker (com.valnolor.tracker.Tracker, an ad-attribution
// service; not rebuilt) and its event builder (com.valnolor.tracker.events.Event). The tracker answers
// from its input: it is started by startWithAppGuid/startWithPartnerName and stopped by shutdown
// (isStarted reads that back), it has a device id (made once) and a version (this stand-in's), it keeps
// the identity links, custom device identifiers, privacy profiles and privacy profile statuses it is
// given (per kind, a Java map from name to value), and it calls back the listener handed to
// retrieveAttribution / processDeeplink with an attribution (retrieved when the tracker is started) or
// a deeplink (its destination the deeplink given). buildWithEventName gives an event of that name;
// setCustomValue keeps the value under its name and gives the event back.
using System;
using System.Collections.Generic;

namespace StandIn
{
	public static partial class JavaSide
	{
		const string TrackerClass = "com/valnolor/tracker/Tracker";

		static partial void Behaviours ()
		{
			Answer (TrackerClass + ".startWithAppGuid", c => Start (c, "AppGuid"));
			Answer (TrackerClass + ".startWithPartnerName", c => Start (c, "PartnerName"));
			Answer (TrackerClass + ".shutdown", c => { lock (gate) c.Target.Props ["Started"] = false; return null; });
			Answer (TrackerClass + ".getDeviceId", c => { lock (gate) return c.Target.Props.TryGetValue ("DeviceId", out var id) ? id : c.Target.Props ["DeviceId"] = Jvm.Str (Guid.NewGuid ().ToString ()); });
			Answer (TrackerClass + ".getVersion", c => Jvm.Str (typeof (JavaSide).Assembly.GetName ().Version.ToString ()));
			Answer (TrackerClass + ".registerIdentityLink", c => Keep (c, "IdentityLinks"));
			Answer (TrackerClass + ".registerCustomDeviceIdentifier", c => Keep (c, "CustomDeviceIdentifiers"));
			Answer (TrackerClass + ".createPrivacyProfile", c => Keep (c, "PrivacyProfiles"));
			Answer (TrackerClass + ".setPrivacyProfileStatus", c => Keep (c, "PrivacyProfileStatus"));
			Answer (TrackerClass + ".retrieveAttribution", c => {
				var attribution = Jvm.New ("com/valnolor/tracker/attribution/AttributionApi");
				lock (gate) {
					attribution.Props ["Retrieved"] = c.Target.Props.TryGetValue ("Started", out var started) && (bool) started;
					c.Target.Props ["Attribution"] = attribution;
				}
				return CallBack (c, "onRetrievedAttribution", "(Lcom/valnolor/tracker/attribution/AttributionApi;)V", attribution);
			});
			Answer (TrackerClass + ".processDeeplink", c => {
				var deeplink = Jvm.New ("com/valnolor/tracker/deeplinks/DeeplinkApi");
				deeplink.Props ["Destination"] = c.Args [0];
				return CallBack (c, "onProcessedDeeplink", "(Lcom/valnolor/tracker/deeplinks/DeeplinkApi;)V", deeplink);
			});
			Answer ("com/valnolor/tracker/events/Event.buildWithEventName", c => Built (c.Class, ("EventName", c.Args [0])));
			Answer ("com/valnolor/tracker/events/Event.setCustomValue", c => Keep (c, "CustomValues") ?? c.Target);
		}

		static object Start (JavaCall c, string by)
		{
			lock (gate) {
				c.Target.Props [by] = c.Args [1];
				c.Target.Props ["Started"] = true;
			}
			return null;
		}

		/// <summary>Keeps argument 1 under argument 0 in the object's Java map of that kind.</summary>
		static object Keep (JavaCall c, string kind)
		{
			lock (gate) {
				if (!c.Target.Props.TryGetValue (kind, out var map))
					c.Target.Props [kind] = map = Jvm.New ("java/util/HashMap");
				var v = c.Args [1];
				((Dictionary<JavaObject, JavaObject>) ((JavaObject) map).Value) [(JavaObject) c.Args [0]] = v == null || v is JavaObject ? (JavaObject) v : Jvm.Box (v);
			}
			return null;
		}

		/// <summary>Calls the listener (the call's last argument) with the result, as the Java library would.</summary>
		static object CallBack (JavaCall c, string method, string signature, JavaObject result)
		{
			if (c.Args [c.Args.Length - 1] is JavaObject listener)
				Call (listener, method, signature, result);
			return null;
		}
	}
}
