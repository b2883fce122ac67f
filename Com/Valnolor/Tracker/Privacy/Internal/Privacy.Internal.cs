/*
 * Lets C# and Java call each other through two Java interfaces: a listener told when the privacy
 * blacklist changes, and a privacy profile that reports validity, name, key and payload blacklists
 * and a JSON form. Each invoker wraps a Java object that implements its interface. Its constructor
 * checks the object's type and holds a global reference to the object's class, and each method
 * looks up its JNI method ID on first use and keeps it for later calls. Calls from Java go the
 * other way: a cached delegate per method leads to a static `n_` method, which finds the managed
 * object and calls its interface member. The implementor is a Java object that turns each callback
 * into a .NET `EventHandler` call.
 */
using Android.Runtime;
using Com.Valnolor.Core.Json.Internal;
using Com.Valnolor.Tracker.Payload.Internal;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.Valnolor.Tracker.Privacy.Internal
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyBlacklistChangedListener']"
    [Register("com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener", "", "Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListenerInvoker", DoNotGenerateAcw = true)]
    public interface IPrivacyBlacklistChangedListener : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyBlacklistChangedListener']/method[@name='onPrivacyBlacklistChanged' and count(parameter)=0]"
        [Register("onPrivacyBlacklistChanged", "()V", "GetOnPrivacyBlacklistChangedHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListenerInvoker, PridaTix")]
        void OnPrivacyBlacklistChanged();

    }

    /// <summary>
    /// Wraps a Java object that already implements the listener interface, so C# code can call
    /// `onPrivacyBlacklistChanged` on it through JNI.
    /// </summary>
    [global::Android.Runtime.Register("com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener", DoNotGenerateAcw = true)]
    internal class IPrivacyBlacklistChangedListenerInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener
    {
        /// <summary>
        /// One static table for every instance; it resolves the interface's Java class by its JNI
        /// name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListener", typeof(IPrivacyBlacklistChangedListenerInvoker));

        /// <summary>
        /// JNI handle of the interface class itself, used only by `Validate` for the instance-of
        /// check, unlike `class_ref`, which holds the object's concrete class.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared static table, so base-class JNI plumbing resolves members against
        /// this interface's Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the concrete runtime class taken in the constructor, not the interface class, so
        /// it is zero after `Dispose`.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Reports the managed type registered in `_members`, which is this invoker type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. The constructor sets it,
        /// method-ID lookups use it, and `Dispose` releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Turns a raw JNI handle into the managed interface. The `transfer` argument decides
        /// whether the wrapper takes over the reference.
        /// </summary>
        public static global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor arguments, so a handle of the wrong type fails before
        /// any wrapper state is set up.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // The error message gives the actual Java class name of the rejected object, which
            // helps when a caller passed the wrong object.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.valnolor.tracker.privacy.internal.PrivacyBlacklistChangedListener"));
            // Hands the same handle on unchanged when the check passes.
            return handle;
        }

        /// <summary>
        /// Frees the class reference this wrapper owns before the base class frees the object
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check and the reset on the next line let `Dispose` run more than once
            // without deleting the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Called last, so the base class releases the object handle only after this wrapper's
            // own reference is gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// `Validate` runs first, then the base constructor binds `Handle`, then the body reads
        /// `Handle` to find the object's class.
        /// </summary>
        public IPrivacyBlacklistChangedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // `GetObjectClass` returns a local reference, which only lives as long as the current
            // JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            // A global reference keeps the class usable across later calls from any thread.
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            // The local reference is freed at once, since the global one now stands in for it.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Holds the delegate once it is created, so repeated native registrations reuse one
        /// instance.
        /// </summary>
        static Delegate cb_onPrivacyBlacklistChanged;
#pragma warning disable 0169
        /// <summary>
        /// Named by the connector string in the interface's `Register` attribute; it supplies the
        /// native entry point that Java calls for `onPrivacyBlacklistChanged`.
        /// </summary>
        static Delegate GetOnPrivacyBlacklistChangedHandler()
        {
            // Created lazily on first request.
            if (cb_onPrivacyBlacklistChanged == null)
                cb_onPrivacyBlacklistChanged = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnPrivacyBlacklistChanged);
            return cb_onPrivacyBlacklistChanged;
        }

        /// <summary>
        /// Entry point for Java-to-.NET calls; `native__this` is the Java object whose callback
        /// fired.
        /// </summary>
        static void n_OnPrivacyBlacklistChanged(IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` leaves the reference with the JNI caller, so this lookup does not
            // free it.
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyBlacklistChangedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Sends the call on to whichever managed implementation belongs to the Java object.
            __this.OnPrivacyBlacklistChanged();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onPrivacyBlacklistChanged;
        /// <summary>
        /// Calls the Java method on the wrapped object; it takes no arguments and returns void
        /// (`()V`).
        /// </summary>
        public unsafe void OnPrivacyBlacklistChanged()
        {
            // Looked up against `class_ref`, the object's concrete class, on first use only.
            if (id_onPrivacyBlacklistChanged == IntPtr.Zero)
                id_onPrivacyBlacklistChanged = JNIEnv.GetMethodID(class_ref, "onPrivacyBlacklistChanged", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onPrivacyBlacklistChanged);
        }
    }

    /// <summary>
    /// Java-side object, registered under its own Java name, that implements the listener by
    /// raising a .NET event.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListenerImplementor")]
    internal sealed class IPrivacyBlacklistChangedListenerImplementor : global::Java.Lang.Object, IPrivacyBlacklistChangedListener {
        /// <summary>
        /// Passed as the first argument to every `Handler` call.
        /// </summary>
        object sender;

        /// <summary>
        /// Two-step creation. `StartCreateInstance` makes the Java object, and the base class takes
        /// over its local reference through `TransferLocalRef`.
        /// </summary>
        public IPrivacyBlacklistChangedListenerImplementor (object sender)
            : base (
                Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/tracker/privacy/internal/PrivacyBlacklistChangedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Runs the Java no-argument constructor only after `Handle` is bound to this managed
            // object.
            Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            // Set after Java construction finishes, so a callback that arrives during construction
            // would see a null `sender`.
            this.sender = sender;
        }

        /// <summary>
        /// Public delegate field; callers attach with `+=`, and each attached handler runs once per
        /// Java callback.
        /// </summary>
        public EventHandler Handler;
        /// <summary>
        /// Invoked from Java whenever the blacklist changes; a fresh, empty `EventArgs` is made for
        /// each call.
        /// </summary>
        public void OnPrivacyBlacklistChanged ()
        {
            // Copying to a local first means a handler removed after the null check cannot turn
            // into a null call.
            var __h = Handler;
            // With no handler attached, the callback does nothing.
            if (__h != null)
                __h (sender, new EventArgs ());
        }

        /// <summary>
        /// True once every handler has been removed; a null `value` would throw
        /// `NullReferenceException`.
        /// </summary>
        internal static bool __IsEmpty (IPrivacyBlacklistChangedListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']"
    [Register("com/valnolor/tracker/privacy/internal/PrivacyProfileApi", "", "Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker", DoNotGenerateAcw = true)]
    public interface IPrivacyProfileApi : IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='isValid' and count(parameter)=0]"
        [Register("isValid", "()Z", "GetIsValidHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
        bool IsValid { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getKeyBlacklist' and count(parameter)=0]"
        [Register("getKeyBlacklist", "()Ljava/util/List;", "GetGetKeyBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
        global::System.Collections.Generic.IList<string> KeyBlacklist { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getName' and count(parameter)=0]"
        [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
        string Name { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='getPayloadBlacklist' and count(parameter)=0]"
        [Register("getPayloadBlacklist", "()Ljava/util/List;", "GetGetPayloadBlacklistHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
        global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> PayloadBlacklist { get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.privacy.internal']/interface[@name='PrivacyProfileApi']/method[@name='toJson' and count(parameter)=0]"
        [Register("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApiInvoker, PridaTix")]
        global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson();

    }

    /// <summary>
    /// Wraps a Java object that implements the privacy profile interface. It follows the same
    /// pattern as the listener invoker, with five members instead of one.
    /// </summary>
    [global::Android.Runtime.Register("com/valnolor/tracker/privacy/internal/PrivacyProfileApi", DoNotGenerateAcw = true)]
    internal class IPrivacyProfileApiInvoker : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi
    {
        /// <summary>
        /// Static table keyed by the interface's JNI name and shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/privacy/internal/PrivacyProfileApi", typeof(IPrivacyProfileApiInvoker));

        /// <summary>
        /// Interface class handle, used only by `Validate` for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Base-class JNI plumbing resolves members through this shared table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the wrapped object's runtime class, not the interface class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Reports this invoker as the registered managed type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global class reference set in the constructor and released in `Dispose`; every method-ID
        /// lookup below depends on it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Wraps a raw handle as the profile interface, with ownership set by `transfer`.
        /// </summary>
        public static global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose Java object does not implement the profile interface, before the
        /// base constructor binds it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.valnolor.tracker.privacy.internal.PrivacyProfileApi"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference, then zeroes it so a second `Dispose` skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The body relies on `Handle`, so it must come after the base constructor has bound the
        /// validated handle.
        /// </summary>
        public IPrivacyProfileApiInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for Java calls to `isValid`, built once on request.
        /// </summary>
        static Delegate cb_isValid;
#pragma warning disable 0169
        static Delegate GetIsValidHandler()
        {
            if (cb_isValid == null)
                cb_isValid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsValid);
            return cb_isValid;
        }

        /// <summary>
        /// Finds the managed implementation for the Java object without taking its reference and
        /// returns its `IsValid`.
        /// </summary>
        static bool n_IsValid(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsValid;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache; zero until the first read of `IsValid`.
        /// </summary>
        IntPtr id_isValid;
        public unsafe bool IsValid
        {
            get
            {
                if (id_isValid == IntPtr.Zero)
                    id_isValid = JNIEnv.GetMethodID(class_ref, "isValid", "()Z");
                // Signature `()Z` means no arguments and a Java boolean result, which is read back
                // as a .NET `bool`.
                return JNIEnv.CallBooleanMethod(Handle, id_isValid);
            }
        }

        /// <summary>
        /// Delegate for Java calls to `getKeyBlacklist`, built once on request.
        /// </summary>
        static Delegate cb_getKeyBlacklist;
#pragma warning disable 0169
        static Delegate GetGetKeyBlacklistHandler()
        {
            if (cb_getKeyBlacklist == null)
                cb_getKeyBlacklist = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetKeyBlacklist);
            return cb_getKeyBlacklist;
        }

        static IntPtr n_GetKeyBlacklist(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed string list into a new local JNI list handle for the Java caller.
            return JavaList<string>.ToLocalJniHandle( __this.KeyBlacklist);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for `getKeyBlacklist`, looked up on first use.
        /// </summary>
        IntPtr id_getKeyBlacklist;
        public unsafe global::System.Collections.Generic.IList<string> KeyBlacklist
        {
            get
            {
                if (id_getKeyBlacklist == IntPtr.Zero)
                    id_getKeyBlacklist = JNIEnv.GetMethodID(class_ref, "getKeyBlacklist", "()Ljava/util/List;");
                // The wrapper takes over the local reference returned by the call
                // (`TransferLocalRef`), so the caller frees nothing.
                return JavaList<string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getKeyBlacklist), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to `getName`, built once on request.
        /// </summary>
        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Makes a Java string from the managed name and returns it as a handle to the Java
            // caller.
            return JNIEnv.NewString( __this.Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for `getName`, looked up on first use.
        /// </summary>
        IntPtr id_getName;
        public unsafe string Name
        {
            get
            {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                // `GetString` copies the Java string into .NET and takes over its local reference.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to `getPayloadBlacklist`, built once on request.
        /// </summary>
        static Delegate cb_getPayloadBlacklist;
#pragma warning disable 0169
        static Delegate GetGetPayloadBlacklistHandler()
        {
            if (cb_getPayloadBlacklist == null)
                cb_getPayloadBlacklist = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPayloadBlacklist);
            return cb_getPayloadBlacklist;
        }

        static IntPtr n_GetPayloadBlacklist(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed list of payload types into a local JNI list handle.
            return JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.ToLocalJniHandle(__this.PayloadBlacklist);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for `getPayloadBlacklist`, looked up on first use.
        /// </summary>
        IntPtr id_getPayloadBlacklist;
        public unsafe global::System.Collections.Generic.IList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType> PayloadBlacklist
        {
            get
            {
                if (id_getPayloadBlacklist == IntPtr.Zero)
                    id_getPayloadBlacklist = JNIEnv.GetMethodID(class_ref, "getPayloadBlacklist", "()Ljava/util/List;");
                // The Java list comes back wrapped with `TransferLocalRef`, so its elements are
                // read through the wrapper as payload types.
                return JavaList<global::Com.Valnolor.Tracker.Payload.Internal.PayloadType>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getPayloadBlacklist), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java calls to `toJson`, built once on request.
        /// </summary>
        static Delegate cb_toJson;
#pragma warning disable 0169
        static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToJson);
            return cb_toJson;
        }

        static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed JSON object into a local JNI handle for the Java caller.
            return JNIEnv.ToLocalJniHandle(__this.ToJson());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for `toJson`, looked up on first use.
        /// </summary>
        IntPtr id_toJson;
        public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi ToJson()
        {
            if (id_toJson == IntPtr.Zero)
                id_toJson = JNIEnv.GetMethodID(class_ref, "toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
            // Wraps the returned JSON object handle and takes over its local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi>(JNIEnv.CallObjectMethod(Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
        }
    }
}
