/*
 * Wraps a Java-side tracker state object so managed code can read and change its flags, identity
 * links and privacy profiles, and subscribe to its change notifications as .NET events. Every
 * property and method forwards a JNI call through the shared _members cache, using a
 * "name.(signature)" key that must match the Java method. Object arguments go through
 * InvokeWithObject, which turns a managed peer into its JNI handle. Each event uses EventHelper
 * and a weakly held implementor object, so a single Java listener is registered per listener type
 * however many handlers are attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Valnolor.Core.Identity.Internal;
using Com.Valnolor.Tracker.Privacy.Internal;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal;

/// <summary>
/// Implementation of MutableState Interface.
/// </summary>
[Register("com/valnolor/tracker/controller/internal/MutableState", DoNotGenerateAcw = true)]
public sealed class MutableState : Java.Lang.Object, IMutableStateApi
{
    /// <summary>
    /// Caches the Java class and its method IDs for this type; every member below looks up its
    /// target here by signature string, so a mistyped key fails only when that member is first
    /// used.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/controller/internal/MutableState", typeof(MutableState));

    /// <summary>
    /// Each field holds the implementor currently registered with the Java object for one listener
    /// type; EventHelper reads and replaces it by ref, and the weak reference does not by itself
    /// keep the implementor alive.
    /// </summary>
    private WeakReference weak_implementor_AddAppLimitAdTrackingChangedListener;
    private WeakReference weak_implementor_AddPrivacyProfileListener;
    private WeakReference weak_implementor_AddSleepChangedListener;

    /// <summary>
    /// Raw handle of the Java class, taken from the same cached peer type that ThresholdClass
    /// returns.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the binding runtime when a Java instance reaches managed code; transfer tells the
    /// base class whether this wrapper takes over javaReference or only borrows it.
    /// </summary>
    internal MutableState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public unsafe bool AppLimitAdTracking
    {
        [Register("isAppLimitAdTracking", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAppLimitAdTracking.()Z", this, null);
        [Register("setAppLimitAdTracking", "(Z)V", "")]
        set
        {
            // A one-slot argument buffer on the stack carries the boolean; it exists only for the
            // duration of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAppLimitAdTracking.(Z)V", this, args);
        }
    }

    public unsafe IIdentityApi IdentityLink
    {
        [Register("getIdentityLink", "()Lcom/valnolor/core/identity/internal/IdentityApi;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getIdentityLink.()Lcom/valnolor/core/identity/internal/IdentityApi;", this, null);
            // TransferLocalRef gives the returned local reference to GetObject, which reuses an
            // existing managed peer or wraps a new one; a Java null comes back as null.
            return Java.Lang.Object.GetObject<IIdentityApi>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe bool IsAppLimitAdTrackingSet
    {
        [Register("isAppLimitAdTrackingSet", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAppLimitAdTrackingSet.()Z", this, null);
    }

    public unsafe bool IsInstantAppDeeplinkPersisted
    {
        [Register("isInstantAppDeeplinkPersisted", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isInstantAppDeeplinkPersisted.()Z", this, null);
    }

    public unsafe bool IsSleepSet
    {
        [Register("isSleepSet", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSleepSet.()Z", this, null);
    }

    public unsafe IIdentityApi CustomDeviceIdentifiers
    {
        [Register("getCustomDeviceIdentifiers", "()Lcom/valnolor/core/identity/internal/IdentityApi;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getCustomDeviceIdentifiers.()Lcom/valnolor/core/identity/internal/IdentityApi;", this, null);
            // Same ownership handoff as IdentityLink, but against the getCustomDeviceIdentifiers
            // method.
            return Java.Lang.Object.GetObject<IIdentityApi>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe IDictionary<string, Java.Lang.Boolean> PrivacyProfileStatusMap
    {
        [Register("getPrivacyProfileStatusMap", "()Ljava/util/Map;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrivacyProfileStatusMap.()Ljava/util/Map;", this, null);
            // The Java map is exposed with string keys and boxed Java.Lang.Boolean values, so a
            // caller reads each status through the Java Boolean type rather than a C# bool.
            return JavaDictionary<string, Java.Lang.Boolean>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe IList<IPrivacyProfileApi> PrivacyProfiles
    {
        [Register("getPrivacyProfiles", "()Ljava/util/List;", "")]
        get
        {
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getPrivacyProfiles.()Ljava/util/List;", this, null);
            // The returned Java list is exposed as an IList of profile interfaces, with ownership
            // of the local reference passed to the wrapper.
            return JavaList<IPrivacyProfileApi>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe bool Sleep
    {
        [Register("isSleep", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSleep.()Z", this, null);
        [Register("setSleep", "(Z)V", "")]
        set
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSleep.(Z)V", this, args);
        }
    }

    private static IntPtr HandleOf(object peer)
    {
        // Null becomes IntPtr.Zero, which Java receives as null; any other argument must be a
        // Java.Lang.Object, or the cast throws InvalidCastException before the Java method is
        // reached.
        return peer == null ? IntPtr.Zero : ((Java.Lang.Object)peer).Handle;
    }

    /// <summary>
    /// Common path for every void call taking one object: the three Add and three Remove listener
    /// methods and CreatePrivacyProfile all come here with their own signature key.
    /// </summary>
    private unsafe void InvokeWithObject(string signature, object argument)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(HandleOf(argument));
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
        }
        finally
        {
            // Keeps the managed argument reachable until the Java call has returned, so its peer
            // cannot be collected while Java is still using the handle taken from it.
            GC.KeepAlive(argument);
        }
    }

    [Register("addAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", "")]
    public void AddAppLimitAdTrackingChangedListener(IAppLimitAdTrackingChangedListener listener)
    {
        // Registers the listener directly on the Java object; the AppLimitAdTrackingChanged event
        // also reaches this method through EventHelper.
        InvokeWithObject("addAppLimitAdTrackingChangedListener.(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", listener);
    }

    [Register("addPrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", "")]
    public void AddPrivacyProfileListener(IPrivacyProfileListener listener)
    {
        InvokeWithObject("addPrivacyProfileListener.(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", listener);
    }

    [Register("addSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", "")]
    public void AddSleepChangedListener(ISleepChangedListener listener)
    {
        InvokeWithObject("addSleepChangedListener.(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", listener);
    }

    [Register("createPrivacyProfile", "(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", "")]
    public void CreatePrivacyProfile(IPrivacyProfileApi profile)
    {
        InvokeWithObject("createPrivacyProfile.(Lcom/valnolor/tracker/privacy/internal/PrivacyProfileApi;)V", profile);
    }

    [Register("markInstantAppDeeplinkPersisted", "()V", "")]
    public unsafe void MarkInstantAppDeeplinkPersisted()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("markInstantAppDeeplinkPersisted.()V", this, null);
    }

    [Register("removeAppLimitAdTrackingChangedListener", "(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", "")]
    public void RemoveAppLimitAdTrackingChangedListener(IAppLimitAdTrackingChangedListener listener)
    {
        // Called directly or by the event remove path once the shared implementor has no handlers
        // left.
        InvokeWithObject("removeAppLimitAdTrackingChangedListener.(Lcom/valnolor/tracker/controller/internal/AppLimitAdTrackingChangedListener;)V", listener);
    }

    [Register("removePrivacyProfileListener", "(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", "")]
    public void RemovePrivacyProfileListener(IPrivacyProfileListener listener)
    {
        InvokeWithObject("removePrivacyProfileListener.(Lcom/valnolor/tracker/controller/internal/PrivacyProfileListener;)V", listener);
    }

    [Register("removeSleepChangedListener", "(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", "")]
    public void RemoveSleepChangedListener(ISleepChangedListener listener)
    {
        InvokeWithObject("removeSleepChangedListener.(Lcom/valnolor/tracker/controller/internal/SleepChangedListener;)V", listener);
    }

    [Register("reset", "()V", "")]
    public unsafe void Reset()
    {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
    }

    [Register("setPrivacyProfileStatus", "(Ljava/lang/String;Z)V", "")]
    public unsafe void SetPrivacyProfileStatus(string name, bool enabled)
    {
        // Creates a Java string as a local reference; the finally block deletes it even if the
        // Java call throws, so repeated calls do not build up local references.
        IntPtr nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeName);
            // Argument order must match the "(Ljava/lang/String;Z)V" signature: string first, then
            // boolean.
            args[1] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPrivacyProfileStatus.(Ljava/lang/String;Z)V", this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    public event EventHandler<AppLimitAdTrackingChangedEventArgs> AppLimitAdTrackingChanged
    {
        add
        {
            // Reuses the live implementor if there is one; otherwise it builds one with the
            // factory and registers it through AddAppLimitAdTrackingChangedListener before
            // attaching the handler.
            EventHelper.AddEventHandler<IAppLimitAdTrackingChangedListener, IAppLimitAdTrackingChangedListenerImplementor>(
                ref weak_implementor_AddAppLimitAdTrackingChangedListener,
                __CreateIAppLimitAdTrackingChangedListenerImplementor,
                AddAppLimitAdTrackingChangedListener,
                h => h.Handler += value);
        }
        remove
        {
            // Detaches the handler, then uses __IsEmpty to decide whether the implementor has no
            // handlers left; only then is it unregistered through the remove method.
            EventHelper.RemoveEventHandler<IAppLimitAdTrackingChangedListener, IAppLimitAdTrackingChangedListenerImplementor>(
                ref weak_implementor_AddAppLimitAdTrackingChangedListener,
                IAppLimitAdTrackingChangedListenerImplementor.__IsEmpty,
                listener => RemoveAppLimitAdTrackingChangedListener(listener),
                h => h.Handler -= value);
        }
    }

    /// <summary>
    /// Factory called by EventHelper only when no live implementor is stored in the weak reference.
    /// </summary>
    private IAppLimitAdTrackingChangedListenerImplementor __CreateIAppLimitAdTrackingChangedListenerImplementor()
    {
        return new IAppLimitAdTrackingChangedListenerImplementor(this);
    }

    public event EventHandler<PrivacyProfileCreatedEventArgs> PrivacyProfileCreated
    {
        add
        {
            // PrivacyProfileCreated and PrivacyProfileStatusChanged share the same field and
            // factory, so both events are served by one registered Java listener, each attaching
            // to its own handler slot on it.
            EventHelper.AddEventHandler<IPrivacyProfileListener, IPrivacyProfileListenerImplementor>(
                ref weak_implementor_AddPrivacyProfileListener,
                __CreateIPrivacyProfileListenerImplementor,
                AddPrivacyProfileListener,
                h => h.OnPrivacyProfileCreatedHandler += value);
        }
        remove
        {
            // Because both privacy events share one implementor, removing a handler from this
            // event unregisters the Java listener only when __IsEmpty reports that the other
            // event's handlers are gone too.
            EventHelper.RemoveEventHandler<IPrivacyProfileListener, IPrivacyProfileListenerImplementor>(
                ref weak_implementor_AddPrivacyProfileListener,
                IPrivacyProfileListenerImplementor.__IsEmpty,
                listener => RemovePrivacyProfileListener(listener),
                h => h.OnPrivacyProfileCreatedHandler -= value);
        }
    }

    public event EventHandler<PrivacyProfileStatusChangedEventArgs> PrivacyProfileStatusChanged
    {
        add
        {
            EventHelper.AddEventHandler<IPrivacyProfileListener, IPrivacyProfileListenerImplementor>(
                ref weak_implementor_AddPrivacyProfileListener,
                __CreateIPrivacyProfileListenerImplementor,
                AddPrivacyProfileListener,
                h => h.OnPrivacyProfileStatusChangedHandler += value);
        }
        remove
        {
            EventHelper.RemoveEventHandler<IPrivacyProfileListener, IPrivacyProfileListenerImplementor>(
                ref weak_implementor_AddPrivacyProfileListener,
                IPrivacyProfileListenerImplementor.__IsEmpty,
                listener => RemovePrivacyProfileListener(listener),
                h => h.OnPrivacyProfileStatusChangedHandler -= value);
        }
    }

    private IPrivacyProfileListenerImplementor __CreateIPrivacyProfileListenerImplementor()
    {
        return new IPrivacyProfileListenerImplementor(this);
    }

    public event EventHandler<SleepChangedEventArgs> SleepChanged
    {
        add
        {
            // Same add pattern as the other events, tied to its own weak reference and the sleep
            // listener registration method.
            EventHelper.AddEventHandler<ISleepChangedListener, ISleepChangedListenerImplementor>(
                ref weak_implementor_AddSleepChangedListener,
                __CreateISleepChangedListenerImplementor,
                AddSleepChangedListener,
                h => h.Handler += value);
        }
        remove
        {
            EventHelper.RemoveEventHandler<ISleepChangedListener, ISleepChangedListenerImplementor>(
                ref weak_implementor_AddSleepChangedListener,
                ISleepChangedListenerImplementor.__IsEmpty,
                listener => RemoveSleepChangedListener(listener),
                h => h.Handler -= value);
        }
    }

    private ISleepChangedListenerImplementor __CreateISleepChangedListenerImplementor()
    {
        return new ISleepChangedListenerImplementor(this);
    }
}
