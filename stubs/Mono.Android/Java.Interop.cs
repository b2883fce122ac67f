// Stand-in for Java.Interop (the JNI layer under Xamarin.Android): IJavaPeerable, JniPeerMembers with
// its instance/static method and field calls, JniObjectReference, JniArgumentValue,
// [JavaTypeParameters] and EventHelper. Calls run on the simulated JVM (StandIn.Jvm) and reach the
// stand-in Java side (StandIn.JavaSide) by the "name.signature" the binding gives.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using StandIn;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Holds only a handle in this stub, while Java.Interop's JniObjectReference also records its
	/// reference type (local, global or weak global).
	/// </summary>
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] JValue v;

		public JniArgumentValue (bool value) { v = new JValue (value); }
		public JniArgumentValue (char value) { v = new JValue (value); }
		public JniArgumentValue (int value) { v = new JValue (value); }
		public JniArgumentValue (long value) { v = new JValue (value); }
		public JniArgumentValue (float value) { v = new JValue (value); }
		public JniArgumentValue (double value) { v = new JValue (value); }
		public JniArgumentValue (IntPtr value) { v = new JValue (value); }
		public JniArgumentValue (JniObjectReference value) { v = new JValue (value.Handle); }
		public JniArgumentValue (IJavaObject value) { v = new JValue (value); }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParameters : Attribute
	{
		public JavaTypeParameters (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}

	public sealed class JniType
	{
		internal JniType (string name) { PeerReference = new JniObjectReference (Jvm.ClassRef (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		// "name.signature" as the binding writes its member ids
		static (string name, string sig) Split (string member)
		{
			int i = member.IndexOf ('.');
			return (member.Substring (0, i), member.Substring (i + 1));
		}

		unsafe object Call (string member, IJavaPeerable self, JniArgumentValue* args, bool nonvirtual)
		{
			var (name, sig) = Split (member);
			var target = self == null ? null : Jvm.Get (self.PeerReference.Handle);
			var r = JavaSide.Invoke (target, JniPeerTypeName, name, sig, args == null ? new object [0] : Jvm.ReadArgs (sig, (JValue*) args), nonvirtual);
			return Jvm.Return (r, Jvm.Parse (sig).ret);
		}

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers m) { this.m = m; }

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// a C# subclass of a bound class gets a Java object of its own (generated) class
				var cls = declaringType == m.ManagedPeerType ? m.JniPeerTypeName : Jvm.JavaName (declaringType);
				var o = new JavaObject (cls) { Acw = cls != m.JniPeerTypeName };
				JavaSide.Invoke (o, m.JniPeerTypeName, "<init>", constructorSignature, parameters == null ? new object [0] : Jvm.ReadArgs (constructorSignature, (JValue*) parameters), true);
				return new JniObjectReference (Jvm.NewRef (o));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, parameters, true);
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) m.Call (encodedMember, self, parameters, true);
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) m.Call (encodedMember, self, parameters, true);
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) m.Call (encodedMember, self, parameters, true);
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) m.Call (encodedMember, self, parameters, true));
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) m.Call (encodedMember, self, parameters, false));
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, parameters, false);
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, parameters, false);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) m.Call (encodedMember, self, parameters, false);
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) m.Call (encodedMember, self, parameters, false);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers m) { this.m = m; }

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => m.Call (encodedMember, null, parameters, true);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) m.Call (encodedMember, null, parameters, true);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) m.Call (encodedMember, null, parameters, true);
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => (long) m.Call (encodedMember, null, parameters, true);
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => (double) m.Call (encodedMember, null, parameters, true);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) m.Call (encodedMember, null, parameters, true));
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers m) { this.m = m; }

			object Get (string member, IJavaPeerable self)
			{
				var (name, sig) = Split (member);
				return Jvm.Return (JavaSide.GetField (Jvm.Get (self.PeerReference.Handle), m.JniPeerTypeName, name, sig), sig);
			}

			void Set (string member, IJavaPeerable self, object value)
			{
				var (name, _) = Split (member);
				JavaSide.SetField (Jvm.Get (self.PeerReference.Handle), m.JniPeerTypeName, name, value);
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference ((IntPtr) Get (encodedMember, self));
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, Jvm.Get (value.Handle));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers m) { this.m = m; }

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var (name, sig) = Split (encodedMember);
				return new JniObjectReference ((IntPtr) Jvm.Return (JavaSide.GetField (null, m.JniPeerTypeName, name, sig), sig));
			}
		}
	}
}
