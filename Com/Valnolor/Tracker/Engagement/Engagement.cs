/*
 * Exposes a Java engagement object to .NET by forwarding each member to the matching Java method
 * through JNI. The static Instance property asks Java's getInstance for the object and wraps it as
 * IEngagementApi. HandleLaunchIntent, SetPushStatus and SetPushToken then call into that Java
 * object nonvirtually. Each converts its argument to a JNI value, then either frees what it
 * created or keeps the argument's wrapper alive until the call returns. All members share the
 * static _members table, which finds Java methods by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Engagement {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.tracker.engagement']/class[@name='Engagement']"
	[global::Android.Runtime.Register ("com/valnolor/tracker/engagement/Engagement", DoNotGenerateAcw=true)]
	public sealed class Engagement : global::Java.Lang.Object, global::Com.Valnolor.Tracker.Engagement.IEngagementApi {
		/// <summary>
		/// Ties this type to the Java class by its JNI name. Every __id below is looked up through
		/// this table, so a wrong name or descriptor fails only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/engagement/Engagement", typeof (Engagement));

		/// <summary>
		/// Reads the JNI class handle from the shared table instead of keeping a separate copy.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists; transfer says who owns the given reference.
		/// With no public constructor, outside callers get instances through Instance.
		/// </summary>
		internal Engagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe global::Com.Valnolor.Tracker.Engagement.IEngagementApi Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/class[@name='Engagement']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/valnolor/tracker/engagement/EngagementApi;", "")]
			get {
				const string __id = "getInstance.()Lcom/valnolor/tracker/engagement/EngagementApi;";
				// A static call with no arguments, so null stands in for the argument block.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper; the ! only
				// silences the nullable warning and adds no null check.
				return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Tracker.Engagement.IEngagementApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/class[@name='Engagement']/method[@name='handleLaunchIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("handleLaunchIntent", "(Landroid/content/Intent;)Z", "")]
		public unsafe bool HandleLaunchIntent (global::Android.Content.Intent? p0)
		{
			const string __id = "handleLaunchIntent.(Landroid/content/Intent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Intent goes to Java as IntPtr.Zero; otherwise the wrapper's existing
				// handle is lent, so there is no new reference to delete.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Intent wrapper reachable until Java returns, so the collector cannot
				// finalize it and release the Java object mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/class[@name='Engagement']/method[@name='setPushStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPushStatus", "(Z)V", "")]
		public unsafe void SetPushStatus (bool p0)
		{
			const string __id = "setPushStatus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Z in the descriptor is a JNI boolean passed by value, so nothing needs freeing and
			// no try/finally is used.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.tracker.engagement']/class[@name='Engagement']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPushToken", "(Ljava/lang/String;)V", "")]
		public unsafe void SetPushToken (string? p0)
		{
			const string __id = "setPushToken.(Ljava/lang/String;)V";
			// Creates a Java copy of the token as a local reference owned here. The finally
			// deletes it, so repeated calls do not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
