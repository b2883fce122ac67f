/*
 * Gives managed access to a Java object holding version strings for the tracker and for a wrapper
 * around it. The wrapper's name, version and build date can be read and set, while the other
 * values are read-only. Every string read goes through GetStringValue and every write through
 * SetStringValue, and the static Build method is how callers get an instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Controller.Internal;

/// <summary>
/// Implementation of SdkVersion Interface.
/// </summary>
[Register("com/valnolor/tracker/controller/internal/SdkVersion", DoNotGenerateAcw = true)]
public sealed class SdkVersion : Java.Lang.Object, ISdkVersionApi
{
    /// <summary>
    /// Caches the Java class and its method IDs; each getter, setter and Build look up their target
    /// here by "name.(signature)" key.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/valnolor/tracker/controller/internal/SdkVersion", typeof(SdkVersion));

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

    internal SdkVersion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    private unsafe string GetStringValue(string signature)
    {
        var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
        // The local reference returned by Java is handed to JNIEnv.GetString, which copies it into
        // a managed string and then releases the reference.
        return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    private unsafe void SetStringValue(string signature, string value)
    {
        // Builds a Java string as a local reference that lives only for this call; the finally
        // block deletes it even when the Java call throws.
        IntPtr nativeValue = JNIEnv.NewString(value);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeValue);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeValue);
        }
    }

    public string BuildDate
    {
        [Register("getBuildDate", "()Ljava/lang/String;", "")]
        get => GetStringValue("getBuildDate.()Ljava/lang/String;");
    }

    public string Version
    {
        [Register("getVersion", "()Ljava/lang/String;", "")]
        get => GetStringValue("getVersion.()Ljava/lang/String;");
    }

    public string WrapperBuildDate
    {
        [Register("getWrapperBuildDate", "()Ljava/lang/String;", "")]
        get => GetStringValue("getWrapperBuildDate.()Ljava/lang/String;");
        [Register("setWrapperBuildDate", "(Ljava/lang/String;)V", "")]
        set => SetStringValue("setWrapperBuildDate.(Ljava/lang/String;)V", value);
    }

    public string WrapperName
    {
        [Register("getWrapperName", "()Ljava/lang/String;", "")]
        get => GetStringValue("getWrapperName.()Ljava/lang/String;");
        [Register("setWrapperName", "(Ljava/lang/String;)V", "")]
        set => SetStringValue("setWrapperName.(Ljava/lang/String;)V", value);
    }

    public string WrapperVersion
    {
        [Register("getWrapperVersion", "()Ljava/lang/String;", "")]
        get => GetStringValue("getWrapperVersion.()Ljava/lang/String;");
        [Register("setWrapperVersion", "(Ljava/lang/String;)V", "")]
        set => SetStringValue("setWrapperVersion.(Ljava/lang/String;)V", value);
    }

    [Register("build", "()Lcom/valnolor/tracker/controller/internal/SdkVersionApi;", "")]
    public static unsafe ISdkVersionApi Build()
    {
        // A static call on the Java class that needs no existing instance; the result is wrapped,
        // or reused if a peer already exists, with ownership of the local reference passed to
        // GetObject.
        var result = _members.StaticMethods.InvokeObjectMethod("build.()Lcom/valnolor/tracker/controller/internal/SdkVersionApi;", null);
        return Java.Lang.Object.GetObject<ISdkVersionApi>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("reset", "()V", "")]
    public unsafe void Reset()
    {
        // Forwards to the Java reset method on this instance; what it clears is decided on the
        // Java side.
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
    }
}
