// Stand-in for the Java side that the binding calls: the tracking library (an ad-attribution service,
// not rebuilt here) and the C# objects Java calls back. Every call reaching the Java side is kept in a
// call log C# can read (JavaSide.Calls). A call on a C# peer (an Implementor, or any C# class deriving
// Java.Lang.Object that implements a bound interface) goes through the interface's [Register]
// connector (Get...Handler -> n_ method), as the JVM would. Otherwise a handler registered with
// JavaSide.Answer answers it; else the plain library stand-in: setX/getX/isX keep and give back values
// per object, a static getInstance gives one object per class, enums give their constants, and the
// results that follow from the method's name and arguments alone are computed (JavaSide.Library.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace StandIn
{
	/// <summary>One call that reached the Java side.</summary>
	public sealed class JavaCall
	{
		public string Class;      // JNI class the call was made through, e.g. "com/valnolor/core/log/internal/Logger"
		public string Method;     // Java method name ("<init>" for a constructor)
		public string Signature;  // JNI signature, e.g. "(Ljava/lang/String;)Z"
		public JavaObject Target; // the object called (null for a static call)
		public object [] Args;    // Java values: null, JavaObject, or boxed primitives
		public object Result;     // Java value given back

		/// <summary>Argument i as a managed value: string, primitive, array, or a wrapper of type T's kind.</summary>
		public T Arg<T> (int i) => (T) Jvm.FromJava (Args [i], typeof (T));
		public override string ToString () => Class + "." + Method + Signature;
	}

	public static partial class JavaSide
	{
		static readonly object gate = new object ();
		static readonly List<JavaCall> calls = new List<JavaCall> ();
		static readonly Dictionary<string, Func<JavaCall, object>> handlers = new Dictionary<string, Func<JavaCall, object>> ();
		static readonly Dictionary<string, JavaObject> instances = new Dictionary<string, JavaObject> ();

		static JavaSide () { Behaviours (); }

		/// <summary>More stand-in Java behaviour (another file of this partial class) registers its handlers here with Answer.</summary>
		static partial void Behaviours ();

		/// <summary>The calls that reached the Java side, oldest first.</summary>
		public static IReadOnlyList<JavaCall> Calls { get { lock (gate) return calls.ToList (); } }

		/// <summary>The logged calls of one Java method name.</summary>
		public static IReadOnlyList<JavaCall> CallsOf (string method) => Calls.Where (c => c.Method == method).ToList ();

		public static void ClearCalls () { lock (gate) calls.Clear (); }

		/// <summary>
		/// Lets the Java side answer a method by a handler (key "name", or "jni/class/Name.name" for
		/// one class); the handler's result (null, JavaObject, string, primitive, or a Java.Lang.Object)
		/// is the Java result. Null handler removes it.
		/// </summary>
		public static void Answer (string method, Func<JavaCall, object> handler)
		{
			lock (gate) {
				if (handler == null)
					handlers.Remove (method);
				else
					handlers [method] = handler;
			}
		}

		/// <summary>Calls a Java method on a Java object (e.g. a listener argument) as Java code would; args are managed or Java values.</summary>
		public static object Call (JavaObject target, string method, string signature, params object [] args)
			=> Invoke (target, target.Class, method, signature, args.Select (a => a is JavaObject || a == null || a.GetType ().IsPrimitive ? a : Jvm.ToJava (a)).ToArray ());

		/// <summary>The one object that the static getInstance of a class gives.</summary>
		public static JavaObject Instance (string cls)
		{
			lock (gate) {
				if (!instances.TryGetValue (cls, out var o))
					instances [cls] = o = new JavaObject (cls);
				return o;
			}
		}

		/// <summary>The entry of every call reaching the Java side: target null for a static call.</summary>
		public static object Invoke (JavaObject target, string cls, string method, string sig, object [] args, bool nonvirtual = false)
		{
			var call = new JavaCall { Class = cls, Method = method, Signature = sig, Target = target, Args = args };
			lock (gate)
				calls.Add (call);
			Func<JavaCall, object> h;
			lock (gate)
				if (!handlers.TryGetValue (cls + "." + method, out h))
					handlers.TryGetValue (method, out h);
			object r;
			if (target != null && target.Acw && target.Peer != null && !nonvirtual && method != "<init>")
				r = CallPeer (target, method, sig, args);
			else if (h != null)
				r = h (call);
			else
				r = Library (call);
			if (!(r is JavaObject) && r != null && !r.GetType ().IsPrimitive)
				r = Jvm.ToJava (r);
			return call.Result = r;
		}

		/// <summary>Reaches a C# peer through the [Register] connector of the method it implements.</summary>
		static object CallPeer (JavaObject target, string method, string sig, object [] args)
		{
			var t = target.Peer.GetType ();
			var members = t.GetInterfaces ().Concat (Bases (t))
				.SelectMany (x => x.GetMembers (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				.SelectMany (x => x is PropertyInfo p ? new MemberInfo [] { p, p.GetMethod, p.SetMethod } : new [] { x })
				.Where (x => x != null);
			var (member, reg) = members.Select (x => (x, r: x.GetCustomAttribute<RegisterAttribute> (false)))
				.FirstOrDefault (x => x.r != null && x.r.Name == method && x.r.Signature == sig && !string.IsNullOrEmpty (x.r.Connector));
			if (reg == null)
				throw new MissingMethodException ($"{t} has no [Register] connector for {method}{sig}.");
			var parts = reg.Connector.Split (new [] { ':' }, 2);
			var declaring = parts.Length > 1 ? Type.GetType (parts [1].Trim ()) ?? t.Assembly.GetType (parts [1].Split (',') [0].Trim ()) : member.DeclaringType;
			if (declaring == null)
				throw new TypeLoadException ($"Connector type '{parts [1]}' for {method}{sig} is missing.");
			var getHandler = declaring.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			var d = (Delegate) getHandler.Invoke (null, null);
			var (ps, ret) = Jvm.Parse (sig);
			var refs = new List<IntPtr> ();
			IntPtr Ref (JavaObject o) { var h = Jvm.NewRef (o); refs.Add (h); return h; }
			var native = new List<object> { IntPtr.Zero, Ref (target) };
			for (int i = 0; i < args.Length; i++)
				native.Add (ps [i] [0] == 'L' || ps [i] [0] == '[' ? (object) Ref (args [i] as JavaObject) : args [i]);
			try {
				var r = d.DynamicInvoke (native.ToArray ());
				if (r is IntPtr h) {
					var o = Jvm.Get (h);
					Jvm.DeleteRef (h);
					return o;
				}
				return r;
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				refs.ForEach (Jvm.DeleteRef);
			}
		}

		static IEnumerable<Type> Bases (Type t)
		{
			for (; t != null && t != typeof (Java.Lang.Object); t = t.BaseType)
				yield return t;
		}

		public static object GetField (JavaObject target, string cls, string name, string sig)
		{
			var o = target ?? Jvm.Class (cls);
			lock (gate) {
				if (o.Props.TryGetValue ("." + name, out var v))
					return v;
				if (target == null && EnumConstants (cls).Contains (name))
					return o.Props ["." + name] = EnumConstant (cls, name);
			}
			return null;
		}

		public static void SetField (JavaObject target, string cls, string name, object value)
		{
			lock (gate)
				(target ?? Jvm.Class (cls)).Props ["." + name] = value;
		}

		// ---- enums: the constants are the [Register("NAME")] static fields of the class's binding

		static List<string> EnumConstants (string cls)
		{
			var t = Jvm.Registered (cls).FirstOrDefault (x => typeof (Java.Lang.Enum).IsAssignableFrom (x));
			if (t == null)
				return new List<string> ();
			return t.GetProperties (BindingFlags.Static | BindingFlags.Public)
				.Select (p => p.GetCustomAttribute<RegisterAttribute> (false))
				.Where (r => r != null && r.Signature == null).Select (r => r.Name).ToList ();
		}

		static JavaObject EnumConstant (string cls, string name)
		{
			var c = Jvm.Class (cls);
			lock (gate) {
				if (!c.Props.TryGetValue ("." + name, out var v)) {
					var o = new JavaObject (cls, name);
					o.Props ["ordinal"] = EnumConstants (cls).IndexOf (name);
					c.Props ["." + name] = v = o;
				}
				return (JavaObject) v;
			}
		}
	}
}
