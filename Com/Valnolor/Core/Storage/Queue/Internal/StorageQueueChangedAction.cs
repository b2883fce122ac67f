/*
 * Mirrors a Java enum of queue change kinds as a managed class whose constants are fetched from
 * the Java side instead of being stored here. Each static property reads the matching Java static
 * field through the shared _members table and wraps the returned reference, while ValueOf and
 * Values call the enum's standard static methods in the same way.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Valnolor.Core.Storage.Queue.Internal
{
    /// <summary>
    /// Binds to the existing Java enum class, so instances only ever wrap Java enum constants.
    /// </summary>
    [global::Android.Runtime.Register("com/valnolor/core/storage/queue/internal/StorageQueueChangedAction", DoNotGenerateAcw = true)]
    public sealed class StorageQueueChangedAction : global::Java.Lang.Enum
    {

        /// <summary>
        /// Resolves and caches the Java enum class and its static field and method IDs; every
        /// member below uses it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/core/storage/queue/internal/StorageQueueChangedAction", typeof(StorageQueueChangedAction));

        [Register("Add")]
        public static global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction Add
        {
            get
            {
                // The key is the field name followed by its JNI type descriptor, which here is the
                // enum class itself.
                const string __id = "Add.Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";

                // Each access reads the Java static field again; no managed copy of the constant
                // is cached.
                var __rm = _members.StaticFields.GetObjectValue(__id);
                // GetObject takes ownership of the local reference and returns a managed wrapper
                // for the Java constant.
                return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Remove")]
        public static global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction Remove
        {
            get
            {
                // Same field read as Add, keyed on the Remove constant.
                const string __id = "Remove.Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("RemoveAll")]
        public static global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction RemoveAll
        {
            get
            {
                // Same field read, keyed on the RemoveAll constant.
                const string __id = "RemoveAll.Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("Update")]
        public static global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction Update
        {
            get
            {
                // Same field read, keyed on the Update constant.
                const string __id = "Update.Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";

                var __rm = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java enum class as resolved by _members, the same handle ThresholdClass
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
        /// Wraps an existing Java enum constant; transfer says whether the passed reference is
        /// taken over or copied.
        /// </summary>
        internal StorageQueueChangedAction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueueChangedAction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;", "")]
        public static unsafe global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? ValueOf(string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";
            // The name is converted to a Java string local reference and deleted in finally
            // whether or not valueOf succeeds; matching is done by the Java enum, so the name must
            // be the exact constant name, for example "RemoveAll".
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                // This is a static call, so no instance is passed; a name that matches no constant
                // makes the Java valueOf throw, and that surfaces as a Java exception in managed
                // code.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.storage.queue.internal']/class[@name='StorageQueueChangedAction']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;", "")]
        public static unsafe global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction?[]? Values()
        {
            const string __id = "values.()[Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;";
            try
            {
                // The Java values() returns a new array holding every constant in declaration
                // order.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray builds a managed array of wrappers from the Java array and takes
                // ownership of the array's local reference.
                return (global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction?[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction));
            }
            finally
            {
            }
        }
    }
}
