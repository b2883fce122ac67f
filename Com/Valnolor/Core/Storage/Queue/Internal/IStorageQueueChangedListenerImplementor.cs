/*
 * Turns Java onStorageQueueChanged callbacks into a .NET event. A Java-side listener object is
 * created for a given sender, and each callback wraps the queue and its StorageQueueChangedAction
 * in StorageQueueChangedEventArgs and raises Handler with that sender.
 */
using System;
using Android.Runtime;

namespace Com.Valnolor.Core.Storage.Queue.Internal {

	// event args for com.valnolor.core.storage.queue.internal.StorageQueueChangedListener.onStorageQueueChanged
	public partial class StorageQueueChangedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Both values are kept as received, and either may be null; the action is whatever the
		/// Java side passed.
		/// </summary>
		public StorageQueueChangedEventArgs (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? p0;
		public global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? P0 {
			get { return p0; }
		}

		global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1;
		public global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/valnolor/core/storage/queue/internal/StorageQueueChangedListenerImplementor")]
	internal sealed partial class IStorageQueueChangedListenerImplementor : global::Java.Lang.Object, IStorageQueueChangedListener {

		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java object and passes its local reference to the base
		/// class, which takes ownership; FinishCreateInstance then runs the Java constructor with
		/// no arguments, and only after that is the sender stored.
		/// </summary>
		public IStorageQueueChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valnolor/core/storage/queue/internal/StorageQueueChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<StorageQueueChangedEventArgs>? Handler;
#pragma warning restore 0649

		public void OnStorageQueueChanged (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1)
		{
			// Handler is read once into a local, so a delegate that another thread sets to null
			// after the check is never invoked.
			var __h = Handler;
			if (__h != null)
				__h (sender, new StorageQueueChangedEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether any handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IStorageQueueChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
