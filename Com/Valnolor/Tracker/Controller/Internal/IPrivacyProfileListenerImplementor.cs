/*
 * Defines the event-argument types that carry the PrivacyProfileListener callback parameters. It
 * also defines a managed implementation of that listener that turns each callback into a .NET
 * event. The implementor builds its own Java peer in its constructor and keeps a sender object.
 * When Java calls a listener method, the matching handler, if one is set, is raised with that
 * sender and a new event-args instance holding the parameters. __IsEmpty reports whether any
 * handler is still attached.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Tracker.Controller.Internal {

	// event args for com.valnolor.tracker.controller.internal.PrivacyProfileListener.onPrivacyProfileCreated
	public partial class PrivacyProfileCreatedEventArgs : global::System.EventArgs {

		public PrivacyProfileCreatedEventArgs (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0)
		{
			// Stores the profile as passed, which may be null, and only exposes it through the
			// read-only P0 property.
			this.p0 = p0;
		}

		global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0;
		public global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi P0 {
			get { return p0; }
		}
	}

	// event args for com.valnolor.tracker.controller.internal.PrivacyProfileListener.onPrivacyProfileStatusChanged
	public partial class PrivacyProfileStatusChangedEventArgs : global::System.EventArgs {

		public PrivacyProfileStatusChangedEventArgs (string p0, bool p1)
		{
			// Both values are kept as received; the properties below only read them back.
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/valnolor/tracker/controller/internal/PrivacyProfileListenerImplementor")]
	internal sealed partial class IPrivacyProfileListenerImplementor : global::Java.Lang.Object, IPrivacyProfileListener {

		object sender;

		/// <summary>
		/// Creation takes two steps. StartCreateInstance produces the Java instance handle, and the
		/// base takes ownership of it (TransferLocalRef).
		/// </summary>
		public IPrivacyProfileListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/tracker/controller/internal/PrivacyProfileListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Finishes construction of the Java object with the no-argument signature. This runs
			// after the managed peer is bound to the handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Every event raised by this listener reports this object as its sender.
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<PrivacyProfileCreatedEventArgs>? OnPrivacyProfileCreatedHandler;
#pragma warning restore 0649

		public void OnPrivacyProfileCreated (global::Com.Valnolor.Tracker.Privacy.Internal.IPrivacyProfileApi p0)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot make the call hit null.
			var __h = OnPrivacyProfileCreatedHandler;
			if (__h != null)
				__h (sender, new PrivacyProfileCreatedEventArgs (p0));
		}

#pragma warning disable 0649
		public global::System.EventHandler<PrivacyProfileStatusChangedEventArgs>? OnPrivacyProfileStatusChangedHandler;
#pragma warning restore 0649

		public void OnPrivacyProfileStatusChanged (string p0, bool p1)
		{
			var __h = OnPrivacyProfileStatusChangedHandler;
			// With no handler attached the callback does nothing. Otherwise one new event-args
			// object is created per call.
			if (__h != null)
				__h (sender, new PrivacyProfileStatusChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true only when neither event has a handler attached.
		/// </summary>
		internal static bool __IsEmpty (IPrivacyProfileListenerImplementor value)
		{
			return value.OnPrivacyProfileCreatedHandler == null && value.OnPrivacyProfileStatusChangedHandler == null;
		}
	}
}
