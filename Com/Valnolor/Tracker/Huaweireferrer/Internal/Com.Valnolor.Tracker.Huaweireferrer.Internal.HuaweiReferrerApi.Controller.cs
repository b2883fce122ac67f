/*
 * Binds a Java referrer object that reports three flags, each read through a Java isX method with
 * signature "()Z" and surfaced as a get-only bool property, and that converts itself to the JSON
 * wrapper through ToJson.
 */
using System;
using Android.Runtime;
using Com.Valnolor.Core.Json.Internal;
using Java.Interop;

namespace Com.Valnolor.Tracker.Huaweireferrer.Internal
{
    [Register("com/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi", "", "Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApiInvoker")]
    public interface IHuaweiReferrerApi : IJavaObject, IDisposable, IJavaPeerable
    {
        bool IsGathered
        {
            [Register("isGathered", "()Z", "GetIsGatheredHandler:Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Each flag read is a separate call into Java, so a value that is used several times is
        /// best read once into a local.
        /// </summary>
        bool IsSupported
        {
            [Register("isSupported", "()Z", "GetIsSupportedHandler:Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApiInvoker, PridaTix")]
            get;
        }

        bool IsValid
        {
            [Register("isValid", "()Z", "GetIsValidHandler:Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApiInvoker, PridaTix")]
            get;
        }

        /// <summary>
        /// Returns the JSON wrapper from Com.Valnolor.Core.Json.Internal, not an org.json object.
        /// </summary>
        [Register("toJson", "()Lcom/valnolor/core/json/internal/JsonObjectApi;", "GetToJsonHandler:Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerApiInvoker, PridaTix")]
        IJsonObjectApi ToJson();
    }
}
