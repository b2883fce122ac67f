/*
 * Turns Java calls to onStoragePrefsChanged into a .NET event: a Java-side listener object is
 * created for a given sender, and each callback wraps its two arguments in
 * StoragePrefsChangedEventArgs and raises Handler with that sender.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Core.Storage.Prefs.Internal {

	// event args for com.valnolor.core.storage.prefs.internal.StoragePrefsChangedListener.onStoragePrefsChanged
	public partial class StoragePrefsChangedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Both callback arguments are stored as received, and either may be null.
		/// </summary>
		public StoragePrefsChangedEventArgs (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? p0;
		public global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/valnolor/core/storage/prefs/internal/StoragePrefsChangedListenerImplementor")]
	internal sealed partial class IStoragePrefsChangedListenerImplementor : global::Java.Lang.Object, IStoragePrefsChangedListener {

		object sender;

		/// <summary>
		/// The Java peer is created in two JNI steps around the base constructor, and then the
		/// sender passed to every Handler call is recorded.
		/// </summary>
		public IStoragePrefsChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/core/storage/prefs/internal/StoragePrefsChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<StoragePrefsChangedEventArgs>? Handler;
#pragma warning restore 0649

		public void OnStoragePrefsChanged (global::Com.Valnolor.Core.Storage.Prefs.Internal.IStoragePrefsApi? p0, string? p1)
		{
			// Handler is copied to a local first, so a handler removed between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new StoragePrefsChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// Returns true while no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IStoragePrefsChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
