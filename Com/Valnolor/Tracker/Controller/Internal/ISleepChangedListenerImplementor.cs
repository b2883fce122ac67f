/*
 * Bridges a Java sleep-change listener to a .NET event. The Java peer created in the constructor
 * forwards each OnSleepChanged call to Handler, which receives the stored sender and the flag
 * wrapped in SleepChangedEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Controller.Internal {

	// event args for com.valnolor.tracker.controller.internal.SleepChangedListener.onSleepChanged
	public partial class SleepChangedEventArgs : global::System.EventArgs {

		public SleepChangedEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/valnolor/tracker/controller/internal/SleepChangedListenerImplementor")]
	internal sealed partial class ISleepChangedListenerImplementor : global::Java.Lang.Object, ISleepChangedListener {

		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor before recording sender, which
		/// OnSleepChanged later passes to the handler.
		/// </summary>
		public ISleepChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/tracker/controller/internal/SleepChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<SleepChangedEventArgs>? Handler;
#pragma warning restore 0649

		public void OnSleepChanged (bool p0)
		{
			// Copying Handler to a local first means an unsubscribe between the null check and the
			// call cannot leave it invoking null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SleepChangedEventArgs (p0));
		}

		/// <summary>
		/// Reports true when no handler is subscribed.
		/// </summary>
		internal static bool __IsEmpty (ISleepChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
