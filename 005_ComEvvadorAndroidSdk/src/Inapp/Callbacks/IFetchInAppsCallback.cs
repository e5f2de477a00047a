/*
 * Declares a Java callback that reports whether fetching in-app messages succeeded, as the boolean
 * in its (Z)V signature.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Inapp.Callbacks;

[Register("com/evvador/android/sdk/inapp/callbacks/FetchInAppsCallback", "", "Com.Evvador.Android.Sdk.Inapp.Callbacks.IFetchInAppsCallbackInvoker")]
public interface IFetchInAppsCallback : IJavaObject
{
    [Register("onInAppsFetched", "(Z)V", "GetOnInAppsFetched_ZHandler:Com.Evvador.Android.Sdk.Inapp.Callbacks.IFetchInAppsCallbackInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnInAppsFetched(bool isSuccess);
}
