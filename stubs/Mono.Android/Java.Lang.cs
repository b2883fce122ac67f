// Stand-in for Xamarin.Android's bound Java runtime classes: Java.Lang.Object (handle, peers,
// GetObject, Dispose), the boxed primitives, Enum, Class, Thread, Throwable, java.util.Date,
// java.nio.charset.Charset, org.json's JSONObject/JSONArray and the javax @Nonnull annotation, with the
// members the binding uses. Objects live on the simulated JVM (StandIn.Jvm).
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A C# object with a Java object of its own class (as Android's generated Java side gives it).</summary>
		public Object ()
		{
			handle = Jvm.NewRef (new JavaObject (Jvm.JavaName (GetType ())) { Acw = true, Peer = this });
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var o = Jvm.Get (value);
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : Jvm.NewRef (o);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteRef (value);
			if (o != null && o.Peer == null)
				o.Peer = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// The managed peer of the Java object if it has one of type t; else a new wrapper: the class
		/// registered for its Java class, or for an interface t the Invoker t's [Register] names.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type t)
		{
			var o = Jvm.Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null && o.Peer.handle != IntPtr.Zero && t.IsInstanceOfType (o.Peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Jvm.DeleteRef (handle);
				return o.Peer;
			}
			var w = Jvm.Registered (o.Class).FirstOrDefault (c => !c.IsInterface && !c.IsAbstract && t.IsAssignableFrom (c));
			if (w == null && t.IsInterface) {
				var invoker = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				w = invoker == null ? null : t.Assembly.GetType (invoker);
				if (w == null)
					throw new InvalidCastException ($"No Invoker '{invoker}' in {t.Assembly.GetName ().Name} to wrap Java '{o.Class}' as {t}.");
				if (!Jvm.IsInstanceOf (o, t.GetCustomAttribute<RegisterAttribute> (false).Name))
					throw new InvalidCastException ($"Java '{o.Class}' does not implement {t}.");
			}
			w ??= t.IsAbstract ? typeof (Object) : t;
			return (IJavaObject) Activator.CreateInstance (w, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			Dispose (true);
			if (handle != IntPtr.Zero) {
				var o = Jvm.Get (handle);
				if (o.Peer == this)
					o.Peer = null;
				Jvm.DeleteRef (handle);
				handle = IntPtr.Zero;
			}
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>
		/// Compares the two simulated Java objects with == instead of calling the Java object's
		/// equals through JNI, as Xamarin.Android's Java.Lang.Object does.
		/// </summary>
		public virtual bool Equals (Object obj) => obj != null && Jvm.Get (handle) == Jvm.Get (obj.handle);
		public override bool Equals (object obj) => obj is Object o && Equals (o);
		/// <summary>
		/// Takes the simulated object's .NET GetHashCode instead of calling Java's hashCode through
		/// JNI as Xamarin.Android does; once the handle is zero it falls back to the managed
		/// object's own hash.
		/// </summary>
		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : Jvm.Get (handle).GetHashCode ();
		/// <summary>
		/// Takes the simulated object's .NET ToString instead of invoking Java's toString through
		/// JNI as Xamarin.Android does; once the handle is zero it falls back to the managed
		/// object's own ToString.
		/// </summary>
		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Jvm.Get (handle).ToString ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (bool value) : base (Jvm.NewRef (Jvm.Box (value)), JniHandleOwnership.TransferLocalRef) { }
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => (bool) Jvm.Get (Handle).Value;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (int value) : base (Jvm.NewRef (Jvm.Box (value)), JniHandleOwnership.TransferLocalRef) { }
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (long value) : base (Jvm.NewRef (Jvm.Box (value)), JniHandleOwnership.TransferLocalRef) { }
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Object
	{
		public Float (float value) : base (Jvm.NewRef (Jvm.Box (value)), JniHandleOwnership.TransferLocalRef) { }
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object
	{
		public Double (double value) : base (Jvm.NewRef (Jvm.Box (value)), JniHandleOwnership.TransferLocalRef) { }
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		public Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Object
	{
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (long milliseconds) : base (Jvm.NewRef (new JavaObject ("java/util/Date", milliseconds)), JniHandleOwnership.TransferLocalRef) { }
		public Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public class Charset : Java.Lang.Object
	{
		public Charset (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		public JSONArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Javax.Annotation
{
	[AttributeUsage (AttributeTargets.All)]
	public sealed class NonnullAttribute : Attribute { }
}
