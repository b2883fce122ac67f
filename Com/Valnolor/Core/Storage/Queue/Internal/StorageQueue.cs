/*
 * Exposes a Java-side string queue to managed code. Each member forwards to the Java method of the
 * same registered name through the shared _members table, which looks the method up by a key of
 * name plus JNI signature and calls it nonvirtually on the wrapped Java instance. Strings cross
 * the boundary as Java local references that are created before each call and deleted after it.
 * Change notifications arrive either through explicit listener objects or through the QueueChanged
 * event, which keeps one listener implementor behind a weak reference and registers it with the
 * Java queue when it is created.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Valnolor.Core.Storage.Queue.Internal
{
    /// <summary>
    /// Maps this managed type onto the named Java class; DoNotGenerateAcw means no Java-side
    /// counterpart is produced for it, so instances only ever wrap objects that already exist on
    /// the Java side.
    /// </summary>
    [global::Android.Runtime.Register("com/valnolor/core/storage/queue/internal/StorageQueue", DoNotGenerateAcw = true)]
    public sealed class StorageQueue : global::Java.Lang.Object, global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='isMaxLength' and count(parameter)=0]"
        public unsafe bool IsMaxLength
        {
            [Register("isMaxLength", "()Z", "")]
            get
            {
                // The key is the Java method name followed by its JNI signature; "()Z" means no
                // arguments and a boolean result, and it must match the Java declaration exactly
                // or the lookup fails at call time.
                const string __id = "isMaxLength.()Z";
                try
                {
                    // Passing null as the argument pointer is how a method with no parameters is
                    // invoked.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='getLastAddTimeMillis' and count(parameter)=0]"
        public unsafe long LastAddTimeMillis
        {
            [Register("getLastAddTimeMillis", "()J", "")]
            get
            {
                // The J in the signature is a Java long, which is why the value is read with
                // InvokeNonvirtualInt64Method; changing only one of the two breaks the lookup or
                // the read.
                const string __id = "getLastAddTimeMillis.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='getLastRemoveTimeMillis' and count(parameter)=0]"
        public unsafe long LastRemoveTimeMillis
        {
            [Register("getLastRemoveTimeMillis", "()J", "")]
            get
            {
                const string __id = "getLastRemoveTimeMillis.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='getLastUpdateTimeMillis' and count(parameter)=0]"
        public unsafe long LastUpdateTimeMillis
        {
            [Register("getLastUpdateTimeMillis", "()J", "")]
            get
            {
                const string __id = "getLastUpdateTimeMillis.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Per-class table that resolves and caches the Java class and its method IDs by the keys
        /// used in each member; every call in this type goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/core/storage/queue/internal/StorageQueue", typeof(StorageQueue));

        /// <summary>
        /// Handle of the Java class as resolved by _members, the same handle ThresholdClass
        /// returns.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
        /// reference or makes its own copy of it.
        /// </summary>
        internal StorageQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("add", "(Ljava/lang/String;)Z", "")]
        public unsafe bool Add(string item)
        {
            const string __id = "add.(Ljava/lang/String;)Z";
            // The managed string is copied into a new Java string held as a local reference; it is
            // created before the try so that the finally only deletes a reference that exists.
            IntPtr native_item = JNIEnv.NewString(item);
            try
            {
                // The argument buffer lives on the stack for this call only, and its single slot
                // carries the string handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_item);
                // The boolean result is the Java method's own return value, passed through
                // unchanged.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deleting the local reference at once, even when the call throws, keeps repeated
                // Add calls from filling the thread's local-reference table.
                JNIEnv.DeleteLocalRef(native_item);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='addQueueChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.storage.queue.internal.StorageQueueChangedListener']]"
        [Register("addQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V", "")]
        public unsafe void AddQueueChangedListener(global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? listener)
        {
            const string __id = "addQueueChangedListener.(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is sent as a null Java reference; otherwise the cast to
                // Java.Lang.Object requires a Java-backed listener, and any other implementation
                // throws InvalidCastException here.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed listener reachable until the Java call returns, so its handle
                // cannot be released mid-call.
                global::System.GC.KeepAlive(listener);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='get' and count(parameter)=0]"
        [Register("get", "()Ljava/lang/String;", "")]
        public unsafe string? Get()
        {
            const string __id = "get.()Ljava/lang/String;";
            try
            {
                // TransferLocalRef lets the conversion take ownership of the returned local
                // reference and release it once the managed string is built; a null Java result
                // becomes a null string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='length' and count(parameter)=0]"
        [Register("length", "()I", "")]
        public unsafe int Length()
        {
            const string __id = "length.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='remove' and count(parameter)=0]"
        [Register("remove", "()V", "")]
        public unsafe void Remove()
        {
            const string __id = "remove.()V";
            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='removeAll' and count(parameter)=0]"
        [Register("removeAll", "()V", "")]
        public unsafe void RemoveAll()
        {
            const string __id = "removeAll.()V";
            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='removeQueueChangedListener' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.storage.queue.internal.StorageQueueChangedListener']]"
        [Register("removeQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V", "")]
        public unsafe void RemoveQueueChangedListener(global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? listener)
        {
            const string __id = "removeQueueChangedListener.(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same null and cast handling as AddQueueChangedListener.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener alive for the duration of the Java call, as in
                // AddQueueChangedListener.
                global::System.GC.KeepAlive(listener);
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("shutdown", "(Z)V", "")]
        public unsafe void Shutdown(bool deleteData)
        {
            const string __id = "shutdown.(Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The flag is forwarded as a Java boolean, matching the Z in the signature.
                __args[0] = new JniArgumentValue(deleteData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueue']/method[@name='update' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("update", "(Ljava/lang/String;)V", "")]
        public unsafe void Update(string item)
        {
            const string __id = "update.(Ljava/lang/String;)V";
            // Follows the same string lifetime rule as Add: the local reference is deleted in
            // finally even if the Java call throws.
            IntPtr native_item = JNIEnv.NewString(item);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_item);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_item);
            }
        }

        /// <summary>
        /// Weak handle to the one implementor shared by all QueueChanged subscribers; being weak,
        /// it does not keep the implementor alive by itself, and if the implementor has been
        /// collected the next subscription creates and registers a new one.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddQueueChangedListener;

        public event global::System.EventHandler<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedEventArgs> QueueChanged
        {
            add
            {
                // EventHelper reuses the implementor held by the weak reference while it is still
                // alive; otherwise it builds one with the factory below and registers it through
                // AddQueueChangedListener, and the lambda then chains value onto its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener, global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor>(
                        ref weak_implementor_AddQueueChangedListener,
                        __CreateIStorageQueueChangedListenerImplementor,
                        AddQueueChangedListener,
                        (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor __h) => __h.Handler += value);
            }
            remove
            {
                // After value is detached from Handler, __IsEmpty checks whether the implementor
                // has any handlers left; only when none remain is it unregistered from the Java
                // queue through RemoveQueueChangedListener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener, global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor>(
                        ref weak_implementor_AddQueueChangedListener,
                        global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor.__IsEmpty,
                        (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener __v) => RemoveQueueChangedListener(__v),
                        (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor __h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper, called only when there is no live implementor to reuse.
        /// </summary>
        global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor
                __CreateIStorageQueueChangedListenerImplementor()
        {
            return new global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerImplementor(this);
        }
    }
}
