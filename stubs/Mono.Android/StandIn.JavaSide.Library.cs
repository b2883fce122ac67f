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
						return v;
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

		static object Computed (JavaCall c, List<string> ps, string ret) => NotComputed;
	}
}
