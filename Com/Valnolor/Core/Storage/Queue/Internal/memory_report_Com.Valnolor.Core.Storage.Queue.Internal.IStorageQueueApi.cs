/*
 * Binds a Java queue of strings and a listener for changes to it. Java getters such as isMaxLength
 * and getLastAddTimeMillis appear as read-only C# properties, and each Register attribute sits on
 * the get accessor. Add, Get and Update exchange strings with the queue, while Remove and
 * RemoveAll take no argument. Listeners are added and removed in pairs. Each notification carries
 * the queue and a StorageQueueChangedAction object.
 */
namespace Com.Valnolor.Core.Storage.Queue.Internal;

[global::Android.Runtime.Register ("com/valnolor/core/storage/queue/internal/StorageQueueApi", "", "Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker")]
public interface IStorageQueueApi : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The Java isMaxLength()Z becomes a bool property. Reading it calls into Java every time.
	/// </summary>
	bool IsMaxLength {
		[global::Android.Runtime.Register ("isMaxLength", "()Z", "GetIsMaxLengthHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// The Java getter returns a primitive J, so this property is a C# long and never null.
	/// </summary>
	long LastAddTimeMillis {
		[global::Android.Runtime.Register ("getLastAddTimeMillis", "()J", "GetGetLastAddTimeMillisHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// Same J-returning getter shape as LastAddTimeMillis.
	/// </summary>
	long LastRemoveTimeMillis {
		[global::Android.Runtime.Register ("getLastRemoveTimeMillis", "()J", "GetGetLastRemoveTimeMillisHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// Same J-returning getter shape as the other two time properties.
	/// </summary>
	long LastUpdateTimeMillis {
		[global::Android.Runtime.Register ("getLastUpdateTimeMillis", "()J", "GetGetLastUpdateTimeMillisHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")] get;
	}

	/// <summary>
	/// add takes a String and returns Z. What a false result means is decided by the Java
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("add", "(Ljava/lang/String;)Z", "GetAdd_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	bool Add (string? p0);

	[global::Android.Runtime.Register ("addQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V", "GetAddQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_Handler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void AddQueueChangedListener (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? p0);

	/// <summary>
	/// get takes no argument and returns a String, which may be null on the C# side.
	/// </summary>
	[global::Android.Runtime.Register ("get", "()Ljava/lang/String;", "GetGetHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	string? Get ();

	[global::Android.Runtime.Register ("length", "()I", "GetLengthHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	int Length ();

	/// <summary>
	/// remove has the signature ()V, so the caller cannot choose which element it affects.
	/// </summary>
	[global::Android.Runtime.Register ("remove", "()V", "GetRemoveHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void Remove ();

	[global::Android.Runtime.Register ("removeAll", "()V", "GetRemoveAllHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void RemoveAll ();

	[global::Android.Runtime.Register ("removeQueueChangedListener", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedListener;)V", "GetRemoveQueueChangedListener_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedListener_Handler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void RemoveQueueChangedListener (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListener? p0);

	[global::Android.Runtime.Register ("shutdown", "(Z)V", "GetShutdown_ZHandler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void Shutdown (bool p0);

	/// <summary>
	/// update takes one String and returns nothing.
	/// </summary>
	[global::Android.Runtime.Register ("update", "(Ljava/lang/String;)V", "GetUpdate_Ljava_lang_String_Handler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApiInvoker, PridaTix")]
	void Update (string? p0);
}

[global::Android.Runtime.Register ("com/valnolor/core/storage/queue/internal/StorageQueueChangedListener", "", "Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerInvoker")]
public interface IStorageQueueChangedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The action argument is a bound Java class, not a C# enum. It is nullable, so handlers must
	/// allow for null.
	/// </summary>
	[global::Android.Runtime.Register ("onStorageQueueChanged", "(Lcom/valnolor/core/storage/queue/internal/StorageQueueApi;Lcom/valnolor/core/storage/queue/internal/StorageQueueChangedAction;)V", "GetOnStorageQueueChanged_Lcom_valnolor_core_storage_queue_internal_StorageQueueApi_Lcom_valnolor_core_storage_queue_internal_StorageQueueChangedAction_Handler:Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueChangedListenerInvoker, PridaTix")]
	void OnStorageQueueChanged (global::Com.Valnolor.Core.Storage.Queue.Internal.IStorageQueueApi? p0, global::Com.Valnolor.Core.Storage.Queue.Internal.StorageQueueChangedAction? p1);
}
