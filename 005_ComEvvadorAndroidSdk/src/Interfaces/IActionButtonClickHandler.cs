using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Interfaces;

/// <summary>
/// Extends INotificationHandler, so implementers must also satisfy that interface.
/// </summary>
[Register("com/evvador/android/sdk/interfaces/ActionButtonClickHandler", "", "Com.Evvador.Android.Sdk.Interfaces.IActionButtonClickHandlerInvoker")]
public interface IActionButtonClickHandler : INotificationHandler
{
    /// <summary>
    /// Returns a Java boolean, and notificationId is a 32-bit int. global:: keeps Android from
    /// resolving to Com.Evvador.Android.
    /// </summary>
    [Register("onActionButtonClick", "(Landroid/content/Context;Landroid/os/Bundle;I)Z", "GetOnActionButtonClick_Landroid_content_Context_Landroid_os_Bundle_IHandler:Com.Evvador.Android.Sdk.Interfaces.IActionButtonClickHandlerInvoker, EvvaDor.DotNet.Android.Binding")]
    bool OnActionButtonClick(global::Android.Content.Context context, global::Android.OS.Bundle extras, int notificationId);
}
