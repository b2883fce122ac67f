/*
 * Wraps a Java NetworkingApi object that carries networking settings: two long values, a retry
 * schedule offered both as a JSON array and as a long array, and a nested object of URLs. Each
 * getter resolves its Java method ID on first use against class_ref, the instance's own class,
 * then calls it on Handle and converts the result. Long values pass straight through, object
 * results are wrapped and take over the returned local reference, and the array becomes a managed
 * long[]. The n_ methods do the reverse for Java callers reaching a managed implementer, turning
 * managed results back into JNI values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Init.Internal {
	[global::Android.Runtime.Register ("com/valnolor/tracker/init/internal/InitResponseNetworkingApi", DoNotGenerateAcw=true)]
	internal class IInitResponseNetworkingApiInvoker : global::Java.Lang.Object, IInitResponseNetworkingApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnolor/tracker/init/internal/InitResponseNetworkingApi", typeof (IInitResponseNetworkingApiInvoker));
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass hands the base class this instance's actual Java class from class_ref,
		/// not the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		public static IInitResponseNetworkingApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInitResponseNetworkingApi> (handle, transfer);
		}

		/// <summary>
		/// The InvalidCastException message reports the Java class name of the rejected handle next
		/// to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnolor.tracker.init.internal.InitResponseNetworkingApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInitResponseNetworkingApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMillisPerRequest;
		static Delegate GetGetMillisPerRequestHandler () => cb_getMillisPerRequest ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMillisPerRequest);

		static long n_GetMillisPerRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MillisPerRequest;
		}

		IntPtr id_getMillisPerRequest;
		/// <summary>
		/// Same lookup-then-call pattern as TrackingWaitMillis; both use "()J", so both return the
		/// Java long unchanged.
		/// </summary>
		public unsafe long MillisPerRequest {
			get {
				if (id_getMillisPerRequest == IntPtr.Zero)
					id_getMillisPerRequest = JNIEnv.GetMethodID (class_ref, "getMillisPerRequest", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getMillisPerRequest);
			}
		}

		static Delegate? cb_getRetryWaterfallSeconds;
		static Delegate GetGetRetryWaterfallSecondsHandler () => cb_getRetryWaterfallSeconds ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetryWaterfallSeconds);

		/// <summary>
		/// A managed object cannot be returned to JNI directly, so ToLocalJniHandle hands Java a
		/// new local reference to the object's Java side.
		/// </summary>
		static IntPtr n_GetRetryWaterfallSeconds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RetryWaterfallSeconds);
		}

		IntPtr id_getRetryWaterfallSeconds;
		public unsafe global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi RetryWaterfallSeconds {
			get {
				if (id_getRetryWaterfallSeconds == IntPtr.Zero)
					id_getRetryWaterfallSeconds = JNIEnv.GetMethodID (class_ref, "getRetryWaterfallSeconds", "()Lcom/valnolor/core/json/internal/JsonArrayApi;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// new wrapper, so it is not left behind in this frame.
				return GetObject<global::Com.Valnolor.Core.Json.Internal.IJsonArrayApi> (JNIEnv.CallObjectMethod (Handle, id_getRetryWaterfallSeconds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTrackingWaitMillis;
		static Delegate GetGetTrackingWaitMillisHandler () => cb_getTrackingWaitMillis ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTrackingWaitMillis);

		static long n_GetTrackingWaitMillis (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TrackingWaitMillis;
		}

		IntPtr id_getTrackingWaitMillis;
		public unsafe long TrackingWaitMillis {
			get {
				if (id_getTrackingWaitMillis == IntPtr.Zero)
					id_getTrackingWaitMillis = JNIEnv.GetMethodID (class_ref, "getTrackingWaitMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getTrackingWaitMillis);
			}
		}

		static Delegate? cb_getUrls;
		static Delegate GetGetUrlsHandler () => cb_getUrls ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrls);

		static IntPtr n_GetUrls (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Urls);
		}

		IntPtr id_getUrls;
		public unsafe global::Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApi Urls {
			get {
				if (id_getUrls == IntPtr.Zero)
					id_getUrls = JNIEnv.GetMethodID (class_ref, "getUrls", "()Lcom/valnolor/tracker/init/internal/InitResponseNetworkingUrlsApi;");
				// Wraps the nested URLs object as IInitResponseNetworkingUrlsApi; its own invoker
				// validates it and captures its class in the same way as this one.
				return GetObject<global::Com.Valnolor.Tracker.Init.Internal.IInitResponseNetworkingUrlsApi> (JNIEnv.CallObjectMethod (Handle, id_getUrls), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRetryWaterfallMillisAsArray;
		static Delegate GetGetRetryWaterfallMillisAsArrayHandler () => cb_getRetryWaterfallMillisAsArray ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetryWaterfallMillisAsArray);

		static IntPtr n_GetRetryWaterfallMillisAsArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IInitResponseNetworkingApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java long array from the managed result, because JNI cannot return
			// a managed array.
			return JNIEnv.NewArray (__this.GetRetryWaterfallMillisAsArray ());
		}

		IntPtr id_getRetryWaterfallMillisAsArray;
		public unsafe long[] GetRetryWaterfallMillisAsArray ()
		{
			if (id_getRetryWaterfallMillisAsArray == IntPtr.Zero)
				id_getRetryWaterfallMillisAsArray = JNIEnv.GetMethodID (class_ref, "getRetryWaterfallMillisAsArray", "()[J");
			// "()[J" denotes a no-argument method returning long[]; GetArray takes over the
			// returned local reference and builds a managed long[] from it, and the cast is needed
			// because GetArray returns a general Array.
			return (long[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getRetryWaterfallMillisAsArray), JniHandleOwnership.TransferLocalRef, typeof (long));
		}
	}
}
