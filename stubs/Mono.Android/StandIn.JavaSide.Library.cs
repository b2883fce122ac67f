// Stand-in for the Java tracking library's own behaviour (an ad-attribution service; not rebuilt):
// per object setX/getX/isX keep and give back values, a static getInstance gives one object per class,
// enums give their constants, factories and other calls give a new object of the declared class,
// and results that follow from the method's name and arguments alone are computed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
	public static partial class JavaSide
	{
		static object Library (JavaCall c)
		{
			var (ps, ret) = c.Method == "<init>" ? (Jvm.Parse (c.Signature).args, "V") : Jvm.Parse (c.Signature);
			var self = c.Target ?? Jvm.Class (c.Class);
			var m = c.Method;
			if (m == "<init>")
				return null;
			if (c.Target == null && m == "getInstance" && ps.Count == 0)
				return Instance (c.Class);
			if (c.Target == null && m == "values" && ps.Count == 0 && EnumConstants (c.Class).Count > 0) {
				var names = EnumConstants (c.Class);
				var a = Jvm.NewArray ("L" + c.Class + ";", names.Count);
				for (int i = 0; i < names.Count; i++)
					((Array) a.Value).SetValue (EnumConstant (c.Class, names [i]), i);
				return a;
			}
			// A name that is not a constant, or null, is not answered here and ends in a new
			// object of the enum class. Java's valueOf throws IllegalArgumentException for an
			// unknown name and NullPointerException for null.
			if (c.Target == null && m == "valueOf" && EnumConstants (c.Class).Contains (c.Args [0]?.ToString ()))
				return EnumConstant (c.Class, c.Args [0].ToString ());
			if (c.Target != null && c.Target.Class == c.Class && EnumConstants (c.Class).Count > 0) {
				if (m == "name" || m == "toString") return Jvm.Str ((string) c.Target.Value);
				if (m == "ordinal") return c.Target.Props ["ordinal"];
			}
			var computed = Computed (c, ps, ret);
			if (computed != NotComputed)
				return computed;
			string prop = null;
			if (m.Length > 3 && (m.StartsWith ("get") || m.StartsWith ("set")) && char.IsUpper (m [3]))
				prop = m.Substring (3);
			else if (m.Length > 2 && m.StartsWith ("is") && char.IsUpper (m [2]))
				prop = m.Substring (2);
			lock (gate) {
				if (prop != null && m [0] == 's' && ps.Count == 1) {
					self.Props [prop] = c.Args [0];
					return ret != "V" && c.Target != null && Jvm.IsInstanceOf (c.Target, Jvm.ClassOf (ret)) ? c.Target : Default (ret);
				}
				if (prop != null && m [0] != 's' && ps.Count == 0) {
					if (self.Props.TryGetValue (prop, out var v))
						return (ret [0] == 'L' || ret [0] == '[') && v != null && v.GetType ().IsPrimitive ? Jvm.Box (v) : v;
					var d = Default (ret);
					if (d is JavaObject)
						self.Props [prop] = d;
					return d;
				}
			}
			return Default (ret);
		}

		static readonly object NotComputed = new object ();

		/// <summary>The value of a result nothing else gives: zero/false, null String, or a new object of the declared class.</summary>
		static object Default (string ret)
		{
			if (ret == "V")
				return null;
			var p = Jvm.Primitive (ret [0]);
			return p != null ? Activator.CreateInstance (p) : Jvm.New (Jvm.ClassOf (ret));
		}

		static readonly System.Diagnostics.Stopwatch uptime = System.Diagnostics.Stopwatch.StartNew ();
		static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>Results that follow from the method's name and its arguments alone.</summary>
		static object Computed (JavaCall c, List<string> ps, string ret)
		{
			var a = c.Args;
			var json = Json (c, ps, ret);
			if (json != NotComputed)
				return json;
			if (c.Target != null) {
				switch (c.Method) {
				case "equals" when ps.Count == 1: return c.Target.Equals (a [0]);
				case "hashCode" when ps.Count == 0: return c.Target.GetHashCode ();
				case "toString" when ps.Count == 0: return Jvm.Str (c.Target.ToString ());
				}
				return NotComputed;
			}
			object S (int i) => ((JavaObject) a [i])?.Value;
			switch (c.Class.Substring (c.Class.LastIndexOf ('/') + 1) + "." + c.Method) {
			case "TimeUtil.currentTimeMillis": return Now;
			case "TimeUtil.currentTimeSeconds": return Now / 1000;
			case "TimeUtil.realtimeMillis": return uptime.ElapsedMilliseconds;
			case "TimeUtil.realtimeSeconds": return uptime.ElapsedMilliseconds / 1000;
			case "TimeUtil.millisToSeconds": return (long) a [0] / 1000;
			case "TimeUtil.millisToSecondsDecimal": return (long) a [0] / 1000.0;
			case "TimeUtil.secondsToMillis": return (long) a [0] * 1000;
			case "TimeUtil.secondsDecimalToMillis": return (long) Math.Round ((double) a [0] * 1000);
			case "TimeUtil.roundToFourPlaces": return Math.Round ((double) a [0], 4, MidpointRounding.AwayFromZero);
			case "TimeUtil.timeMillisSinceTimeMillis": return Now - (long) a [0];
			case "TimeUtil.timeSecondsDecimalSinceTimeMillis": return (Now - (long) a [0]) / 1000.0;
			case "TimeUtil.sleepMillis": System.Threading.Thread.Sleep ((int) (long) a [0]); return null;
			case "TimeUtil.sleepSeconds": System.Threading.Thread.Sleep ((int) (long) a [0] * 1000); return null;
			case "TimeUtil.formatDateIso8601":
				return a [0] == null ? null : Jvm.Str (DateTimeOffset.FromUnixTimeMilliseconds ((long) S (0)).ToString ("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", System.Globalization.CultureInfo.InvariantCulture));
			case "PrivacyProfile.build" when ps.Count == 3:
				var payloads = (JavaObject []) S (1) ?? new JavaObject [0];
				return Built (c.Class, ("Name", a [0]), ("KeyBlacklist", Jvm.ToJava (((JavaObject []) S (2))?.ToList () ?? new List<JavaObject> ())),
					("PayloadBlacklist", Jvm.ToJava (payloads.Select (p => p == null ? null : new JavaObject ("com/valnolor/tracker/payload/internal/PayloadType", p.Value)).ToList ())));
			case "TextUtil.getCharset": return new JavaObject ("java/nio/charset/Charset", "UTF-8");
			case "TextUtil.isNullOrBlank": return string.IsNullOrWhiteSpace ((string) S (0));
			case "TextUtil.truncate":
				var text = (string) S (0);
				return Jvm.Str (text == null || text.Length <= (int) a [1] ? text : text.Substring (0, (int) a [1]));
			case "TextUtil.setCharAt":
				var chars = ((string) S (0))?.ToCharArray ();
				if (chars == null || (int) a [1] < 0 || (int) a [1] >= chars.Length)
					return a [0];
				chars [(int) a [1]] = (char) a [2];
				return Jvm.Str (new string (chars));
			case "RateLimitAttempt.buildAttemptAllowed": return Built (c.Class, ("AttemptAllowed", true), ("AttemptAfterDelayAllowed", false), ("AttemptDelayMillis", 0L));
			case "RateLimitAttempt.buildAttemptNotAllowed": return Built (c.Class, ("AttemptAllowed", false), ("AttemptAfterDelayAllowed", false), ("AttemptDelayMillis", 0L));
			case "RateLimitAttempt.buildAttemptDelay": return Built (c.Class, ("AttemptAllowed", false), ("AttemptAfterDelayAllowed", true), ("AttemptDelayMillis", a [0]));
			case "NetworkValidateResult.buildSuccess": return Built (c.Class, ("Success", true), ("RetryAllowed", false), ("RetryDelayMillis", 0L));
			case "NetworkValidateResult.buildFailure": return Built (c.Class, ("Success", false), ("RetryAllowed", false), ("RetryDelayMillis", 0L));
			case "NetworkValidateResult.buildFailureWithRetry": return Built (c.Class, ("Success", false), ("RetryAllowed", true), ("RetryDelayMillis", a.Length > 0 ? a [0] : 0L));
			}
			return NotComputed;
		}

		/// <summary>A new object of the class whose getX/isX give the values named.</summary>
		static JavaObject Built (string cls, params (string prop, object value) [] values)
		{
			var o = new JavaObject (cls);
			foreach (var (prop, value) in values)
				o.Props [prop] = value;
			return o;
		}
	}
}
