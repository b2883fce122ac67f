/*
 * Binds the Java tracker profile class and a class that upgrades profiles, for use from C#.
 * `Profile` extends the core profile class and has no public constructor, so C# code only wraps an
 * existing Java instance. Each of its accessors calls a no-argument Java method non-virtually
 * through the shared `_members` table. Each result wraps as one of two kinds: a payload queue
 * (click, event, identity link, session, token or update) or a profile part (init, install, main,
 * session or engagement). `LoadProfile` and `ShutdownProfile` override the core lifecycle hooks
 * and pass straight to Java. `ProfileUpgrade` can be created from C#, and its static
 * `CheckAndUpgrade` sends a context and three profile parts to Java.
 */
using Android.Runtime;
using Com.Valnolor.Core.Profile.Internal;
using Com.Valnolor.Core.Activity.Internal;
using Com.Valnolor.Tracker.Payload.Internal;
using Java.Interop;
using System;

namespace Com.Valnolor.Tracker.Profile.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']"
    [global::Android.Runtime.Register("com/valnolor/tracker/profile/internal/Profile", DoNotGenerateAcw = true)]
    public sealed class Profile : global::Com.Valnolor.Core.Profile.Internal.Profile, global::Com.Valnolor.Tracker.Profile.Internal.IProfileApi
    {
        /// <summary>
        /// JNI handle of the Java `Profile` class, resolved through `_members`.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Lets base-class plumbing resolve members against this class's table instead of the core
        /// profile table.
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
        /// Unlike the invokers, this returns the declared Java class itself, since the wrapper is
        /// bound to one concrete class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports `Profile` as the managed type registered in `_members`.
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
        /// Internal only: a `Profile` comes from an existing Java object handle, whose ownership
        /// `transfer` decides.
        /// </summary>
        internal Profile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static field, so it is set up before any member above reads it, whatever its place in
        /// the class text. Method IDs found by `__id` strings are kept in this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/profile/internal/Profile", typeof(Profile));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='clickQueue' and count(parameter)=0]"
        [Register("clickQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi ClickQueue()
        {
            // Key format is the Java method name, a dot, then its JNI signature, which `_members`
            // uses to find and cache the method ID.
            const string __id = "clickQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // A non-virtual call runs this exact class's Java method even if a Java subclass
            // overrides it. The returned local reference passes to the wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='engagement' and count(parameter)=0]"
        [Register("engagement", "()Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi Engagement()
        {
            // `engagement` takes no arguments and returns the engagement part of the profile.
            const string __id = "engagement.()Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;";
            // Same pattern: non-virtual call, then the wrapper takes over the returned local
            // reference.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='eventQueue' and count(parameter)=0]"
        [Register("eventQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi EventQueue()
        {
            // Method key for the Java `eventQueue` accessor.
            const string __id = "eventQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // Returns the event payload queue wrapped as `IPayloadQueueApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='identityLinkQueue' and count(parameter)=0]"
        [Register("identityLinkQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi IdentityLinkQueue()
        {
            // Method key for the Java `identityLinkQueue` accessor.
            const string __id = "identityLinkQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // Returns the identity-link payload queue; the wrapper takes over the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='init' and count(parameter)=0]"
        [Register("init", "()Lcom/valnolor/tracker/profile/internal/ProfileInitApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileInitApi Init()
        {
            // Method key for the Java `init` accessor, which returns the init part.
            const string __id = "init.()Lcom/valnolor/tracker/profile/internal/ProfileInitApi;";
            // Non-virtual call, with the result wrapped as `IProfileInitApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileInitApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='install' and count(parameter)=0]"
        [Register("install", "()Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi Install()
        {
            // Method key for the Java `install` accessor.
            const string __id = "install.()Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;";
            // Returns the install part wrapped as `IProfileInstallApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='loadProfile' and count(parameter)=0]"
        [Register("loadProfile", "()V", "")]
        protected override unsafe void LoadProfile()
        {
            // Void, no-argument Java method.
            const string __id = "loadProfile.()V";
            // No argument pointer is passed (`null`) because the Java method takes no parameters.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='main' and count(parameter)=0]"
        [Register("main", "()Lcom/valnolor/tracker/profile/internal/ProfileMainApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi Main()
        {
            // Method key for the Java `main` accessor.
            const string __id = "main.()Lcom/valnolor/tracker/profile/internal/ProfileMainApi;";
            // Returns the main part wrapped as `IProfileMainApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='session' and count(parameter)=0]"
        [Register("session", "()Lcom/valnolor/tracker/profile/internal/ProfileSessionApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi Session()
        {
            // Method key for the Java `session` accessor; it returns the session part, not the
            // session queue.
            const string __id = "session.()Lcom/valnolor/tracker/profile/internal/ProfileSessionApi;";
            // Result wrapped as `IProfileSessionApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Profile.Internal.IProfileSessionApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='sessionQueue' and count(parameter)=0]"
        [Register("sessionQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi SessionQueue()
        {
            // Method key for the Java `sessionQueue` accessor, which is separate from `session`
            // above.
            const string __id = "sessionQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // Returns the session payload queue as `IPayloadQueueApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='shutdownProfile' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("shutdownProfile", "(Z)V", "")]
        protected override unsafe void ShutdownProfile(bool p0)
        {
            // Signature `(Z)V`: one Java boolean argument, no result.
            const string __id = "shutdownProfile.(Z)V";
            // Space for exactly one argument, allocated on the stack and freed when the method
            // returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // `p0` becomes a JNI boolean value.
            __args[0] = new JniArgumentValue(p0);
            // Passes the single argument to the Java override, bypassing Java virtual dispatch.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='tokenQueue' and count(parameter)=0]"
        [Register("tokenQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi TokenQueue()
        {
            // Method key for the Java `tokenQueue` accessor.
            const string __id = "tokenQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // Returns the token payload queue as `IPayloadQueueApi`.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='Profile']/method[@name='updateQueue' and count(parameter)=0]"
        [Register("updateQueue", "()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;", "")]
        public unsafe global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi UpdateQueue()
        {
            // Method key for the Java `updateQueue` accessor.
            const string __id = "updateQueue.()Lcom/valnolor/tracker/payload/internal/PayloadQueueApi;";
            // Returns the update payload queue; the wrapper takes over the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Payload.Internal.IPayloadQueueApi>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='ProfileUpgrade']"
    [global::Android.Runtime.Register("com/valnolor/tracker/profile/internal/ProfileUpgrade", DoNotGenerateAcw = true)]
    public sealed class ProfileUpgrade : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI handle of the Java `ProfileUpgrade` class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Shared member table that base-class plumbing uses for this class.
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
        /// Returns the `ProfileUpgrade` class itself as the threshold class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports `ProfileUpgrade` as the registered managed type.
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
        /// Wraps an existing Java `ProfileUpgrade` handle; `transfer` sets ownership.
        /// </summary>
        internal ProfileUpgrade(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Member table keyed by the Java class name; it also caches the constructor and
        /// static-method IDs used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/profile/internal/ProfileUpgrade", typeof(ProfileUpgrade));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='ProfileUpgrade']/constructor[@name='ProfileUpgrade' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe ProfileUpgrade() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means base construction already bound a Java object,
            // so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java no-argument constructor.
            const string __id = "()V";
            // Makes the Java object and returns a local reference to it.
            var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // Binds the new reference to this wrapper, which takes it over.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor after the handle is bound.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.profile.internal']/class[@name='ProfileUpgrade']/method[@name='checkAndUpgrade' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valnolor.tracker.profile.internal.ProfileMainApi'] and parameter[3][@type='com.valnolor.tracker.profile.internal.ProfileInstallApi'] and parameter[4][@type='com.valnolor.tracker.profile.internal.ProfileEngagementApi']]"
        [Register("checkAndUpgrade", "(Landroid/content/Context;Lcom/valnolor/tracker/profile/internal/ProfileMainApi;Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;)V", "")]
        public static unsafe void CheckAndUpgrade(global::Android.Content.Context context, global::Com.Valnolor.Tracker.Profile.Internal.IProfileMainApi main, global::Com.Valnolor.Tracker.Profile.Internal.IProfileInstallApi install, global::Com.Valnolor.Tracker.Profile.Internal.IProfileEngagementApi engagement)
        {
            // Key for a static void method that takes a context and three profile parts, in that
            // order.
            const string __id = "checkAndUpgrade.(Landroid/content/Context;Lcom/valnolor/tracker/profile/internal/ProfileMainApi;Lcom/valnolor/tracker/profile/internal/ProfileInstallApi;Lcom/valnolor/tracker/profile/internal/ProfileEngagementApi;)V";
            // The `finally` block keeps the wrappers alive even when the Java call throws.
            try
            {
                // Four argument slots on the stack, one for each parameter, in the Java
                // signature's order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null `context` becomes a Java null; the cast throws `InvalidCastException` if
                // the object is not a `Java.Lang.Object`.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                // Same null-to-zero rule for the main part; a non-null implementation must derive
                // from `Java.Lang.Object`.
                __args[1] = new JniArgumentValue((main == null) ? IntPtr.Zero : ((global::Java.Lang.Object)main).Handle);
                // Same rule for the install part.
                __args[2] = new JniArgumentValue((install == null) ? IntPtr.Zero : ((global::Java.Lang.Object)install).Handle);
                // Same rule for the engagement part.
                __args[3] = new JniArgumentValue((engagement == null) ? IntPtr.Zero : ((global::Java.Lang.Object)engagement).Handle);
                // Static call, so no instance is involved; the method ID is resolved and cached by
                // `_members`.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps each managed wrapper reachable until the Java call returns, so its handle
                // is not released while Java is still using it.
                GC.KeepAlive(context);
                GC.KeepAlive(main);
                GC.KeepAlive(install);
                GC.KeepAlive(engagement);
            }
        }

    }
}
