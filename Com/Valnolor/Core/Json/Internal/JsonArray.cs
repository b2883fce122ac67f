/*
 * Exposes a Java JSON array class to managed code: each method calls the Java method of the same
 * name through the shared _members table, using a key made of the method name plus its JNI
 * signature, and converts the result back into a .NET or Java-wrapper type. Instance calls go
 * nonvirtually to this exact Java class, while the static Build factories create arrays on the
 * Java side and return them as IJsonArrayApi. Object arguments travel as handles, with null sent
 * as a zero handle and the wrapper kept alive until the call returns. String arguments become
 * temporary Java strings that are deleted in a finally block, and returned references are handed
 * to wrappers that take over the JNI local reference.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Valnolor.Core.Json.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']"
	[global::Android.Runtime.Register ("com/valnolor/core/json/internal/JsonArray", DoNotGenerateAcw=true)]
	public sealed class JsonArray : global::Java.Lang.Object, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi {
		/// <summary>
		/// Holds the JNI class lookup and the caches of instance and static method IDs that every
		/// call in this type goes through. DoNotGenerateAcw on the class means no Java wrapper
		/// class is produced for it, so the Java class named here must already exist at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valnolor/core/json/internal/JsonArray", typeof (JsonArray));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type in _members. The 'new' hides
		/// the base class's own class_ref, so code inside this type resolves to the JSON array
		/// class rather than java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the base Java.Lang.Object members look up
		/// methods on this Java class rather than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// The base class compares this handle with the runtime class of the Java instance to
		/// decide which binding's members to use. Returning this class's handle keeps calls bound
		/// to this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It reports JsonArray as the peer type recorded in
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating a new one. The transfer
		/// value tells the base class whether to take over the incoming reference and release it,
		/// or to make its own copy. The Build methods and GetObject reach instances of this type
		/// this way.
		/// </summary>
		internal JsonArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addBoolean' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addBoolean", "(ZZ)Z", "")]
		public unsafe bool AddBoolean (bool value, bool allowDuplicates)
		{
			// The key is the Java method name, a dot, then its JNI signature. Here (ZZ)Z means two
			// booleans in and a boolean out, and it must match the Java declaration exactly or the
			// method ID lookup fails at run time.
			const string __id = "addBoolean.(ZZ)Z";
			// The argument buffer lives on the stack for this call only. Its length must equal the
			// number of parameters in the signature, two here, and the order must follow the
			// signature.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (value);
			__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
			// A nonvirtual call runs JsonArray's own Java implementation even if the instance
			// belongs to a Java subclass. The boolean result is returned as-is; the managed side
			// does nothing with allowDuplicates except forward it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addDouble' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addDouble", "(DZ)Z", "")]
		public unsafe bool AddDouble (double value, bool allowDuplicates)
		{
			// D in the signature is a Java double, so the .NET double passes unchanged as a 64-bit
			// value.
			const string __id = "addDouble.(DZ)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (value);
			__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addFloat' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addFloat", "(FZ)Z", "")]
		public unsafe bool AddFloat (float value, bool allowDuplicates)
		{
			// F is a Java float. Only 32-bit precision reaches Java, so a value such as 0.1
			// arrives as the float nearest to it, not as the double 0.1.
			const string __id = "addFloat.(FZ)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (value);
			__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addInt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addInt", "(IZ)Z", "")]
		public unsafe bool AddInt (int value, bool allowDuplicates)
		{
			const string __id = "addInt.(IZ)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (value);
			__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addJsonArray' and count(parameter)=2 and parameter[1][@type='com.valnolor.core.json.internal.JsonArrayApi'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addJsonArray", "(Lcom/valnolor/core/json/internal/JsonArrayApi;Z)Z", "")]
		public unsafe bool AddJsonArray (global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? value, bool allowDuplicates)
		{
			// An L...; entry in a signature names a reference type. Here the first argument must
			// be a Java object that implements the JsonArrayApi interface.
			const string __id = "addJsonArray.(Lcom/valnolor/core/json/internal/JsonArrayApi;Z)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				// The interface value is cast to Java.Lang.Object to reach its JNI handle, which
				// assumes any IJsonArrayApi passed in is backed by a Java peer. A null argument is
				// sent as a zero handle, which Java receives as null.
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned. Without
				// it, the garbage collector could finalize the wrapper mid-call and release the
				// handle that was just passed.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addJsonElement' and count(parameter)=2 and parameter[1][@type='com.valnolor.core.json.internal.JsonElementApi'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addJsonElement", "(Lcom/valnolor/core/json/internal/JsonElementApi;Z)Z", "")]
		public unsafe bool AddJsonElement (global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? value, bool allowDuplicates)
		{
			// Same pattern as AddJsonArray, but the argument's Java type is the JsonElementApi
			// interface. Null is forwarded as a Java null.
			const string __id = "addJsonElement.(Lcom/valnolor/core/json/internal/JsonElementApi;Z)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addJsonObject' and count(parameter)=2 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addJsonObject", "(Lcom/valnolor/core/json/internal/JsonObjectApi;Z)Z", "")]
		public unsafe bool AddJsonObject (global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? value, bool allowDuplicates)
		{
			// Same pattern again, for a JsonObjectApi argument. The handle and KeepAlive handling
			// match AddJsonArray.
			const string __id = "addJsonObject.(Lcom/valnolor/core/json/internal/JsonObjectApi;Z)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addLong' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addLong", "(JZ)Z", "")]
		public unsafe bool AddLong (long value, bool allowDuplicates)
		{
			// J is the JNI letter for a Java long, a 64-bit value matching .NET long.
			const string __id = "addLong.(JZ)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (value);
			__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addNull' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("addNull", "(Z)Z", "")]
		public unsafe bool AddNull (bool allowDuplicates)
		{
			// The only add overload with a single parameter, so the buffer holds one entry. The
			// signature (Z)Z is just the flag in and a boolean out.
			const string __id = "addNull.(Z)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (allowDuplicates);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='addString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("addString", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool AddString (string? value, bool allowDuplicates)
		{
			// The signature's Ljava/lang/String; means Java expects a java.lang.String object, not
			// a .NET string.
			const string __id = "addString.(Ljava/lang/String;Z)Z";
			// Creates a Java string holding a copy of the text and returns a JNI local reference
			// to it. That reference must be freed by hand, which the finally block does.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_value);
				__args [1] = new Java.Interop.JniArgumentValue (allowDuplicates);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws. A method that loops many times would otherwise fill the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? Build ()
		{
			// The static factory takes no arguments and returns a JsonArrayApi reference.
			const string __id = "build.()Lcom/valnolor/core/json/internal/JsonArrayApi;";
			// Static calls need no target instance, and null stands for an empty argument list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef gives the returned local reference to the wrapper, which frees it.
			// A null Java result gives a null managed value. The object comes back typed as the
			// interface, not as JsonArray.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='buildWithJSONArray' and count(parameter)=1 and parameter[1][@type='org.json.JSONArray']]"
		[global::Android.Runtime.Register ("buildWithJSONArray", "(Lorg/json/JSONArray;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? BuildWithJSONArray (global::Org.Json.JSONArray? array)
		{
			// Takes an org.json.JSONArray from the Android platform and returns the library's own
			// array interface.
			const string __id = "buildWithJSONArray.(Lorg/json/JSONArray;)Lcom/valnolor/core/json/internal/JsonArrayApi;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// The same null-to-zero-handle rule as the instance methods. A null array reaches
				// the Java factory as null, and the managed side makes no decision about it.
				__args [0] = new Java.Interop.JniArgumentValue ((array == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='buildWithString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("buildWithString", "(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? BuildWithString (string? @string)
		{
			// The parameter is written as @string because 'string' is a C# keyword; the @ only
			// escapes the name.
			const string __id = "buildWithString.(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonArrayApi;";
			// The JSON text goes to Java as a temporary local string that is freed in the finally
			// block below.
			var native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='buildWithString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("buildWithString", "(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public static unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? BuildWithString (string? @string, bool createOnError)
		{
			// This overload differs from the one above only by the trailing Z in its signature.
			// The two keys must stay distinct, or both overloads would resolve to the same Java
			// method.
			const string __id = "buildWithString.(Ljava/lang/String;Z)Lcom/valnolor/core/json/internal/JsonArrayApi;";
			var native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_string);
				// createOnError is passed straight through. Whether a parse failure yields a new
				// array or null is decided by the Java method, not by this code.
				__args [1] = new Java.Interop.JniArgumentValue (createOnError);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;)Z", "")]
		public unsafe bool Contains (global::Java.Lang.Object? value)
		{
			// The value is typed as Java.Lang.Object, so a .NET number or string must first be
			// wrapped as a Java object, such as a Java.Lang.Integer. The comparison is done
			// entirely on the Java side.
			const string __id = "contains.(Ljava/lang/Object;)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("contains", "(Ljava/lang/Object;I)Z", "")]
		public unsafe bool Contains (global::Java.Lang.Object? value, int index)
		{
			// Overload with an extra int index. Its key (Ljava/lang/Object;I)Z differs from the
			// one-argument Contains by the I.
			const string __id = "contains.(Ljava/lang/Object;I)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The index is passed unchecked. Any range check, and what a negative or too-large
				// index does, happen in Java.
				__args [1] = new Java.Interop.JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='copy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("copy", "()Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? Copy ()
		{
			// Returns a new wrapper over whatever Java returns. Whether nested values are shared
			// with this array is decided in Java.
			const string __id = "copy.()Lcom/valnolor/core/json/internal/JsonArrayApi;";
			// A null argument pointer is used because the signature takes no parameters.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? other)
		{
			// Overrides Java.Lang.Object.Equals and is sealed, so equality always comes from the
			// Java equals method. Two distinct wrappers can therefore compare equal when Java says
			// their contents match.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((other == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getBoolean' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Boolean']]"
		[global::Android.Runtime.Register ("getBoolean", "(ILjava/lang/Boolean;)Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? GetBoolean (int index, global::Java.Lang.Boolean? defaultValue)
		{
			// The getters take and return boxed Java types rather than .NET primitives. This lets
			// both the fallback and the result be null, which a .NET bool could not express.
			const string __id = "getBoolean.(ILjava/lang/Boolean;)Ljava/lang/Boolean;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Java Boolean is wrapped, or null when Java returns null. The caller
				// converts it, for example with BooleanValue(), after checking for null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("getDouble", "(ILjava/lang/Double;)Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? GetDouble (int index, global::Java.Lang.Double? defaultValue)
		{
			// Same pattern as GetBoolean with java.lang.Double; defaultValue is sent by handle, so
			// its wrapper is kept alive until the call returns.
			const string __id = "getDouble.(ILjava/lang/Double;)Ljava/lang/Double;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getFloat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getFloat", "(ILjava/lang/Float;)Ljava/lang/Float;", "")]
		public unsafe global::Java.Lang.Float? GetFloat (int index, global::Java.Lang.Float? defaultValue)
		{
			// Same pattern for java.lang.Float. The value comes back as a Java.Lang.Float wrapper,
			// not a .NET float.
			const string __id = "getFloat.(ILjava/lang/Float;)Ljava/lang/Float;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getInt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("getInt", "(ILjava/lang/Integer;)Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? GetInt (int index, global::Java.Lang.Integer? defaultValue)
		{
			// Same pattern for java.lang.Integer. Note that the JNI name is Integer even though
			// the managed method is named GetInt.
			const string __id = "getInt.(ILjava/lang/Integer;)Ljava/lang/Integer;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getJsonArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getJsonArray", "(IZ)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (int index, bool createOnNull)
		{
			// Overloaded by its second parameter: this version takes a boolean createOnNull, the
			// next one takes a fallback array. C# picks between them by argument type, so passing
			// null selects the fallback overload, since null cannot convert to bool.
			const string __id = "getJsonArray.(IZ)Lcom/valnolor/core/json/internal/JsonArrayApi;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (index);
			__args [1] = new Java.Interop.JniArgumentValue (createOnNull);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getJsonArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.valnolor.core.json.internal.JsonArrayApi']]"
		[global::Android.Runtime.Register ("getJsonArray", "(ILcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? GetJsonArray (int index, global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi? defaultValue)
		{
			// The fallback array travels by handle and is kept alive until Java returns. Whether
			// the result is that same object or a copy is up to Java.
			const string __id = "getJsonArray.(ILcom/valnolor/core/json/internal/JsonArrayApi;)Lcom/valnolor/core/json/internal/JsonArrayApi;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getJsonElement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getJsonElement", "(IZ)Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? GetJsonElement (int index, bool createOnNull)
		{
			// Reads the entry at the index as the generic element interface. createOnNull is
			// forwarded without any managed-side handling.
			const string __id = "getJsonElement.(IZ)Lcom/valnolor/core/json/internal/JsonElementApi;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (index);
			__args [1] = new Java.Interop.JniArgumentValue (createOnNull);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getJsonObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getJsonObject", "(IZ)Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (int index, bool createOnNull)
		{
			// Object counterpart of GetJsonArray(int, bool). The result is wrapped through the
			// JsonObjectApi interface.
			const string __id = "getJsonObject.(IZ)Lcom/valnolor/core/json/internal/JsonObjectApi;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (index);
			__args [1] = new Java.Interop.JniArgumentValue (createOnNull);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getJsonObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
		[global::Android.Runtime.Register ("getJsonObject", "(ILcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? GetJsonObject (int index, global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? defaultValue)
		{
			// Fallback overload for objects. Its key differs from the boolean overload in the
			// second signature entry, Z versus the interface type.
			const string __id = "getJsonObject.(ILcom/valnolor/core/json/internal/JsonObjectApi;)Lcom/valnolor/core/json/internal/JsonObjectApi;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("getLong", "(ILjava/lang/Long;)Ljava/lang/Long;", "")]
		public unsafe global::Java.Lang.Long? GetLong (int index, global::Java.Lang.Long? defaultValue)
		{
			// Same pattern for java.lang.Long, returned as a Java.Lang.Long wrapper.
			const string __id = "getLong.(ILjava/lang/Long;)Ljava/lang/Long;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue ((defaultValue == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getString", "(ILjava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetString (int index, string? defaultValue)
		{
			// String getter. The fallback goes to Java as a temporary local string, and the result
			// comes back as a .NET string.
			const string __id = "getString.(ILjava/lang/String;)Ljava/lang/String;";
			// NewString on a null defaultValue produces a zero handle, so Java receives null as
			// the fallback.
			var native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (index);
				__args [1] = new Java.Interop.JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetString copies the Java text into a .NET string and frees the returned local
				// reference because of TransferLocalRef. A null Java result becomes a null string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='hashCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Comes from Java hashCode so it stays consistent with the Java-backed Equals. Sealing
			// both keeps a subclass from breaking that pairing.
			const string __id = "hashCode.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='isNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isNull", "(I)Z", "")]
		public unsafe bool IsNull (int index)
		{
			// Reports on one index, decided by Java. The managed side passes the index with no
			// range check.
			const string __id = "isNull.(I)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='length' and count(parameter)=0]"
		[global::Android.Runtime.Register ("length", "()I", "")]
		public unsafe int Length ()
		{
			// A method rather than a property, matching the Java length(); each call crosses into
			// Java.
			const string __id = "length.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='prettyPrint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("prettyPrint", "()Ljava/lang/String;", "")]
		public unsafe string? PrettyPrint ()
		{
			// Returns the formatted text from Java, converted and with its local reference freed
			// in the same way as ToString.
			const string __id = "prettyPrint.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("remove", "(I)Z", "")]
		public unsafe bool Remove (int index)
		{
			// Passes only the index. The boolean result comes straight from Java, and the managed
			// side neither checks the index first nor updates any managed state afterwards.
			const string __id = "remove.(I)Z";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='removeAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAll", "()V", "")]
		public unsafe void RemoveAll ()
		{
			// V in the signature means void, so the void invoker is used and nothing is returned.
			const string __id = "removeAll.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='toJSONArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJSONArray", "()Lorg/json/JSONArray;", "")]
		public unsafe global::Org.Json.JSONArray? ToJSONArray ()
		{
			// Returns the platform org.json.JSONArray form; this and BuildWithJSONArray convert in
			// opposite directions.
			const string __id = "toJSONArray.()Lorg/json/JSONArray;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='toJsonElement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJsonElement", "()Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? ToJsonElement ()
		{
			// Returns this array as the generic element interface, the same type AddJsonElement
			// accepts.
			const string __id = "toJsonElement.()Lcom/valnolor/core/json/internal/JsonElementApi;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.json.internal']/class[@name='JsonArray']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			// Sealed override, so .NET string conversion and interpolation always use the Java
			// toString output.
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
