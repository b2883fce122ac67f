/*
 * Adapts .NET events to the Java IdentityChangedListener interface. The implementor creates its
 * own Java peer. When Java calls either callback, it raises the matching EventHandler with the
 * stored sender and a new event-args object holding the two arguments unchanged.
 * IdentityUnregisteredEventArgs is the read-only carrier for the unregister case.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Core.Identity.Internal {

	// event args for com.valnolor.core.identity.internal.IdentityChangedListener.onIdentityUnregistered
	public partial class IdentityUnregisteredEventArgs : global::System.EventArgs {

		public IdentityUnregisteredEventArgs (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0;
		public global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/valnolor/core/identity/internal/IdentityChangedListenerImplementor")]
	internal sealed partial class IIdentityChangedListenerImplementor : global::Java.Lang.Object, IIdentityChangedListener {

		object sender;

		/// <summary>
		/// StartCreateInstance builds the Java peer with its no-argument constructor, and
		/// FinishCreateInstance completes it once the managed base exists. The sender is stored
		/// afterwards and passed to every event.
		/// </summary>
		public IIdentityChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/core/identity/internal/IdentityChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<IdentityRegisteredEventArgs>? OnIdentityRegisteredHandler;
#pragma warning restore 0649

		public void OnIdentityRegistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1)
		{
			// Reading the field once means the null check and the call use the same delegate. With
			// no subscriber, the callback does nothing.
			var __h = OnIdentityRegisteredHandler;
			if (__h != null)
				__h (sender, new IdentityRegisteredEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public global::System.EventHandler<IdentityUnregisteredEventArgs>? OnIdentityUnregisteredHandler;
#pragma warning restore 0649

		public void OnIdentityUnregistered (global::Com.Valnolor.Core.Identity.Internal.IIdentityApi? p0, string? p1)
		{
			var __h = OnIdentityUnregisteredHandler;
			if (__h != null)
				__h (sender, new IdentityUnregisteredEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IIdentityChangedListenerImplementor value)
		{
			return value.OnIdentityRegisteredHandler == null && value.OnIdentityUnregisteredHandler == null;
		}
	}
}
