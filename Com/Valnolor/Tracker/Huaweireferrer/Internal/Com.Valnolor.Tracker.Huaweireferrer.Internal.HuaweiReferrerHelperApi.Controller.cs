/*
 * Binds a Java helper with one method, WaitForCompletion, whose "(IJJ)" signature takes a Java int
 * and two Java longs and returns the referrer object bound in the sibling file.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnolor.Tracker.Huaweireferrer.Internal
{
    [Register("com/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerHelperApi", "", "Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerHelperApiInvoker")]
    public interface IHuaweiReferrerHelperApi : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("waitForCompletion", "(IJJ)Lcom/valnolor/tracker/huaweireferrer/internal/HuaweiReferrerApi;", "GetWaitForCompletion_IJJHandler:Com.Valnolor.Tracker.Huaweireferrer.Internal.IHuaweiReferrerHelperApiInvoker, PridaTix")]
        IHuaweiReferrerApi WaitForCompletion(int p0, long p1, long p2);
    }
}
