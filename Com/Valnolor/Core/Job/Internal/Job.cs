/*
 * Binds an abstract Java job class in both directions. Calls from managed code go out through
 * _members: most members use nonvirtual calls that run the Java Job implementation directly, while
 * Id uses a virtual call. Java calls back into managed code for IsJobNeedsToStart,
 * JobStartDelayMillis, DoJobAction and Id. Each of these has a Register attribute naming a
 * Get...Handler method, which builds and caches a delegate to a static n_ callback; that callback
 * finds the managed object for the Java this and runs its override. JobInvoker is the concrete
 * type used to wrap Java Job objects that have no managed subclass, and it forwards the abstract
 * members back to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Core.Job.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']"
	[global::Android.Runtime.Register ("com/valnolor/core/job/internal/Job", DoNotGenerateAcw=true)]
	public abstract class Job : Java.Lang.Object, global::Com.Valnolor.Core.Job.Internal.IJobApi, global::Com.Valnolor.Core.Task.Action.Internal.ITaskActionListener {
		/// <summary>
		/// Member cache keyed to typeof(Job). JobInvoker keeps its own cache, so lookups from the
		/// two types do not share entries.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/job/internal/Job", typeof (Job));

		/// <summary>
		/// Raw JNI handle of the Java Job class, hiding the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member cache, so calls it makes resolve against the
		/// Java Job class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies the Java class and managed type this binding stands for.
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
		/// Protected so that managed subclasses and JobInvoker can wrap an existing Java reference;
		/// transfer decides whether the wrapper owns it.
		/// </summary>
		protected Job (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer) {}

		/// <summary>
		/// Reads the Java attempt count as a 32-bit int; only subclasses can see it.
		/// </summary>
		protected unsafe int AttemptCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='getAttemptCount' and count(parameter)=0]"
			[Register ("getAttemptCount", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAttemptCount.()I", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getId; it stays null until GetGetIdHandler first runs.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Id, so Java can bind getId to a managed override. It
		/// creates the delegate once and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_GetId so that a managed exception is passed on
		/// to Java instead of unwinding through native frames.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId is null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point when Java calls getId on an object backed by a managed subclass.
		/// native__this is borrowed from the Java caller, so DoNotTransfer leaves that reference
		/// for Java to free.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Job.Internal.Job __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string with the managed Id; a null Id becomes a Java null.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, unlike the boolean getters: the Java call is dispatched virtually, so an
		/// override of getId in the object's Java class runs. TransferLocalRef frees the Java
		/// string once it has been copied into a managed string.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Nonvirtual read of the Java isAsync flag; only subclasses can see it.
		/// </summary>
		protected unsafe bool IsAsync {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isAsync' and count(parameter)=0]"
			[Register ("isAsync", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAsync.()Z", this, null);
			}
		}

		/// <summary>
		/// Each state getter from here on makes one nonvirtual JNI call and returns Java's boolean.
		/// Nothing is cached, so every read shows the Java object's state at that moment.
		/// </summary>
		public unsafe bool IsCompleted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isCompleted' and count(parameter)=0]"
			[Register ("isCompleted", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isCompleted.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for isJobNeedsToStart; it stays null until its handler first
		/// runs.
		/// </summary>
		static Delegate? cb_isJobNeedsToStart;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first use and returns the cached one after that, in the
		/// same way as GetGetIdHandler.
		/// </summary>
		static Delegate GetIsJobNeedsToStartHandler ()
		{
			if (cb_isJobNeedsToStart is null)
				cb_isJobNeedsToStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsJobNeedsToStart);
			return cb_isJobNeedsToStart;
		}

		/// <summary>
		/// Runs when Java calls isJobNeedsToStart on an object backed by a managed subclass. It
		/// resolves the managed peer from the borrowed reference and returns its override's value
		/// as a Java boolean.
		/// </summary>
		static bool n_IsJobNeedsToStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Job.Internal.Job __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsJobNeedsToStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each managed subclass must supply this value; Java reaches it through
		/// GetIsJobNeedsToStartHandler. For Java-only subclasses it is read through JobInvoker
		/// instead.
		/// </summary>
		protected abstract bool IsJobNeedsToStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isJobNeedsToStart' and count(parameter)=0]"
			[Register ("isJobNeedsToStart", "()Z", "GetIsJobNeedsToStartHandler")]
			get;
		}

		/// <summary>
		/// Not the same as the abstract IsJobNeedsToStart above: this calls Java's own
		/// isNeedsToStart nonvirtually, not a subclass override.
		/// </summary>
		public unsafe bool IsNeedsToStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isNeedsToStart' and count(parameter)=0]"
			[Register ("isNeedsToStart", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isNeedsToStart.()Z", this, null);
			}
		}

		public unsafe bool IsPending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isPending' and count(parameter)=0]"
			[Register ("isPending", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPending.()Z", this, null);
			}
		}

		public unsafe bool IsStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isStarted' and count(parameter)=0]"
			[Register ("isStarted", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isStarted.()Z", this, null);
			}
		}

		public unsafe bool IsSuccess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isSuccess' and count(parameter)=0]"
			[Register ("isSuccess", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSuccess.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for getJobStartDelayMillis; it stays null until its handler
		/// first runs.
		/// </summary>
		static Delegate? cb_getJobStartDelayMillis;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached one, as the other handlers do.
		/// </summary>
		static Delegate GetGetJobStartDelayMillisHandler ()
		{
			if (cb_getJobStartDelayMillis is null)
				cb_getJobStartDelayMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetJobStartDelayMillis);
			return cb_getJobStartDelayMillis;
		}

		/// <summary>
		/// Resolves the managed peer and returns its JobStartDelayMillis override to Java as a
		/// 64-bit long, with no narrowing.
		/// </summary>
		static long n_GetJobStartDelayMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Job.Internal.Job __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.JobStartDelayMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply this as a Java long; Java reads it through n_GetJobStartDelayMillis.
		/// </summary>
		protected abstract long JobStartDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='getJobStartDelayMillis' and count(parameter)=0]"
			[Register ("getJobStartDelayMillis", "()J", "GetGetJobStartDelayMillisHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// Nonvirtual call with no arguments; null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancel.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='completeAsync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("completeAsync", "(Z)V", "")]
		protected unsafe void CompleteAsync (bool success)
		{
			// success is packed as a JNI boolean in a one-slot stack buffer before the nonvirtual
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("completeAsync.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='delayAsync' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("delayAsync", "(J)V", "")]
		protected unsafe void DelayAsync (long delayMillis)
		{
			// delayMillis is passed as a 64-bit Java long, so the full value reaches Java
			// unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delayMillis);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("delayAsync.(J)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for doJobAction; it stays null until GetDoJobActionHandler
		/// first runs.
		/// </summary>
		static Delegate? cb_doJobAction;
#pragma warning disable 0169
		static Delegate GetDoJobActionHandler ()
		{
			if (cb_doJobAction is null)
				cb_doJobAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoJobAction);
			return cb_doJobAction;
		}

		/// <summary>
		/// Runs when Java calls doJobAction on an object backed by a managed subclass: it resolves
		/// the peer and runs its override. There is no return value to convert.
		/// </summary>
		static void n_DoJobAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnolor.Core.Job.Internal.Job __this = global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoJobAction ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The action each subclass implements; Java calls it through GetDoJobActionHandler.
		/// Calling it from managed code runs the managed override directly, without going through
		/// Java.
		/// </summary>
		[Register ("doJobAction", "()V", "GetDoJobActionHandler")]
		protected abstract void DoJobAction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='fail' and count(parameter)=0]"
		[Register ("fail", "()V", "")]
		protected unsafe void Fail ()
		{
			// Nonvirtual call into the Java fail method with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("fail.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='failAndRetry' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("failAndRetry", "(J)V", "")]
		protected unsafe void FailAndRetry (long retryDelayMillis)
		{
			// retryDelayMillis is passed to Java as a 64-bit long in a one-slot stack buffer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (retryDelayMillis);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("failAndRetry.(J)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingDoJobAction' and count(parameter)=0]"
		[Register ("forTestingDoJobAction", "()V", "")]
		public unsafe void ForTestingDoJobAction ()
		{
			// The ForTesting methods from here on are public, nonvirtual calls to Java methods of
			// the same names, and they marshal arguments and results the same way as the members
			// above.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("forTestingDoJobAction.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingGetAttemptCount' and count(parameter)=0]"
		[Register ("forTestingGetAttemptCount", "()I", "")]
		public unsafe int ForTestingGetAttemptCount ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("forTestingGetAttemptCount.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingGetJobStartDelayMillis' and count(parameter)=0]"
		[Register ("forTestingGetJobStartDelayMillis", "()J", "")]
		public unsafe long ForTestingGetJobStartDelayMillis ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("forTestingGetJobStartDelayMillis.()J", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingGetRetryDelayMillis' and count(parameter)=0]"
		[Register ("forTestingGetRetryDelayMillis", "()J", "")]
		public unsafe long ForTestingGetRetryDelayMillis ()
		{
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("forTestingGetRetryDelayMillis.()J", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingGetState' and count(parameter)=0]"
		[Register ("forTestingGetState", "()Lcom/valnolor/core/job/internal/JobState;", "")]
		public unsafe global::Com.Valnolor.Core.Job.Internal.JobState? ForTestingGetState ()
		{
			// Wraps the returned Java enum constant as JobState and takes over its local
			// reference; a Java null comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Valnolor.Core.Job.Internal.JobState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("forTestingGetState.()Lcom/valnolor/core/job/internal/JobState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingIsAsync' and count(parameter)=0]"
		[Register ("forTestingIsAsync", "()Z", "")]
		public unsafe bool ForTestingIsAsync ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("forTestingIsAsync.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingSetAttemptCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forTestingSetAttemptCount", "(I)V", "")]
		public unsafe void ForTestingSetAttemptCount (int attemptCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (attemptCount);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("forTestingSetAttemptCount.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='forTestingSetState' and count(parameter)=1 and parameter[1][@type='com.valnolor.core.job.internal.JobState']]"
		[Register ("forTestingSetState", "(Lcom/valnolor/core/job/internal/JobState;)V", "")]
		public unsafe void ForTestingSetState (global::Com.Valnolor.Core.Job.Internal.JobState? state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state goes to Java as a null reference. JobState derives from
				// Java.Lang.Object, so the cast gets its handle.
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("forTestingSetState.(Lcom/valnolor/core/job/internal/JobState;)V", this, __args);
			} finally {
				// Keeps the state wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='goAsync' and count(parameter)=0]"
		[Register ("goAsync", "()V", "")]
		protected unsafe void GoAsync ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("goAsync.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='onTaskDoAction' and count(parameter)=0]"
		[Register ("onTaskDoAction", "()V", "")]
		public unsafe void OnTaskDoAction ()
		{
			// Public nonvirtual call into Java's onTaskDoAction; no arguments are marshalled.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onTaskDoAction.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='resetAttemptCount' and count(parameter)=0]"
		[Register ("resetAttemptCount", "()V", "")]
		protected unsafe void ResetAttemptCount ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("resetAttemptCount.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='resumeAsync' and count(parameter)=0]"
		[Register ("resumeAsync", "()V", "")]
		protected unsafe void ResumeAsync ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("resumeAsync.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			// Nonvirtual call into Java's start method with no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.()V", this, null);
		}
	}

	/// <summary>
	/// Concrete wrapper for Java Job objects whose class has no managed subclass. Job is abstract,
	/// so the runtime needs this creatable type when it wraps such an object as a Job.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/core/job/internal/Job", DoNotGenerateAcw=true)]
	internal class JobInvoker : Job {

		/// <summary>
		/// Separate member cache keyed to typeof(JobInvoker), used by the three forwarding
		/// overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/core/job/internal/Job", typeof (JobInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public constructor that the runtime uses to wrap an existing Java Job reference.
		/// </summary>
		public JobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override unsafe bool IsJobNeedsToStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='isJobNeedsToStart' and count(parameter)=0]"
			[Register ("isJobNeedsToStart", "()Z", "GetIsJobNeedsToStartHandler")]
			get {
				// InvokeAbstractBooleanMethod dispatches virtually, so the Java subclass's
				// implementation of isJobNeedsToStart runs and its boolean is returned.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isJobNeedsToStart.()Z", this, null);
			}
		}

		protected override unsafe long JobStartDelayMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='getJobStartDelayMillis' and count(parameter)=0]"
			[Register ("getJobStartDelayMillis", "()J", "GetGetJobStartDelayMillisHandler")]
			get {
				// Dispatches virtually to the Java subclass's getJobStartDelayMillis and returns
				// its 64-bit result.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getJobStartDelayMillis.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnolor.core.job.internal']/class[@name='Job']/method[@name='doJobAction' and count(parameter)=0]"
		[Register ("doJobAction", "()V", "GetDoJobActionHandler")]
		protected override unsafe void DoJobAction ()
		{
			// Dispatches virtually to the Java subclass's doJobAction; calling it from managed
			// code runs the Java implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("doJobAction.()V", this, null);
		}

	}
}
