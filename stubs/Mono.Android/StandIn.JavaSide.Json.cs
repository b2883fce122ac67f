// Stand-in for the Java tracking library's JSON classes (JsonArray, JsonObject, JsonElement of
// com.valnolor.core.json.internal; not rebuilt): their contents are real values on the Java-side object
// (a list, a string-keyed map, or the wrapped value), and what their methods give follows from those
// contents and the arguments. JSON text is read and written with System.Text.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace StandIn
{
	public static partial class JavaSide
	{
		const string JsonPkg = "com/valnolor/core/json/internal/";

		static char JsonKind (string cls)
		{
			if (!cls.StartsWith (JsonPkg)) return ' ';
			var n = cls.Substring (JsonPkg.Length);
			return n.StartsWith ("JsonArray") ? 'A' : n.StartsWith ("JsonObject") ? 'O' : n.StartsWith ("JsonElement") ? 'E' : ' ';
		}

		static List<JavaObject> Arr (JavaObject o) => (List<JavaObject>) (o.Value ??= new List<JavaObject> ());
		static Dictionary<string, JavaObject> Obj (JavaObject o) => (Dictionary<string, JavaObject>) (o.Value ??= new Dictionary<string, JavaObject> ());
		static JavaObject NewJson (char kind, object value = null)
		{
			var o = Jvm.New (JsonPkg + (kind == 'A' ? "JsonArrayApi" : kind == 'O' ? "JsonObjectApi" : "JsonElementApi"));
			o.Value = value ?? (kind == 'A' ? new List<JavaObject> () : kind == 'O' ? (object) new Dictionary<string, JavaObject> () : null);
			return o;
		}

		static object Json (JavaCall c, List<string> ps, string ret)
		{
			var t = c.Target;
			var kind = JsonKind (t?.Class ?? c.Class);
			if (kind == ' ')
				return NotComputed;
			var m = c.Method;
			var a = c.Args;
			if (t == null) {
				switch (m) {
				case "build": return NewJson (kind);
				case "buildWithString":
					try { return Parse (a [0]?.ToString (), JsonPkg + (kind == 'A' ? "JsonArray" : "JsonObject")); } catch (Exception) { return a.Length > 1 && !(bool) a [1] ? null : NewJson (kind); }
				case "buildWithJSONArray": case "buildWithJSONObject": return a [0] == null ? null : Copy (NewJson (kind, ((JavaObject) a [0]).Value));
				}
				return NotComputed;
			}
			if (m == "toString") return Jvm.Str (Text (t, false));
			if (m == "prettyPrint") return Jvm.Str (Text (t, true));
			if (m == "equals") return a [0] is JavaObject other && JsonKind (other.Class) == kind && Text (other, false) == Text (t, false);
			if (m == "hashCode") return Text (t, false).GetHashCode ();
			if (m == "copy") return Copy (t);
			if (m == "toJsonElement") return NewJson ('E', t);
			if (m == "toJSONArray") return new JavaObject ("org/json/JSONArray", Copy (t).Value);
			if (m == "toJSONObject") return new JavaObject ("org/json/JSONObject", Copy (t).Value);
			if (kind == 'E')
				return Element (t, m, ret);
			// JsonArray by index, JsonObject by name: the same getters over one slot
			bool has;
			JavaObject v = null;
			if (kind == 'A') {
				var list = Arr (t);
				int i = a.Length > 0 && a [0] is int n ? n : -1;
				has = i >= 0 && i < list.Count;
				if (has) v = list [i];
				switch (m) {
				case "length": return list.Count;
				case "removeAll": list.Clear (); return null;
				case "remove": if (has) list.RemoveAt (i); return has;
				case "contains": return a.Length > 1 ? (int) a [1] >= 0 && (int) a [1] < list.Count && Same (list [(int) a [1]], a [0]) : list.Any (x => Same (x, a [0]));
				}
				if (m.StartsWith ("add")) {
					var value = m == "addNull" ? null : Unwrap (a [0]);
					if (!(bool) a [a.Length - 1] && list.Any (x => Same (x, value)))
						return false;
					list.Add (value);
					return true;
				}
			} else {
				var map = Obj (t);
				var key = a.Length > 0 ? a [0]?.ToString () : null;
				has = key != null && map.TryGetValue (key, out v);
				switch (m) {
				case "length": return map.Count;
				case "has": return has;
				case "keys": return Jvm.ToJava (map.Keys.ToList ());
				case "removeAll": map.Clear (); return null;
				case "remove": return key != null && map.Remove (key);
				case "contains": return has && Same (v, a [1]);
				case "join": foreach (var e in Obj ((JavaObject) a [0])) map [e.Key] = e.Value; return null;
				case "isSubset": var o = Obj ((JavaObject) a [0]); return map.All (e => o.TryGetValue (e.Key, out var x) && Same (x, e.Value));
				case "getDiff":
					var other = Obj ((JavaObject) a [0]);
					return NewJson ('O', map.Where (e => !other.TryGetValue (e.Key, out var x) || !Same (x, e.Value)).ToDictionary (e => e.Key, e => e.Value));
				}
				if (m.StartsWith ("set") && key != null) {
					map [key] = m == "setNull" ? null : Unwrap (a [1]);
					return true;
				}
			}
			if (m == "isNull") return v == null;
			if (!m.StartsWith ("get") || a.Length < 2)
				return NotComputed;
			var def = a [1];
			switch (m) {
			case "getJsonArray": case "getJsonObject":
				var k = m == "getJsonArray" ? 'A' : 'O';
				return v != null && JsonKind (v.Class) == k ? v : def is bool create ? (create ? NewJson (k) : null) : def;
			case "getJsonElement":
				return has ? NewJson ('E', v) : (bool) def ? NewJson ('E') : null;
			case "getString":
				return v?.Value is string ? v : def;
			}
			var p = Jvm.Primitive (BoxedDescriptor (ret) [0]);
			if (p == null)
				return NotComputed;
			return v?.Value is IConvertible cv && !(v.Value is string) && (p == typeof (bool)) == (v.Value is bool) ? Jvm.Box (Convert.ChangeType (cv, p)) : def;
		}

		static string BoxedDescriptor (string ret)
		{
			switch (ret) {
			case "Ljava/lang/Boolean;": return "Z";
			case "Ljava/lang/Integer;": return "I";
			case "Ljava/lang/Long;": return "J";
			case "Ljava/lang/Float;": return "F";
			case "Ljava/lang/Double;": return "D";
			}
			return "V";
		}

		static object Element (JavaObject t, string m, string ret)
		{
			var v = t.Value as JavaObject;
			switch (m) {
			case "isNull": return v == null;
			case "isValid": return true;
			case "asString": return v?.Value is string ? v : null;
			case "asObject": return v;
			case "asJsonArray": return v != null && JsonKind (v.Class) == 'A' ? v : null;
			case "asJsonObject": return v != null && JsonKind (v.Class) == 'O' ? v : null;
			}
			var p = Jvm.Primitive (ret [0]);
			if (m.StartsWith ("as") && p != null)
				return v?.Value is IConvertible cv && !(v.Value is string) ? Convert.ChangeType (cv, p) : Activator.CreateInstance (p);
			return NotComputed;
		}

		// a JsonElement argument stands for the value it holds
		static JavaObject Unwrap (object v) => v is JavaObject o ? (JsonKind (o.Class) == 'E' ? o.Value as JavaObject : o) : v == null ? null : Jvm.Box (v);

		static bool Same (JavaObject x, object y)
		{
			var o = Unwrap (y);
			return x == null || o == null ? x == null && o == null : JsonKind (x.Class) != ' ' ? Text (x, false) == Text (o, false) : x.Equals (o);
		}

		static JavaObject Copy (JavaObject o) => o == null || JsonKind (o.Class) == ' ' ? o : JsonKind (o.Class) == 'E' ? NewJson ('E', Copy (o.Value as JavaObject)) : Parse (Text (o, false), o.Class);

		static string Text (JavaObject o, bool indented)
		{
			var s = new MemoryStream ();
			using (var w = new Utf8JsonWriter (s, new JsonWriterOptions { Indented = indented }))
				Write (w, JsonKind (o.Class) == 'E' ? o.Value as JavaObject : o);
			return Encoding.UTF8.GetString (s.ToArray ());
		}

		static void Write (Utf8JsonWriter w, JavaObject o)
		{
			switch (o?.Value) {
			case null when o == null || JsonKind (o.Class) == ' ': w.WriteNullValue (); break;
			case string s: w.WriteStringValue (s); break;
			case bool b: w.WriteBooleanValue (b); break;
			case int i: w.WriteNumberValue (i); break;
			case long l: w.WriteNumberValue (l); break;
			case float f: w.WriteNumberValue (f); break;
			case double d: w.WriteNumberValue (d); break;
			default:
				if (JsonKind (o.Class) == 'O') {
					w.WriteStartObject ();
					foreach (var e in Obj (o)) { w.WritePropertyName (e.Key); Write (w, e.Value); }
					w.WriteEndObject ();
				} else {
					w.WriteStartArray ();
					foreach (var e in Arr (o)) Write (w, e);
					w.WriteEndArray ();
				}
				break;
			}
		}

		static JavaObject Parse (string text, string cls = null)
		{
			using var doc = JsonDocument.Parse (text);
			var r = Read (doc.RootElement);
			if (cls != null && r != null && JsonKind (cls) != JsonKind (r.Class))
				throw new FormatException ("not a JSON " + cls);
			return r;
		}

		static JavaObject Read (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object: return NewJson ('O', e.EnumerateObject ().ToDictionary (p => p.Name, p => Read (p.Value)));
			case JsonValueKind.Array: return NewJson ('A', e.EnumerateArray ().Select (Read).ToList ());
			case JsonValueKind.String: return Jvm.Str (e.GetString ());
			case JsonValueKind.True: return Jvm.Box (true);
			case JsonValueKind.False: return Jvm.Box (false);
			case JsonValueKind.Number: return e.TryGetInt32 (out var i) ? Jvm.Box (i) : e.TryGetInt64 (out var l) ? Jvm.Box (l) : Jvm.Box (e.GetDouble ());
			}
			return null;
		}
	}
}
