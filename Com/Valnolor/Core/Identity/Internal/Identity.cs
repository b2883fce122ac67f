/*
 * Wraps a Java Identity object so managed code can call it. Each property and method packs its
 * arguments into JNI values, calls the matching Java method through the cached peer members in
 * _members using a "name.signature" key, and turns the Java result back into a managed wrapper,
 * string or bool. Instances only come from existing Java references, because the sole constructor
 * takes a handle. The IdentityRegistered and IdentityUnregistered events share one listener
 * implementor. It is registered with Java through AddIdentityChangedListener when the first
 * handler is added, and removed through RemoveIdentityChangedListener once neither event has a
 * handler left.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Identity.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']"
	[global::Android.Runtime.Register ("com/valnolor/core/identity/internal/Identity", DoNotGenerateAcw=true)]
	public sealed class Identity : Java.Lang.Object, global::Com.Valnolor.Core.Identity.Internal.IIdentityApi {
		/// <summary>
		/// Caches the Java class and its method IDs for this type. Every call below finds its
		/// target here by a "name.signature" key, so a key that does not match the Java method
		/// exactly fails at run time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/identity/internal/Identity", typeof (Identity));

		/// <summary>
		/// Raw JNI handle of the Java class. It hides the base class member of the same name so
		/// that code in this assembly gets this class's reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member cache, so calls it makes resolve
		/// against the Identity class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference and later frees it, or only borrows it. Because this constructor is internal,
		/// code outside this assembly cannot create an Identity directly.
		/// </summary>
		internal Identity (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer) {}

		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi? Identities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='getIdentities' and count(parameter)=0]"
			[Register ("getIdentities", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "")]
			get {
				// TransferLocalRef lets the returned wrapper own the JNI local reference, so no
				// separate DeleteLocalRef is needed; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentities.()Lcom/valnolor/core/json/internal/JsonObjectApi;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='setIdentities' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.json.internal.JsonObjectApi']]"
			[Register ("setIdentities", "(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", "")]
			set {
				try {
					// One-slot argument buffer on the stack. It needs no freeing, but it must not
					// be kept after this call returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a null reference. Any other value must derive
					// from Java.Lang.Object, because the cast throws InvalidCastException for a
					// purely managed implementation of the interface.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIdentities.(Lcom/valnolor/core/json/internal/JsonObjectApi;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so the garbage
					// collector cannot finalize it and release its handle while Java is still
					// using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool IsAnyIdentityRegistered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='isAnyIdentityRegistered' and count(parameter)=0]"
			[Register ("isAnyIdentityRegistered", "()Z", "")]
			get {
				// Nonvirtual call into Java's Identity implementation; its boolean result is
				// returned unchanged, and nothing is cached, so each read asks Java again.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAnyIdentityRegistered.()Z", this, null);
			}
		}

		public unsafe bool IsAtMaxLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='isAtMaxLength' and count(parameter)=0]"
			[Register ("isAtMaxLength", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAtMaxLength.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='addIdentityChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.identity.internal.IdentityChangedListener']]"
		[Register ("addIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", "")]
		public unsafe void AddIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as the Identities setter: null becomes a Java null, and any other
				// listener must be a Java.Lang.Object so that it has a handle to pass.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addIdentityChangedListener.(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has taken its own reference during
				// the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='getIdentity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIdentity", "(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", "")]
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? GetIdentity (string? name)
		{
			// Creates a new JNI local string from name; a null name becomes a Java null. The
			// finally block deletes it even when Java throws, so repeated calls do not fill the
			// local reference table.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentity.(Ljava/lang/String;)Lcom/valnolor/core/json/internal/JsonElementApi;", this, __args);
				// The returned element wrapper takes ownership of the local reference; if Java
				// returns null, so does this method.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonElementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='registerIdentity' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.valnolor.core.json.internal.JsonElementApi']]"
		[Register ("registerIdentity", "(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z", "")]
		public unsafe bool RegisterIdentity (string? name, global::Com.Valnolor.Core.Json.Internal.IJsonElementApi? value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Two-slot buffer: slot 0 holds the name string and slot 1 holds the element
				// handle, in the order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("registerIdentity.(Ljava/lang/String;Lcom/valnolor/core/json/internal/JsonElementApi;)Z", this, __args);
				return __rm;
			} finally {
				// Both cleanups run whether the call returns or throws: the name's local reference
				// is freed, and value stays alive until Java is done with it.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='removeIdentityChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.identity.internal.IdentityChangedListener']]"
		[Register ("removeIdentityChangedListener", "(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", "")]
		public unsafe void RemoveIdentityChangedListener (global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeIdentityChangedListener.(Lcom/valnolor/core/identity/internal/IdentityChangedListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='unregisterAll' and count(parameter)=0]"
		[Register ("unregisterAll", "()V", "")]
		public unsafe void UnregisterAll ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unregisterAll.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.identity.internal']/class[@name='Identity']/method[@name='unregisterIdentity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterIdentity", "(Ljava/lang/String;)Z", "")]
		public unsafe bool UnregisterIdentity (string? name)
		{
			// Marshals name the same way as GetIdentity and frees it in finally. Java's boolean
			// result is passed back as is.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("unregisterIdentity.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Weak reference to the single listener implementor shared by both events below. It is
		/// weak, so this wrapper does not by itself keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_AddIdentityChangedListener;

		public event EventHandler<global::Com.Valnolor.Core.Identity.Internal.IdentityRegisteredEventArgs> IdentityRegistered {
			add {
				// If the weak field holds no live implementor, EventHelper creates one with
				// __CreateIIdentityChangedListenerImplementor, registers it with Java through
				// AddIdentityChangedListener and stores it in the field. The lambda then attaches
				// value to the implementor's registered handler. Later handlers on either event
				// reuse the same implementor, so Java only ever sees one listener from this
				// wrapper.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor>(
						ref weak_implementor_AddIdentityChangedListener,
						__CreateIIdentityChangedListenerImplementor,
						AddIdentityChangedListener,
						__h => __h.OnIdentityRegisteredHandler += value);
			}
			remove {
				// Detaches value first, then uses __IsEmpty to check whether the implementor still
				// has handlers for either event. Only when none are left does EventHelper
				// unregister it through RemoveIdentityChangedListener and clear the weak field, so
				// removing every registered handler while an unregistered one remains keeps the
				// Java listener in place.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor>(
						ref weak_implementor_AddIdentityChangedListener,
						global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor.__IsEmpty,
						RemoveIdentityChangedListener,
						__h => __h.OnIdentityRegisteredHandler -= value);
			}
		}

		public event EventHandler<global::Com.Valnolor.Core.Identity.Internal.IdentityUnregisteredEventArgs> IdentityUnregistered {
			add {
				// Same path as IdentityRegistered, using the same weak field and implementor, but
				// attaching to the unregistered handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor>(
						ref weak_implementor_AddIdentityChangedListener,
						__CreateIIdentityChangedListenerImplementor,
						AddIdentityChangedListener,
						__h => __h.OnIdentityUnregisteredHandler += value);
			}
			remove {
				// Detaches from the unregistered handler. The Java listener is removed only if the
				// registered handler is empty too.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListener, global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor>(
						ref weak_implementor_AddIdentityChangedListener,
						global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor.__IsEmpty,
						RemoveIdentityChangedListener,
						__h => __h.OnIdentityUnregisteredHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when the weak field holds no live implementor; each new
		/// implementor is built around this instance.
		/// </summary>
		global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor __CreateIIdentityChangedListenerImplementor ()
		{
			return new global::Com.Valnolor.Core.Identity.Internal.IIdentityChangedListenerImplementor (this);
		}
#pragma warning restore 0169
	}
}
