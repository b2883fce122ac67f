// Stand-in for Xamarin.Android's Android.Runtime: [Register], IJavaObject, JNIEnv, JValue,
// JNINativeWrapper, XAPeerMembers, JavaList and JavaDictionary, with the members the binding calls.
// JNI calls run on the simulated JVM (StandIn.Jvm) and reach the stand-in Java side (StandIn.JavaSide).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using StandIn;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		// On Android this wraps the delegate so that managed exceptions cross to Java; here Java is C#.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNIEnv
	{
		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			var o = new JavaObject (jniClassName) { Acw = Jvm.IsAcwClass (jniClassName) };
			JavaSide.Invoke (o, jniClassName, "<init>", signature, new object [0]);
			return Jvm.NewRef (o);
		}

		public static void FinishCreateInstance (IntPtr instance, string signature) { }

		public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.NewRef (Jvm.Get (jobject));
		/// <summary>
		/// Global and local references are not told apart in this stub: both are created by
		/// Jvm.NewRef and freed by Jvm.DeleteRef. In JNI they are separate kinds, and local ones
		/// also end when the native call frame returns.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) => Jvm.DeleteRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Jvm.DeleteRef (jobject);

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.NewRef (Jvm.Class (Jvm.Get (jobject).Class));
		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Get (jobject).Class.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => Jvm.IsInstanceOf (Jvm.Get (jobject), (string) Jvm.Get (jclass).Value);
		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => Jvm.MethodId ((string) Jvm.Get (jclass).Value, name, sig);

		public static IntPtr NewString (string text) => Jvm.NewRef (Jvm.Str (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Get (value)?.Value;
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (value);
			return s;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewRef (Jvm.Get (value.Handle));

		public static IntPtr NewArray<T> (T [] array) => Jvm.NewRef (Jvm.ToJava (array));

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var o = Jvm.Get (array_ptr);
			var r = (Array) Jvm.FromJava (o, element_type.MakeArrayType ());
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (array_ptr);
			return r;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest != null)
				Array.Copy ((Array) Jvm.FromJava (Jvm.Get (src), typeof (T [])), dest, dest.Length);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src != null)
				Array.Copy ((Array) Jvm.ToJava (src).Value, (Array) Jvm.Get (dest).Value, src.Length);
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var (cls, name, sig) = Jvm.Method (jmethod);
			var r = JavaSide.Invoke (Jvm.Get (jobject), cls, name, sig, args == null ? new object [0] : Jvm.ReadArgs (sig, args));
			return Jvm.Return (r, Jvm.Parse (sig).ret);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, jmethod, null);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Call (jobject, jmethod, parms);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod, null);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (double) Call (jobject, jmethod, parms);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => (double) Call (jobject, jmethod, null);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod, null);
	}

	/// <summary>A java.util.List seen as a .NET list (a live view of the Java list).</summary>
	public class JavaList : Java.Lang.Object
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal List<JavaObject> Items => (List<JavaObject>) Jvm.Get (Handle).Value;
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : Jvm.NewRef (items is JavaList j ? Jvm.Get (j.Handle) : Jvm.ToJava (new List<T> (items)));

		public T this [int index] { get => (T) Jvm.FromJava (Items [index], typeof (T)); set => Items [index] = Jvm.ToJava (value); }
		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) { foreach (var x in this) array [arrayIndex++] = x; }
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item) => Items.IndexOf (Jvm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJava (item));
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) Items.RemoveAt (i); return i >= 0; }
		public void RemoveAt (int index) => Items.RemoveAt (index);
	}

	/// <summary>A java.util.Map seen as a .NET dictionary (a live view of the Java map).</summary>
	public class JavaDictionary : Java.Lang.Object
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		internal Dictionary<JavaObject, JavaObject> Map => (Dictionary<JavaObject, JavaObject>) Jvm.Get (Handle).Value;
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : Jvm.NewRef (dictionary is JavaDictionary j ? Jvm.Get (j.Handle) : Jvm.ToJava (dictionary));

		static K Key (JavaObject k) => (K) Jvm.FromJava (k, typeof (K));
		static V Val (JavaObject v) => (V) Jvm.FromJava (v, typeof (V));

		public V this [K key] { get => Map.TryGetValue (Jvm.ToJava (key), out var v) ? Val (v) : throw new KeyNotFoundException (); set => Map [Jvm.ToJava (key)] = Jvm.ToJava (value); }
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Val).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Jvm.ToJava (key), Jvm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Jvm.ToJava (key));
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) { foreach (var x in this) array [arrayIndex++] = x; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Map.Select (e => new KeyValuePair<K, V> (Key (e.Key), Val (e.Value))).ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public bool Remove (K key) => Map.Remove (Jvm.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var ok = Map.TryGetValue (Jvm.ToJava (key), out var v);
			value = ok ? Val (v) : default;
			return ok;
		}
	}
}
