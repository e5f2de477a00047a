/*
 * Declares a Java callback that reports the result of a push permission request as a single
 * boolean, accepted, matching its (Z)V signature.
 */
using Android.Runtime;
namespace Com.Evvador.Android.Sdk;

[Register("com/evvador/android/sdk/PushPermissionResponseListener", "", "Com.Evvador.Android.Sdk.IPushPermissionResponseListenerInvoker")]
public interface IPushPermissionResponseListener : IJavaObject
{
    [Register("onPushPermissionResponse", "(Z)V", "GetOnPushPermissionResponse_ZHandler:Com.Evvador.Android.Sdk.IPushPermissionResponseListenerInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnPushPermissionResponse(bool accepted);
}
