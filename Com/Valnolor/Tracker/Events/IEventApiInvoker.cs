/*
 * Presents a Java object whose class implements the EventApi interface as a C# IEventApi, and also
 * carries calls the other way, from Java into C# objects that implement it. Outbound, the
 * constructor checks the handle's type and pins the object's runtime class as a global reference.
 * Each property or method then looks up its Java method ID against that class once, caches it in a
 * per-instance field, and calls it with a stack-allocated argument array. Inbound, each static n_
 * method receives raw JNI handles, finds the managed object behind them without taking ownership,
 * converts the arguments, calls the C# member and returns a fresh local reference to the result.
 * Each Get...Handler method builds the delegate for one of those inbound paths on first request
 * and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Events {
	/// <summary>
	/// Internal, so callers only ever see IEventApi. Each instance fronts exactly one Java object,
	/// and Validate checks that object's type before the wrapper is built.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnolor/tracker/events/EventApi", DoNotGenerateAcw=true)]
	internal class IEventApiInvoker : global::Java.Lang.Object, IEventApi {
		/// <summary>
		/// Bound to the interface, not to any implementing class. java_class_ref derived from it is
		/// used only for the instance check in Validate; every call below goes through the
		/// per-object class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/events/EventApi", typeof (IEventApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Reports the concrete class captured in the constructor rather than the interface class,
		/// so after Dispose it is zero again.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID below is looked
		/// up against it, so each call resolves to the method the object's own class has. This
		/// instance owns the reference, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Defers to the base lookup, which may return an existing managed peer for the handle
		/// rather than a new invoker. A zero handle yields null, hence the nullable return type.
		/// </summary>
		public static IEventApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, before any wrapper state exists. A
			// handle of the wrong type throws InvalidCastException naming the actual Java class
			// and the interface, and no wrapper or global reference is left behind.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.events.EventApi"));
			return handle;
		}

		/// <summary>
		/// Releases in reverse order of construction: first the class reference, zeroed so that a
		/// repeated Dispose skips the delete, then the object handle through the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already valid because the base constructor has stored it. GetObjectClass
			// returns a local reference tied to the current native frame, so it is copied into a
			// global reference that can outlive this call, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances: the delegate is built on the first request, and
		/// the same object is handed out every time after that.
		/// </summary>
		static Delegate? cb_getData;
		/// <summary>
		/// The cast picks a delegate type whose shape matches n_GetData: two IntPtr parameters, for
		/// the JNI environment and the Java object, returning an IntPtr.
		/// </summary>
		static Delegate GetGetDataHandler () => cb_getData ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);

		/// <summary>
		/// Runs when Java calls getData on a C# object that implements IEventApi. DoNotTransfer
		/// leaves the incoming object handle with the Java caller. The ! only silences the nullable
		/// warning, so a missing peer would surface as a NullReferenceException on the next line.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference that the caller then owns; a null
			// Data becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		/// <summary>
		/// Zero until the first read of Data; the looked-up ID is then reused for this wrapper's
		/// lifetime. Every id_ field below follows the same rule, each for its own signature.
		/// </summary>
		IntPtr id_getData;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi Data {
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Lcom/valnolor/core/json/internal/JsonObjectApi;");
				// The getter sends no arguments, so there is no argument array. TransferLocalRef
				// hands the returned local reference to the new wrapper, which frees it, and a
				// Java null comes back as null.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonObjectApi> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEventName;
		static Delegate GetGetEventNameHandler () => cb_getEventName ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventName);

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The C# string becomes a new Java string whose local reference is the return value,
			// so it is not deleted here. A null EventName returns a zero handle, which Java reads
			// as null.
			return JNIEnv.NewString (__this.EventName);
		}

		IntPtr id_getEventName;
		public unsafe string EventName {
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a C# string and
				// frees the local reference, so callers hold no handle; a Java null gives a null
				// string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_mergeCustomDictionary_Landroid_os_Bundle_;
		/// <summary>
		/// Same caching as GetGetDataHandler, but this delegate type carries a third IntPtr for the
		/// bundle handle to match the callback's parameter list.
		/// </summary>
		static Delegate GetMergeCustomDictionary_Landroid_os_Bundle_Handler () => cb_mergeCustomDictionary_Landroid_os_Bundle_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MergeCustomDictionary_Landroid_os_Bundle_);

		static IntPtr n_MergeCustomDictionary_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle handle is borrowed from Java, so DoNotTransfer wraps it without owning
			// it; a zero handle arrives in C# as a null Bundle.
			var p0 = GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever event the C# implementation returns becomes a new local reference owned by
			// the Java caller; nothing checks that it is the same object as __this.
			return JNIEnv.ToLocalJniHandle (__this.MergeCustomDictionary (p0));
		}

		IntPtr id_mergeCustomDictionary_Landroid_os_Bundle_;
		/// <summary>
		/// Three overloads share the Java name mergeCustomDictionary and differ only by argument
		/// type. MergeCustomDictionary(null) does not compile without a cast, because Bundle,
		/// IDictionary and JSONObject are unrelated reference types and the compiler cannot choose
		/// between them.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::Android.OS.Bundle p0)
		{
			// Looked up by name plus full signature. The signature is what separates this Bundle
			// variant from the Map and JSONObject variants on the Java side, and each variant
			// keeps its own ID field.
			if (id_mergeCustomDictionary_Landroid_os_Bundle_ == IntPtr.Zero)
				id_mergeCustomDictionary_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "mergeCustomDictionary", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			// Passes the bundle's existing handle, borrowed rather than copied, so no reference is
			// created and nothing has to be deleted after the call; a null bundle is sent as Java
			// null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_mergeCustomDictionary_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_mergeCustomDictionary_Ljava_util_Map_;
		static Delegate GetMergeCustomDictionary_Ljava_util_Map_Handler () => cb_mergeCustomDictionary_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MergeCustomDictionary_Ljava_util_Map_);

		static IntPtr n_MergeCustomDictionary_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the incoming Java map to the C# method as an IDictionary
			// without taking ownership of the handle, which stays with the Java caller.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MergeCustomDictionary (p0));
		}

		IntPtr id_mergeCustomDictionary_Ljava_util_Map_;
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_mergeCustomDictionary_Ljava_util_Map_ == IntPtr.Zero)
				id_mergeCustomDictionary_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "mergeCustomDictionary", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;");
			// The dictionary has no Java handle of its own, unlike Bundle or JSONObject. A Java
			// map is therefore built from it as a local reference, and this method must free it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_mergeCustomDictionary_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the result has been wrapped, so the map stays valid for the whole
			// Java call; the caller never sees this reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_mergeCustomDictionary_Lorg_json_JSONObject_;
		static Delegate GetMergeCustomDictionary_Lorg_json_JSONObject_Handler () => cb_mergeCustomDictionary_Lorg_json_JSONObject_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_MergeCustomDictionary_Lorg_json_JSONObject_);

		static IntPtr n_MergeCustomDictionary_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowing rule as the Bundle callback: DoNotTransfer leaves the JSONObject
			// handle with Java.
			var p0 = GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MergeCustomDictionary (p0));
		}

		IntPtr id_mergeCustomDictionary_Lorg_json_JSONObject_;
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi MergeCustomDictionary (global::Org.Json.JSONObject p0)
		{
			if (id_mergeCustomDictionary_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_mergeCustomDictionary_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "mergeCustomDictionary", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			// JSONObject is already a Java object, so its handle goes in directly. As with the
			// Bundle overload, no reference is created and no cleanup follows.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_mergeCustomDictionary_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_send;
		static Delegate GetSendHandler () => cb_send ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Send);

		/// <summary>
		/// Void callback: Java expects no return value, so no reference is created and nothing is
		/// returned.
		/// </summary>
		static void n_Send (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Send ();
		}

		IntPtr id_send;
		/// <summary>
		/// Uses CallVoidMethod with the ()V signature. Unlike the setters, send returns nothing, so
		/// this method has no result to wrap and no argument to free.
		/// </summary>
		public unsafe void Send ()
		{
			if (id_send == IntPtr.Zero)
				id_send = JNIEnv.GetMethodID (class_ref, "send", "()V");
			JNIEnv.CallVoidMethod (Handle, id_send);
		}

		static Delegate? cb_setAction_Ljava_lang_String_;
		static Delegate GetSetAction_Ljava_lang_String_Handler () => cb_setAction_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAction_Ljava_lang_String_);

		/// <summary>
		/// Each string callback has the same start: JNIEnv.GetString copies the incoming Java
		/// string into a C# string. DoNotTransfer leaves the handle owned by Java, and a zero
		/// handle becomes null.
		/// </summary>
		static IntPtr n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAction (p0));
		}

		IntPtr id_setAction_Ljava_lang_String_;
		/// <summary>
		/// Pattern for every single-string setter below: cache the method ID, create a Java string,
		/// call, wrap the result, free the string. Tracing SetAction("open"): the first call
		/// fetches the ID for setAction(String) and "open" becomes one local reference. The
		/// returned EventApi handle is then wrapped with TransferLocalRef, and the string reference
		/// is deleted.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAction (string p0)
		{
			if (id_setAction_Ljava_lang_String_ == IntPtr.Zero)
				id_setAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			// A null p0 yields a zero handle, so Java receives null; an empty string is still a
			// real Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAction_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string only has to live until CallObjectMethod returns, so it is deleted after
			// the result has been wrapped; the wrapper does not depend on it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdCampaignId_Ljava_lang_String_;
		static Delegate GetSetAdCampaignId_Ljava_lang_String_Handler () => cb_setAdCampaignId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdCampaignId_Ljava_lang_String_);

		static IntPtr n_SetAdCampaignId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setAdCampaignId: copies the string out of the Java handle, calls the C#
			// setter, and returns its result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAdCampaignId (p0));
		}

		IntPtr id_setAdCampaignId_Ljava_lang_String_;
		/// <summary>
		/// Each setter keeps its own ID field, so the first SetAdCampaignId on a wrapper costs one
		/// GetMethodID call and later calls cost none.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdCampaignId (string p0)
		{
			if (id_setAdCampaignId_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdCampaignId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdCampaignId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetObject wraps the return value and does not compare it with this wrapper, so a
			// chain of calls continues from whatever IEventApi comes back.
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdCampaignId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdCampaignName_Ljava_lang_String_;
		static Delegate GetSetAdCampaignName_Ljava_lang_String_Handler () => cb_setAdCampaignName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdCampaignName_Ljava_lang_String_);

		static IntPtr n_SetAdCampaignName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the C# result through ToLocalJniHandle; a null result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.SetAdCampaignName (p0));
		}

		IntPtr id_setAdCampaignName_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern. The ID cache belongs to each wrapper, so two invokers for
		/// objects of the same Java class each look the ID up once.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdCampaignName (string p0)
		{
			if (id_setAdCampaignName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdCampaignName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdCampaignName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdCampaignName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// JNI limits how many local references a native frame may hold. Freeing each string
			// right after its call keeps long setter chains within that limit.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdDeviceType_Ljava_lang_String_;
		static Delegate GetSetAdDeviceType_Ljava_lang_String_Handler () => cb_setAdDeviceType_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdDeviceType_Ljava_lang_String_);

		static IntPtr n_SetAdDeviceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same callback shape as the other string setters; only the C# method called differs.
			return JNIEnv.ToLocalJniHandle (__this.SetAdDeviceType (p0));
		}

		IntPtr id_setAdDeviceType_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter with the shared steps. The Java method name and signature given to
		/// GetMethodID are the only things that differ from SetAction.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdDeviceType (string p0)
		{
			if (id_setAdDeviceType_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdDeviceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdDeviceType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdDeviceType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdGroupId_Ljava_lang_String_;
		static Delegate GetSetAdGroupId_Ljava_lang_String_Handler () => cb_setAdGroupId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdGroupId_Ljava_lang_String_);

		static IntPtr n_SetAdGroupId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed Java string copied into C#, then forwarded to the C# implementation's
			// SetAdGroupId.
			return JNIEnv.ToLocalJniHandle (__this.SetAdGroupId (p0));
		}

		IntPtr id_setAdGroupId_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter. If the Java class lacked setAdGroupId with this signature,
		/// GetMethodID would throw on first use and the ID field would stay zero.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdGroupId (string p0)
		{
			if (id_setAdGroupId_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdGroupId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdGroupId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Java's return handle is a local reference; TransferLocalRef makes the managed
			// wrapper responsible for deleting it.
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdGroupId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdGroupName_Ljava_lang_String_;
		static Delegate GetSetAdGroupName_Ljava_lang_String_Handler () => cb_setAdGroupName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdGroupName_Ljava_lang_String_);

		static IntPtr n_SetAdGroupName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to SetAdGroupName on the C# object and hands its result back to Java as a
			// fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAdGroupName (p0));
		}

		IntPtr id_setAdGroupName_Ljava_lang_String_;
		/// <summary>
		/// Same shape as SetAdGroupId with the setAdGroupName signature; the argument array holds
		/// one JValue on the stack.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdGroupName (string p0)
		{
			if (id_setAdGroupName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdGroupName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdGroupName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdGroupName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdMediationName_Ljava_lang_String_;
		static Delegate GetSetAdMediationName_Ljava_lang_String_Handler () => cb_setAdMediationName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdMediationName_Ljava_lang_String_);

		static IntPtr n_SetAdMediationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setAdMediationName; the input handle stays Java's, and the returned
			// handle becomes Java's.
			return JNIEnv.ToLocalJniHandle (__this.SetAdMediationName (p0));
		}

		IntPtr id_setAdMediationName_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter. The delete below runs only after the wrapped result exists, as in
		/// every other string setter here.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdMediationName (string p0)
		{
			if (id_setAdMediationName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdMediationName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdMediationName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdMediationName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdNetworkName_Ljava_lang_String_;
		static Delegate GetSetAdNetworkName_Ljava_lang_String_Handler () => cb_setAdNetworkName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdNetworkName_Ljava_lang_String_);

		static IntPtr n_SetAdNetworkName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// String copied out, C# setter called, result returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetAdNetworkName (p0));
		}

		IntPtr id_setAdNetworkName_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter following SetAction's steps exactly, with its own cached ID for
		/// setAdNetworkName.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdNetworkName (string p0)
		{
			if (id_setAdNetworkName_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdNetworkName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdNetworkName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdNetworkName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdPlacement_Ljava_lang_String_;
		static Delegate GetSetAdPlacement_Ljava_lang_String_Handler () => cb_setAdPlacement_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdPlacement_Ljava_lang_String_);

		static IntPtr n_SetAdPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setAdPlacement with the usual DoNotTransfer copy of the string
			// argument.
			return JNIEnv.ToLocalJniHandle (__this.SetAdPlacement (p0));
		}

		IntPtr id_setAdPlacement_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter. The JValue array lives on the stack and disappears when the method
		/// returns, so it needs no cleanup of its own.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdPlacement (string p0)
		{
			if (id_setAdPlacement_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdPlacement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdPlacement", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdPlacement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdSize_Ljava_lang_String_;
		static Delegate GetSetAdSize_Ljava_lang_String_Handler () => cb_setAdSize_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdSize_Ljava_lang_String_);

		static IntPtr n_SetAdSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setAdSize; a zero string handle from Java becomes a null argument to
			// the C# method.
			return JNIEnv.ToLocalJniHandle (__this.SetAdSize (p0));
		}

		IntPtr id_setAdSize_Ljava_lang_String_;
		/// <summary>
		/// Takes the size as a string, so any formatting is the caller's job; the text reaches Java
		/// exactly as passed.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdSize (string p0)
		{
			if (id_setAdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdSize", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdSize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setAdType_Ljava_lang_String_;
		static Delegate GetSetAdType_Ljava_lang_String_Handler () => cb_setAdType_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdType_Ljava_lang_String_);

		static IntPtr n_SetAdType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setAdType; the result goes back through ToLocalJniHandle like every
			// object-returning callback in this class.
			return JNIEnv.ToLocalJniHandle (__this.SetAdType (p0));
		}

		IntPtr id_setAdType_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter; like the others it returns the event Java hands back, so calls can
		/// continue on the returned object.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetAdType (string p0)
		{
			if (id_setAdType_Ljava_lang_String_ == IntPtr.Zero)
				id_setAdType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setAdType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setBackground_Z;
		/// <summary>
		/// Delegate type here takes a bool as its third parameter to match n_SetBackground_Z.
		/// </summary>
		static Delegate GetSetBackground_ZHandler () => cb_setBackground_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetBackground_Z);

		/// <summary>
		/// Java passes the boolean as a primitive, so it arrives as a C# bool with no handle to
		/// convert or free.
		/// </summary>
		static IntPtr n_SetBackground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetBackground (p0));
		}

		IntPtr id_setBackground_Z;
		/// <summary>
		/// Primitive setter: the bool goes into the JValue by value, so nothing is allocated and
		/// the method returns straight from the call with no cleanup.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetBackground (bool p0)
		{
			if (id_setBackground_Z == IntPtr.Zero)
				id_setBackground_Z = JNIEnv.GetMethodID (class_ref, "setBackground", "(Z)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setBackground_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCheckoutAsGuest_Ljava_lang_String_;
		static Delegate GetSetCheckoutAsGuest_Ljava_lang_String_Handler () => cb_setCheckoutAsGuest_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCheckoutAsGuest_Ljava_lang_String_);

		static IntPtr n_SetCheckoutAsGuest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// String callback for setCheckoutAsGuest; the value arrives as text, not as a boolean.
			return JNIEnv.ToLocalJniHandle (__this.SetCheckoutAsGuest (p0));
		}

		IntPtr id_setCheckoutAsGuest_Ljava_lang_String_;
		/// <summary>
		/// Takes a string, not a bool, and sends it through the single-string pattern unchanged.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCheckoutAsGuest (string p0)
		{
			if (id_setCheckoutAsGuest_Ljava_lang_String_ == IntPtr.Zero)
				id_setCheckoutAsGuest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCheckoutAsGuest", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCheckoutAsGuest_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCompleted_Z;
		static Delegate GetSetCompleted_ZHandler () => cb_setCompleted_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetCompleted_Z);

		static IntPtr n_SetCompleted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the C# result to Java as a new local reference, like every object-returning
			// callback here.
			return JNIEnv.ToLocalJniHandle (__this.SetCompleted (p0));
		}

		IntPtr id_setCompleted_Z;
		/// <summary>
		/// Primitive setter like SetBackground: SetCompleted(true) sends a JNI true in one JValue
		/// and wraps the event that comes back.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCompleted (bool p0)
		{
			if (id_setCompleted_Z == IntPtr.Zero)
				id_setCompleted_Z = JNIEnv.GetMethodID (class_ref, "setCompleted", "(Z)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCompleted_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setContentId_Ljava_lang_String_;
		static Delegate GetSetContentId_Ljava_lang_String_Handler () => cb_setContentId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentId_Ljava_lang_String_);

		static IntPtr n_SetContentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setContentId with the standard borrowed-string copy.
			return JNIEnv.ToLocalJniHandle (__this.SetContentId (p0));
		}

		IntPtr id_setContentId_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter. ContentId and ContentType differ only in the Java method each one
		/// resolves and caches.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetContentId (string p0)
		{
			if (id_setContentId_Ljava_lang_String_ == IntPtr.Zero)
				id_setContentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setContentId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setContentType_Ljava_lang_String_;
		static Delegate GetSetContentType_Ljava_lang_String_Handler () => cb_setContentType_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentType_Ljava_lang_String_);

		static IntPtr n_SetContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setContentType; same ownership rules as the other string callbacks.
			return JNIEnv.ToLocalJniHandle (__this.SetContentType (p0));
		}

		IntPtr id_setContentType_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setContentType; the string reference is freed once the result
		/// is wrapped.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetContentType (string p0)
		{
			if (id_setContentType_Ljava_lang_String_ == IntPtr.Zero)
				id_setContentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentType", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setContentType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCurrency_Ljava_lang_String_;
		static Delegate GetSetCurrency_Ljava_lang_String_Handler () => cb_setCurrency_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCurrency_Ljava_lang_String_);

		static IntPtr n_SetCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setCurrency; the C# implementation receives the text exactly as Java
			// sent it.
			return JNIEnv.ToLocalJniHandle (__this.SetCurrency (p0));
		}

		IntPtr id_setCurrency_Ljava_lang_String_;
		/// <summary>
		/// No check of the currency text happens here; Java receives exactly the string passed, or
		/// null.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCurrency (string p0)
		{
			if (id_setCurrency_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrency", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCurrency_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCustomValue_Ljava_lang_String_Z;
		/// <summary>
		/// Delegate type matches a callback taking the environment and object pointers, a string
		/// handle and a bool, and returning an IntPtr.
		/// </summary>
		static Delegate GetSetCustomValue_Ljava_lang_String_ZHandler () => cb_setCustomValue_Ljava_lang_String_Z ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SetCustomValue_Ljava_lang_String_Z);

		/// <summary>
		/// Callback for the bool variant of setCustomValue: only the key needs converting, because
		/// the bool arrives as is.
		/// </summary>
		static IntPtr n_SetCustomValue_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCustomValue (p0, p1));
		}

		IntPtr id_setCustomValue_Ljava_lang_String_Z;
		/// <summary>
		/// Five SetCustomValue overloads, for bool, double, string, Date and long, map to five Java
		/// setCustomValue signatures. Each caches its own ID because GetMethodID needs the exact
		/// signature. In this bool variant only the key string is created and freed.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, bool p1)
		{
			if (id_setCustomValue_Ljava_lang_String_Z == IntPtr.Zero)
				id_setCustomValue_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setCustomValue", "(Ljava/lang/String;Z)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCustomValue_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCustomValue_Ljava_lang_String_D;
		static Delegate GetSetCustomValue_Ljava_lang_String_DHandler () => cb_setCustomValue_Ljava_lang_String_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_SetCustomValue_Ljava_lang_String_D);

		static IntPtr n_SetCustomValue_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Double variant of the callback; the value needs no conversion and the key is copied
			// from its Java handle.
			return JNIEnv.ToLocalJniHandle (__this.SetCustomValue (p0, p1));
		}

		IntPtr id_setCustomValue_Ljava_lang_String_D;
		/// <summary>
		/// Overload choice, traced: SetCustomValue("k", 2.5) binds here and sends a JNI double.
		/// SetCustomValue("k", 5) binds to the long overload instead, because C# ranks int-to-long
		/// above int-to-double, so Java receives setCustomValue(String, long) with 5.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, double p1)
		{
			if (id_setCustomValue_Ljava_lang_String_D == IntPtr.Zero)
				id_setCustomValue_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setCustomValue", "(Ljava/lang/String;D)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCustomValue_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCustomValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetCustomValue_Ljava_lang_String_Ljava_lang_String_Handler () => cb_setCustomValue_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetCustomValue_Ljava_lang_String_Ljava_lang_String_);

		static IntPtr n_SetCustomValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied out of handles that remain owned by the Java caller.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCustomValue (p0, p1));
		}

		IntPtr id_setCustomValue_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Key and value each become a local reference, and both are deleted after the call; a null
		/// value reaches Java as null.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, string p1)
		{
			if (id_setCustomValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCustomValue_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_setCustomValue_Ljava_lang_String_Ljava_util_Date_;
		static Delegate GetSetCustomValue_Ljava_lang_String_Ljava_util_Date_Handler () => cb_setCustomValue_Ljava_lang_String_Ljava_util_Date_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetCustomValue_Ljava_lang_String_Ljava_util_Date_);

		static IntPtr n_SetCustomValue_Ljava_lang_String_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Date handle is wrapped without ownership, like the bundle in the merge
			// callbacks.
			var p1 = GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCustomValue (p0, p1));
		}

		IntPtr id_setCustomValue_Ljava_lang_String_Ljava_util_Date_;
		/// <summary>
		/// Only the key is a new reference. The Date handle is borrowed, so only native_p0 is
		/// deleted. SetCustomValue("k", null) does not compile, since null fits both the string and
		/// the Date overloads.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, global::Java.Util.Date p1)
		{
			if (id_setCustomValue_Ljava_lang_String_Ljava_util_Date_ == IntPtr.Zero)
				id_setCustomValue_Ljava_lang_String_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setCustomValue", "(Ljava/lang/String;Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCustomValue_Ljava_lang_String_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setCustomValue_Ljava_lang_String_J;
		static Delegate GetSetCustomValue_Ljava_lang_String_JHandler () => cb_setCustomValue_Ljava_lang_String_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_SetCustomValue_Ljava_lang_String_J);

		static IntPtr n_SetCustomValue_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Long variant of the callback; the 64-bit value passes straight through.
			return JNIEnv.ToLocalJniHandle (__this.SetCustomValue (p0, p1));
		}

		IntPtr id_setCustomValue_Ljava_lang_String_J;
		/// <summary>
		/// Long variant: SetCustomValue("k", 1000L), or any int argument, lands here and travels to
		/// Java as a JNI long.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetCustomValue (string p0, long p1)
		{
			if (id_setCustomValue_Ljava_lang_String_J == IntPtr.Zero)
				id_setCustomValue_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "setCustomValue", "(Ljava/lang/String;J)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setCustomValue_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setDate_Ljava_lang_String_;
		static Delegate GetSetDate_Ljava_lang_String_Handler () => cb_setDate_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDate_Ljava_lang_String_);

		static IntPtr n_SetDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Text-date callback; the C# setter receives the date as a string, unparsed on this
			// side.
			return JNIEnv.ToLocalJniHandle (__this.SetDate (p0));
		}

		IntPtr id_setDate_Ljava_lang_String_;
		/// <summary>
		/// Two SetDate overloads take text or a Date. SetDate(null) is ambiguous at compile time
		/// and needs a cast to choose one. This one sends the string without parsing it.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDate (string p0)
		{
			if (id_setDate_Ljava_lang_String_ == IntPtr.Zero)
				id_setDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setDate_Ljava_util_Date_;
		static Delegate GetSetDate_Ljava_util_Date_Handler () => cb_setDate_Ljava_util_Date_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDate_Ljava_util_Date_);

		static IntPtr n_SetDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Date callback; the incoming handle is wrapped under DoNotTransfer, so the Java
			// caller still owns it.
			return JNIEnv.ToLocalJniHandle (__this.SetDate (p0));
		}

		IntPtr id_setDate_Ljava_util_Date_;
		/// <summary>
		/// Date overload: the Date's handle is passed borrowed, so unlike the string overload there
		/// is nothing to delete after the call.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDate (global::Java.Util.Date p0)
		{
			if (id_setDate_Ljava_util_Date_ == IntPtr.Zero)
				id_setDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setDate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setDescription_Ljava_lang_String_;
		static Delegate GetSetDescription_Ljava_lang_String_Handler () => cb_setDescription_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDescription_Ljava_lang_String_);

		static IntPtr n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setDescription with the usual string copy and result return.
			return JNIEnv.ToLocalJniHandle (__this.SetDescription (p0));
		}

		IntPtr id_setDescription_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setDescription; same ID caching and cleanup as SetAction.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDescription (string p0)
		{
			if (id_setDescription_Ljava_lang_String_ == IntPtr.Zero)
				id_setDescription_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDescription", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setDescription_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setDestination_Ljava_lang_String_;
		static Delegate GetSetDestination_Ljava_lang_String_Handler () => cb_setDestination_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDestination_Ljava_lang_String_);

		static IntPtr n_SetDestination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setDestination; result handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDestination (p0));
		}

		IntPtr id_setDestination_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setDestination, identical in steps to the other string setters.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDestination (string p0)
		{
			if (id_setDestination_Ljava_lang_String_ == IntPtr.Zero)
				id_setDestination_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDestination", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setDestination_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setDuration_D;
		static Delegate GetSetDuration_DHandler () => cb_setDuration_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetDuration_D);

		static IntPtr n_SetDuration_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback: the value is forwarded directly and only the returned event needs a
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.SetDuration (p0));
		}

		IntPtr id_setDuration_D;
		/// <summary>
		/// Double setter: SetDuration(1.5) puts 1.5 into a JNI double unchanged, and an int such as
		/// 90 converts implicitly to 90.0 before the call.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetDuration (double p0)
		{
			if (id_setDuration_D == IntPtr.Zero)
				id_setDuration_D = JNIEnv.GetMethodID (class_ref, "setDuration", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setDuration_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setEndDate_Ljava_lang_String_;
		static Delegate GetSetEndDate_Ljava_lang_String_Handler () => cb_setEndDate_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEndDate_Ljava_lang_String_);

		static IntPtr n_SetEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Text form of the end date, forwarded to the C# setter as a string.
			return JNIEnv.ToLocalJniHandle (__this.SetEndDate (p0));
		}

		IntPtr id_setEndDate_Ljava_lang_String_;
		/// <summary>
		/// Text overload for the end date. The Date overload below uses a separate signature and
		/// its own ID field.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetEndDate (string p0)
		{
			if (id_setEndDate_Ljava_lang_String_ == IntPtr.Zero)
				id_setEndDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setEndDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setEndDate_Ljava_util_Date_;
		static Delegate GetSetEndDate_Ljava_util_Date_Handler () => cb_setEndDate_Ljava_util_Date_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEndDate_Ljava_util_Date_);

		static IntPtr n_SetEndDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Date form of the end date; borrowed handle, result returned as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEndDate (p0));
		}

		IntPtr id_setEndDate_Ljava_util_Date_;
		/// <summary>
		/// A null Date is sent as Java null instead of failing here; SetEndDate(null) still needs a
		/// cast to choose between the overloads.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetEndDate (global::Java.Util.Date p0)
		{
			if (id_setEndDate_Ljava_util_Date_ == IntPtr.Zero)
				id_setEndDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setEndDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setEndDate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_Handler () => cb_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_);

		static IntPtr n_SetGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Two string arguments, each copied out of a Java handle that remains owned by Java.
			return JNIEnv.ToLocalJniHandle (__this.SetGooglePlayReceipt (p0, p1));
		}

		IntPtr id_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two strings become two local references, and both are deleted after the call; a null in
		/// either position reaches Java as null.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetGooglePlayReceipt (string p0, string p1)
		{
			if (id_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGooglePlayReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setGooglePlayReceipt_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_setItemAddedFrom_Ljava_lang_String_;
		static Delegate GetSetItemAddedFrom_Ljava_lang_String_Handler () => cb_setItemAddedFrom_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetItemAddedFrom_Ljava_lang_String_);

		static IntPtr n_SetItemAddedFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setItemAddedFrom with the shared string handling.
			return JNIEnv.ToLocalJniHandle (__this.SetItemAddedFrom (p0));
		}

		IntPtr id_setItemAddedFrom_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setItemAddedFrom; the string reference is freed after the
		/// result is wrapped.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetItemAddedFrom (string p0)
		{
			if (id_setItemAddedFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_setItemAddedFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setItemAddedFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setItemAddedFrom_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setLevel_Ljava_lang_String_;
		static Delegate GetSetLevel_Ljava_lang_String_Handler () => cb_setLevel_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLevel_Ljava_lang_String_);

		static IntPtr n_SetLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setLevel; the level arrives as text.
			return JNIEnv.ToLocalJniHandle (__this.SetLevel (p0));
		}

		IntPtr id_setLevel_Ljava_lang_String_;
		/// <summary>
		/// Level travels as a string, not a number, through the single-string pattern.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetLevel (string p0)
		{
			if (id_setLevel_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setLevel_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setMaxRatingValue_D;
		static Delegate GetSetMaxRatingValue_DHandler () => cb_setMaxRatingValue_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetMaxRatingValue_D);

		static IntPtr n_SetMaxRatingValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback for setMaxRatingValue; no references to convert on the way in.
			return JNIEnv.ToLocalJniHandle (__this.SetMaxRatingValue (p0));
		}

		IntPtr id_setMaxRatingValue_D;
		/// <summary>
		/// Double setter with no references to manage; the call result is wrapped and returned
		/// directly.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetMaxRatingValue (double p0)
		{
			if (id_setMaxRatingValue_D == IntPtr.Zero)
				id_setMaxRatingValue_D = JNIEnv.GetMethodID (class_ref, "setMaxRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setMaxRatingValue_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setName_Ljava_lang_String_;
		static Delegate GetSetName_Ljava_lang_String_Handler () => cb_setName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetName_Ljava_lang_String_);

		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setName, following the same string and return handling as SetAction's
			// callback.
			return JNIEnv.ToLocalJniHandle (__this.SetName (p0));
		}

		IntPtr id_setName_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setName; its cached ID is separate from EventName's getter ID.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetName (string p0)
		{
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setOrderId_Ljava_lang_String_;
		static Delegate GetSetOrderId_Ljava_lang_String_Handler () => cb_setOrderId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrderId_Ljava_lang_String_);

		static IntPtr n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setOrderId; a zero handle from Java becomes a null order string.
			return JNIEnv.ToLocalJniHandle (__this.SetOrderId (p0));
		}

		IntPtr id_setOrderId_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setOrderId with the standard create, call, wrap and free steps.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetOrderId (string p0)
		{
			if (id_setOrderId_Ljava_lang_String_ == IntPtr.Zero)
				id_setOrderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrderId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setOrderId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setOrigin_Ljava_lang_String_;
		static Delegate GetSetOrigin_Ljava_lang_String_Handler () => cb_setOrigin_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOrigin_Ljava_lang_String_);

		static IntPtr n_SetOrigin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setOrigin; same ownership rules as the other string callbacks.
			return JNIEnv.ToLocalJniHandle (__this.SetOrigin (p0));
		}

		IntPtr id_setOrigin_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setOrigin; the text reaches Java unchanged.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetOrigin (string p0)
		{
			if (id_setOrigin_Ljava_lang_String_ == IntPtr.Zero)
				id_setOrigin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrigin", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setOrigin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setPayload_Landroid_os_Bundle_;
		static Delegate GetSetPayload_Landroid_os_Bundle_Handler () => cb_setPayload_Landroid_os_Bundle_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPayload_Landroid_os_Bundle_);

		static IntPtr n_SetPayload_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Payload callback for Bundle: the handle is wrapped under DoNotTransfer and the
			// result goes back as a new reference.
			return JNIEnv.ToLocalJniHandle (__this.SetPayload (p0));
		}

		IntPtr id_setPayload_Landroid_os_Bundle_;
		/// <summary>
		/// SetPayload overloads mirror MergeCustomDictionary: Bundle and JSONObject handles are
		/// borrowed, while the dictionary is converted into a map this class owns. SetPayload(null)
		/// does not compile without a cast.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::Android.OS.Bundle p0)
		{
			if (id_setPayload_Landroid_os_Bundle_ == IntPtr.Zero)
				id_setPayload_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setPayload", "(Landroid/os/Bundle;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setPayload_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setPayload_Ljava_util_Map_;
		static Delegate GetSetPayload_Ljava_util_Map_Handler () => cb_setPayload_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPayload_Ljava_util_Map_);

		static IntPtr n_SetPayload_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming map is presented as an IDictionary through FromJniHandle without taking
			// the handle's ownership.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPayload (p0));
		}

		IntPtr id_setPayload_Ljava_util_Map_;
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_setPayload_Ljava_util_Map_ == IntPtr.Zero)
				id_setPayload_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setPayload", "(Ljava/util/Map;)Lcom/valnolor/tracker/events/EventApi;");
			// The map reference created here is freed after the call; among the three payload
			// overloads, this is the only one with cleanup.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setPayload_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setPayload_Lorg_json_JSONObject_;
		static Delegate GetSetPayload_Lorg_json_JSONObject_Handler () => cb_setPayload_Lorg_json_JSONObject_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPayload_Lorg_json_JSONObject_);

		static IntPtr n_SetPayload_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JSONObject callback with the same borrowing as the Bundle one.
			return JNIEnv.ToLocalJniHandle (__this.SetPayload (p0));
		}

		IntPtr id_setPayload_Lorg_json_JSONObject_;
		/// <summary>
		/// JSONObject overload: handle passed borrowed, so the method returns straight from the
		/// call.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPayload (global::Org.Json.JSONObject p0)
		{
			if (id_setPayload_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_setPayload_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setPayload", "(Lorg/json/JSONObject;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setPayload_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setPrice_D;
		static Delegate GetSetPrice_DHandler () => cb_setPrice_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetPrice_D);

		static IntPtr n_SetPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback for setPrice; the value passes through as is.
			return JNIEnv.ToLocalJniHandle (__this.SetPrice (p0));
		}

		IntPtr id_setPrice_D;
		/// <summary>
		/// Double setter: SetPrice(9.99) sends the double 9.99 as given, and no rounding happens on
		/// this side.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetPrice (double p0)
		{
			if (id_setPrice_D == IntPtr.Zero)
				id_setPrice_D = JNIEnv.GetMethodID (class_ref, "setPrice", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setPrice_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setQuantity_D;
		static Delegate GetSetQuantity_DHandler () => cb_setQuantity_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetQuantity_D);

		static IntPtr n_SetQuantity_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback for setQuantity.
			return JNIEnv.ToLocalJniHandle (__this.SetQuantity (p0));
		}

		IntPtr id_setQuantity_D;
		/// <summary>
		/// Quantity is a double, so SetQuantity(3) sends 3.0 to Java.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetQuantity (double p0)
		{
			if (id_setQuantity_D == IntPtr.Zero)
				id_setQuantity_D = JNIEnv.GetMethodID (class_ref, "setQuantity", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setQuantity_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setRatingValue_D;
		static Delegate GetSetRatingValue_DHandler () => cb_setRatingValue_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetRatingValue_D);

		static IntPtr n_SetRatingValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback for setRatingValue; only the returned event needs a handle.
			return JNIEnv.ToLocalJniHandle (__this.SetRatingValue (p0));
		}

		IntPtr id_setRatingValue_D;
		/// <summary>
		/// Double setter like SetMaxRatingValue. The two values are sent by separate calls and are
		/// not compared on this side.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetRatingValue (double p0)
		{
			if (id_setRatingValue_D == IntPtr.Zero)
				id_setRatingValue_D = JNIEnv.GetMethodID (class_ref, "setRatingValue", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setRatingValue_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setReceiptId_Ljava_lang_String_;
		static Delegate GetSetReceiptId_Ljava_lang_String_Handler () => cb_setReceiptId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReceiptId_Ljava_lang_String_);

		static IntPtr n_SetReceiptId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setReceiptId with the usual borrowed-string copy.
			return JNIEnv.ToLocalJniHandle (__this.SetReceiptId (p0));
		}

		IntPtr id_setReceiptId_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setReceiptId; same cached-ID and cleanup steps.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetReceiptId (string p0)
		{
			if (id_setReceiptId_Ljava_lang_String_ == IntPtr.Zero)
				id_setReceiptId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReceiptId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setReceiptId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setReferralFrom_Ljava_lang_String_;
		static Delegate GetSetReferralFrom_Ljava_lang_String_Handler () => cb_setReferralFrom_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReferralFrom_Ljava_lang_String_);

		static IntPtr n_SetReferralFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setReferralFrom; the result goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetReferralFrom (p0));
		}

		IntPtr id_setReferralFrom_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setReferralFrom; the string handle is freed once the result is
		/// wrapped.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetReferralFrom (string p0)
		{
			if (id_setReferralFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_setReferralFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReferralFrom", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setReferralFrom_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setRegistrationMethod_Ljava_lang_String_;
		static Delegate GetSetRegistrationMethod_Ljava_lang_String_Handler () => cb_setRegistrationMethod_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRegistrationMethod_Ljava_lang_String_);

		static IntPtr n_SetRegistrationMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setRegistrationMethod; the value arrives as text.
			return JNIEnv.ToLocalJniHandle (__this.SetRegistrationMethod (p0));
		}

		IntPtr id_setRegistrationMethod_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setRegistrationMethod, following SetAction's steps.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetRegistrationMethod (string p0)
		{
			if (id_setRegistrationMethod_Ljava_lang_String_ == IntPtr.Zero)
				id_setRegistrationMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegistrationMethod", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setRegistrationMethod_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setResults_Ljava_lang_String_;
		static Delegate GetSetResults_Ljava_lang_String_Handler () => cb_setResults_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetResults_Ljava_lang_String_);

		static IntPtr n_SetResults_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setResults with the shared string handling.
			return JNIEnv.ToLocalJniHandle (__this.SetResults (p0));
		}

		IntPtr id_setResults_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setResults; Java receives the text unchanged.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetResults (string p0)
		{
			if (id_setResults_Ljava_lang_String_ == IntPtr.Zero)
				id_setResults_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResults", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setResults_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setScore_Ljava_lang_String_;
		static Delegate GetSetScore_Ljava_lang_String_Handler () => cb_setScore_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetScore_Ljava_lang_String_);

		static IntPtr n_SetScore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setScore; the score is a string here, not a number.
			return JNIEnv.ToLocalJniHandle (__this.SetScore (p0));
		}

		IntPtr id_setScore_Ljava_lang_String_;
		/// <summary>
		/// Score is sent as a string, so numbers must be formatted by the caller before this call.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetScore (string p0)
		{
			if (id_setScore_Ljava_lang_String_ == IntPtr.Zero)
				id_setScore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScore", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setScore_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setSearchTerm_Ljava_lang_String_;
		static Delegate GetSetSearchTerm_Ljava_lang_String_Handler () => cb_setSearchTerm_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSearchTerm_Ljava_lang_String_);

		static IntPtr n_SetSearchTerm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setSearchTerm; a zero handle becomes a null term.
			return JNIEnv.ToLocalJniHandle (__this.SetSearchTerm (p0));
		}

		IntPtr id_setSearchTerm_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setSearchTerm; the string reference is deleted after the call
		/// returns.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSearchTerm (string p0)
		{
			if (id_setSearchTerm_Ljava_lang_String_ == IntPtr.Zero)
				id_setSearchTerm_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSearchTerm", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSearchTerm_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setSource_Ljava_lang_String_;
		static Delegate GetSetSource_Ljava_lang_String_Handler () => cb_setSource_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSource_Ljava_lang_String_);

		static IntPtr n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setSource with the standard copy-in and return-out steps.
			return JNIEnv.ToLocalJniHandle (__this.SetSource (p0));
		}

		IntPtr id_setSource_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setSource, identical in steps to SetAction.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSource (string p0)
		{
			if (id_setSource_Ljava_lang_String_ == IntPtr.Zero)
				id_setSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSource", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSource_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setSpatialX_D;
		static Delegate GetSetSpatialX_DHandler () => cb_setSpatialX_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetSpatialX_D);

		static IntPtr n_SetSpatialX_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Double callback for setSpatialX; each axis has its own callback and cached delegate.
			return JNIEnv.ToLocalJniHandle (__this.SetSpatialX (p0));
		}

		IntPtr id_setSpatialX_D;
		/// <summary>
		/// SetSpatialX, SetSpatialY and SetSpatialZ are three independent double setters, each with
		/// its own cached ID; setting one sends nothing for the others.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialX (double p0)
		{
			if (id_setSpatialX_D == IntPtr.Zero)
				id_setSpatialX_D = JNIEnv.GetMethodID (class_ref, "setSpatialX", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSpatialX_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setSpatialY_D;
		static Delegate GetSetSpatialY_DHandler () => cb_setSpatialY_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetSpatialY_D);

		static IntPtr n_SetSpatialY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSpatialY (p0));
		}

		IntPtr id_setSpatialY_D;
		/// <summary>
		/// Double setter for the Y axis; same single-JValue call as SetSpatialX.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialY (double p0)
		{
			if (id_setSpatialY_D == IntPtr.Zero)
				id_setSpatialY_D = JNIEnv.GetMethodID (class_ref, "setSpatialY", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSpatialY_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setSpatialZ_D;
		static Delegate GetSetSpatialZ_DHandler () => cb_setSpatialZ_D ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetSpatialZ_D);

		static IntPtr n_SetSpatialZ_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSpatialZ (p0));
		}

		IntPtr id_setSpatialZ_D;
		/// <summary>
		/// Double setter for the Z axis; no references are created, so none are freed.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSpatialZ (double p0)
		{
			if (id_setSpatialZ_D == IntPtr.Zero)
				id_setSpatialZ_D = JNIEnv.GetMethodID (class_ref, "setSpatialZ", "(D)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSpatialZ_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setStartDate_Ljava_lang_String_;
		static Delegate GetSetStartDate_Ljava_lang_String_Handler () => cb_setStartDate_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetStartDate_Ljava_lang_String_);

		static IntPtr n_SetStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Text form of the start date, passed to the C# setter as a string.
			return JNIEnv.ToLocalJniHandle (__this.SetStartDate (p0));
		}

		IntPtr id_setStartDate_Ljava_lang_String_;
		/// <summary>
		/// Text overload for the start date; its cached ID is separate from the Date overload's.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetStartDate (string p0)
		{
			if (id_setStartDate_Ljava_lang_String_ == IntPtr.Zero)
				id_setStartDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStartDate", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setStartDate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setStartDate_Ljava_util_Date_;
		static Delegate GetSetStartDate_Ljava_util_Date_Handler () => cb_setStartDate_Ljava_util_Date_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetStartDate_Ljava_util_Date_);

		static IntPtr n_SetStartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Date callback for setStartDate; the Java caller keeps ownership of the Date handle.
			return JNIEnv.ToLocalJniHandle (__this.SetStartDate (p0));
		}

		IntPtr id_setStartDate_Ljava_util_Date_;
		/// <summary>
		/// Date overload for the start date: borrowed handle, no cleanup, and a null Date becomes
		/// Java null.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetStartDate (global::Java.Util.Date p0)
		{
			if (id_setStartDate_Ljava_util_Date_ == IntPtr.Zero)
				id_setStartDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setStartDate", "(Ljava/util/Date;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setStartDate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setSuccess_Ljava_lang_String_;
		static Delegate GetSetSuccess_Ljava_lang_String_Handler () => cb_setSuccess_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSuccess_Ljava_lang_String_);

		static IntPtr n_SetSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setSuccess; the value arrives as text.
			return JNIEnv.ToLocalJniHandle (__this.SetSuccess (p0));
		}

		IntPtr id_setSuccess_Ljava_lang_String_;
		/// <summary>
		/// Takes a string, not a bool, through the single-string pattern.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetSuccess (string p0)
		{
			if (id_setSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_setSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSuccess", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setSuccess_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setUri_Landroid_net_Uri_;
		static Delegate GetSetUri_Landroid_net_Uri_Handler () => cb_setUri_Landroid_net_Uri_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUri_Landroid_net_Uri_);

		static IntPtr n_SetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Android Uri handle is wrapped without ownership before being handed to the C#
			// method.
			var p0 = GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUri (p0));
		}

		IntPtr id_setUri_Landroid_net_Uri_;
		/// <summary>
		/// Two SetUri overloads take an Android Uri or a string, so SetUri(null) needs a cast. This
		/// overload passes the Uri's handle borrowed, with no cleanup.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUri (global::Android.Net.Uri p0)
		{
			if (id_setUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_setUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setUri", "(Landroid/net/Uri;)Lcom/valnolor/tracker/events/EventApi;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setUri_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setUri_Ljava_lang_String_;
		static Delegate GetSetUri_Ljava_lang_String_Handler () => cb_setUri_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUri_Ljava_lang_String_);

		static IntPtr n_SetUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Text-form Uri callback; the C# method gets the raw string.
			return JNIEnv.ToLocalJniHandle (__this.SetUri (p0));
		}

		IntPtr id_setUri_Ljava_lang_String_;
		/// <summary>
		/// Text overload: the string is sent without any parsing on this side.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUri (string p0)
		{
			if (id_setUri_Ljava_lang_String_ == IntPtr.Zero)
				id_setUri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUri", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setUri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setUserId_Ljava_lang_String_;
		static Delegate GetSetUserId_Ljava_lang_String_Handler () => cb_setUserId_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserId_Ljava_lang_String_);

		static IntPtr n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setUserId with the shared string handling.
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (p0));
		}

		IntPtr id_setUserId_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setUserId; the string reference is freed after the result is
		/// wrapped.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUserId (string p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserId", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setUserId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setUserName_Ljava_lang_String_;
		static Delegate GetSetUserName_Ljava_lang_String_Handler () => cb_setUserName_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserName_Ljava_lang_String_);

		static IntPtr n_SetUserName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setUserName; the result returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetUserName (p0));
		}

		IntPtr id_setUserName_Ljava_lang_String_;
		/// <summary>
		/// Single-string setter for setUserName, following SetAction's steps.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetUserName (string p0)
		{
			if (id_setUserName_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserName", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setUserName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setValidated_Ljava_lang_String_;
		static Delegate GetSetValidated_Ljava_lang_String_Handler () => cb_setValidated_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetValidated_Ljava_lang_String_);

		static IntPtr n_SetValidated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IEventApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Callback for setValidated; the value arrives as text.
			return JNIEnv.ToLocalJniHandle (__this.SetValidated (p0));
		}

		IntPtr id_setValidated_Ljava_lang_String_;
		/// <summary>
		/// Takes a string rather than a bool. Like every single-string setter, it frees its string
		/// reference and returns Java's result wrapped.
		/// </summary>
		public unsafe global::Com.Valnolor.Tracker.Events.IEventApi SetValidated (string p0)
		{
			if (id_setValidated_Ljava_lang_String_ == IntPtr.Zero)
				id_setValidated_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValidated", "(Ljava/lang/String;)Lcom/valnolor/tracker/events/EventApi;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<global::Com.Valnolor.Tracker.Events.IEventApi> (JNIEnv.CallObjectMethod (Handle, id_setValidated_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
