// Stand-in for the Java VM behind Xamarin.Android's JNI: a plain simulated JVM. Java-side objects are
// JavaObject values (class name, value, kept properties/fields) reached through a table of handles
// (local and global refs alike); class and method ids; Java strings, boxed primitives, arrays,
// java.util lists and maps held as real values; and the mapping between managed and Java values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace StandIn
{
	/// <summary>A Java-side object of the simulated JVM.</summary>
	public sealed class JavaObject
	{
		public readonly string Class;        // JNI class name, e.g. "java/lang/String"
		public object Value;                 // string, boxed primitive, Array, List<JavaObject>, Dictionary<JavaObject, JavaObject>
		public readonly Dictionary<string, object> Props = new Dictionary<string, object> ();  // setX/getX values and fields
		public Java.Lang.Object Peer;        // the managed object bound to it, if any
		public bool Acw;                     // implemented in C#: calls go to Peer through [Register] connectors

		public JavaObject (string cls, object value = null) { Class = cls; Value = value; }

		bool Plain => Value is string || (Value != null && Value.GetType ().IsPrimitive);
		public override bool Equals (object o) => ReferenceEquals (this, o) || (Plain && o is JavaObject j && j.Class == Class && Equals (j.Value, Value));
		public override int GetHashCode () => Plain ? Value.GetHashCode () : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);
		public override string ToString () => Value is string s ? s : Value != null && Plain ? Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture) : Class;
	}

	/// <summary>Handles, class and method ids, and the managed/Java value mapping of the simulated JVM.</summary>
	public static class Jvm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject> ();
		static long next;
		static readonly Dictionary<string, IntPtr> classRefs = new Dictionary<string, IntPtr> ();
		static readonly List<(string cls, string name, string sig)> ids = new List<(string, string, string)> ();

		public static IntPtr NewRef (JavaObject o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = (IntPtr) (0x10000 + (++next) * 8);
				refs [h] = o;
				return h;
			}
		}

		public static JavaObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var o) ? o : throw new ArgumentException ("JNI handle 0x" + handle.ToString ("x") + " is not a live reference.");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}


		public static IntPtr ClassRef (string cls)
		{
			lock (gate) {
				if (!classRefs.TryGetValue (cls, out var h))
					classRefs [cls] = h = NewRef (new JavaObject ("java/lang/Class", cls));
				return h;
			}
		}

		public static JavaObject Class (string cls) => Get (ClassRef (cls));

		public static IntPtr MethodId (string cls, string name, string sig)
		{
			lock (gate) {
				ids.Add ((cls, name, sig));
				return (IntPtr) ids.Count;
			}
		}

		public static (string cls, string name, string sig) Method (IntPtr id)
		{
			lock (gate)
				return ids [(int) id - 1];
		}

		// ---- registered types ([Register] on types in the loaded assemblies)

		static Dictionary<string, List<Type>> registered;
		static int scanned;

		public static List<Type> Registered (string cls)
		{
			var asms = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (registered == null || scanned != asms.Length) {
					registered = new Dictionary<string, List<Type>> ();
					scanned = asms.Length;
					var me = typeof (Jvm).Assembly;
					foreach (var a in asms.Where (a => a == me || a.GetReferencedAssemblies ().Any (n => n.Name == me.GetName ().Name)))
						foreach (var t in Types (a)) {
							var r = t.GetCustomAttribute<RegisterAttribute> (false);
							if (r == null)
								continue;
							if (!registered.TryGetValue (r.Name, out var l))
								registered [r.Name] = l = new List<Type> ();
							l.Add (t);
						}
				}
				return registered.TryGetValue (cls, out var list) ? list : new List<Type> ();
			}
		}

		static IEnumerable<Type> Types (Assembly a)
		{
			try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
		}

		/// <summary>The Java class name of a managed type: its [Register] name, else a generated one.</summary>
		public static string JavaName (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null ? r.Name : "crc64/" + t.FullName.Replace ('.', '_').Replace ('+', '_');
		}

		/// <summary>True where the class is one whose Java side is generated from C# (Implementors, user classes).</summary>
		public static bool IsAcwClass (string cls) => Registered (cls).Any (t => !t.IsInterface && !t.GetCustomAttribute<RegisterAttribute> (false).DoNotGenerateAcw);

		static Type InterfaceOf (string cls) => Registered (cls).FirstOrDefault (t => t.IsInterface);

		public static bool IsInstanceOf (JavaObject o, string cls)
		{
			if (o == null)
				return false;
			if (o.Class == cls || cls == "java/lang/Object")
				return true;
			var targets = Registered (cls).Where (t => t.IsInterface || t.GetCustomAttribute<RegisterAttribute> (false).Name == cls).ToList ();
			if (o.Acw && o.Peer != null)
				return targets.Any (t => t.IsInstanceOfType (o.Peer));
			return Registered (o.Class).Any (s => targets.Any (t => t != s && t.IsAssignableFrom (s)));
		}

		/// <summary>A new Java object of a (declared) class; for an interface, of a registered class that implements it.</summary>
		public static JavaObject New (string cls)
		{
			if (cls.StartsWith ("["))
				return NewArray (cls.Substring (1), 0);
			switch (cls) {
			case "java/util/List": case "java/util/ArrayList": case "java/util/Collection":
				return new JavaObject ("java/util/ArrayList", new List<JavaObject> ());
			case "java/util/Map": case "java/util/HashMap":
				return new JavaObject ("java/util/HashMap", new Dictionary<JavaObject, JavaObject> ());
			case "java/lang/String": case "java/lang/Object": case "java/lang/Boolean": case "java/lang/Integer":
			case "java/lang/Long": case "java/lang/Float": case "java/lang/Double":
				return null;
			}
			var iface = InterfaceOf (cls);
			if (iface != null) {
				var impl = Registered ().Where (t => !t.IsInterface && !t.IsAbstract && iface.IsAssignableFrom (t) && JavaName (t) != cls && JavaName (t).StartsWith (cls.Substring (0, cls.LastIndexOf ('/') + 1)))
					.OrderBy (t => t.Name.Length).FirstOrDefault ();
				if (impl != null)
					return new JavaObject (JavaName (impl));
			}
			return new JavaObject (cls);
		}

		static IEnumerable<Type> Registered ()
		{
			Registered ("java/lang/Object");
			lock (gate)
				return registered.Values.SelectMany (l => l).ToList ();
		}

		public static JavaObject NewArray (string elem, int length)
		{
			Array a;
			switch (elem) {
			case "Z": a = new bool [length]; break;
			case "B": a = new sbyte [length]; break;
			case "C": a = new char [length]; break;
			case "S": a = new short [length]; break;
			case "I": a = new int [length]; break;
			case "J": a = new long [length]; break;
			case "F": a = new float [length]; break;
			case "D": a = new double [length]; break;
			default: a = new JavaObject [length]; break;
			}
			return new JavaObject ("[" + elem, a);
		}

		// ---- values

		public static JavaObject Str (string s) => s == null ? null : new JavaObject ("java/lang/String", s);

		public static JavaObject Box (object v)
		{
			switch (v) {
			case bool _: return new JavaObject ("java/lang/Boolean", v);
			case int _: return new JavaObject ("java/lang/Integer", v);
			case long _: return new JavaObject ("java/lang/Long", v);
			case float _: return new JavaObject ("java/lang/Float", v);
			case double _: return new JavaObject ("java/lang/Double", v);
			case char _: return new JavaObject ("java/lang/Character", v);
			case short _: return new JavaObject ("java/lang/Short", v);
			case sbyte _: return new JavaObject ("java/lang/Byte", v);
			}
			throw new ArgumentException ("not a primitive: " + v);
		}

		static string Descriptor (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			return "L" + JavaName (t) + ";";
		}

		/// <summary>The Java value of a managed one (as JNI would pass it).</summary>
		public static JavaObject ToJava (object v)
		{
			switch (v) {
			case null: return null;
			case JavaObject j: return j;
			case string s: return Str (s);
			case IJavaObject jo: return Get (jo.Handle);
			case Array a:
				var elem = a.GetType ().GetElementType ();
				var arr = NewArray (Descriptor (elem), a.Length);
				for (int i = 0; i < a.Length; i++)
					((Array) arr.Value).SetValue (elem.IsPrimitive ? a.GetValue (i) : ToJava (a.GetValue (i)), i);
				return arr;
			case IDictionary d:
				var map = New ("java/util/HashMap");
				foreach (DictionaryEntry e in d)
					((Dictionary<JavaObject, JavaObject>) map.Value) [ToJava (e.Key)] = ToJava (e.Value);
				return map;
			case IEnumerable l:
				var list = New ("java/util/ArrayList");
				foreach (var e in l)
					((List<JavaObject>) list.Value).Add (ToJava (e));
				return list;
			}
			return v.GetType ().IsPrimitive ? Box (v) : throw new ArgumentException ("no Java value for " + v.GetType ());
		}

		/// <summary>The managed value of a Java one, as type t (primitives, string, Java.Lang.Object types, arrays).</summary>
		public static object FromJava (object v, Type t)
		{
			if (v is JavaObject o && o.Value != null && (o.Value is string || o.Value.GetType ().IsPrimitive) && (t.IsPrimitive || t == typeof (string)))
				v = o.Value;
			if (v == null || !(v is JavaObject jo))
				return v == null ? (t.IsValueType ? Activator.CreateInstance (t) : null) : t.IsPrimitive ? Convert.ChangeType (v, t) : v;
			if (t.IsArray) {
				var src = (Array) jo.Value;
				var e = t.GetElementType ();
				var dst = Array.CreateInstance (e, src.Length);
				for (int i = 0; i < src.Length; i++)
					dst.SetValue (FromJava (src.GetValue (i), e), i);
				return dst;
			}
			var h = NewRef (jo);
			return Java.Lang.Object.GetObject (h, JniHandleOwnership.TransferLocalRef, t);
		}

		// ---- signatures

		/// <summary>Splits "(ILjava/lang/String;)Z" into its parameter descriptors and return descriptor.</summary>
		public static (List<string> args, string ret) Parse (string sig)
		{
			var args = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int s = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				args.Add (sig.Substring (s, i - s));
			}
			return (args, sig.Substring (i + 1));
		}

		/// <summary>The class name a descriptor names ("Lcom/x/Y;" gives "com/x/Y", "[I" stays).</summary>
		public static string ClassOf (string desc) => desc.StartsWith ("L") ? desc.Substring (1, desc.Length - 2) : desc;

		/// <summary>Reads the JNI argument block (JValue / JniArgumentValue, same layout) by the signature.</summary>
		public static unsafe object [] ReadArgs (string sig, JValue* args)
		{
			var p = Parse (sig).args;
			var r = new object [p.Count];
			for (int i = 0; i < p.Count; i++) {
				var a = args [i];
				switch (p [i] [0]) {
				case 'Z': r [i] = a.z; break;
				case 'B': r [i] = a.b; break;
				case 'C': r [i] = a.c; break;
				case 'S': r [i] = a.s; break;
				case 'I': r [i] = a.i; break;
				case 'J': r [i] = a.j; break;
				case 'F': r [i] = a.f; break;
				case 'D': r [i] = a.d; break;
				default: r [i] = Get (a.l); break;
				}
			}
			return r;
		}

		/// <summary>A Java result as a JNI return value of the descriptor's kind (objects as new local refs).</summary>
		public static object Return (object v, string desc)
		{
			switch (desc [0]) {
			case 'V': return null;
			case 'L': case '[': return NewRef (v as JavaObject);
			}
			var t = Primitive (desc [0]);
			if (v is JavaObject o)
				v = o.Value;
			return v == null ? Activator.CreateInstance (t) : Convert.ChangeType (v, t);
		}

		public static Type Primitive (char d)
		{
			switch (d) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			}
			return null;
		}
	}
}
