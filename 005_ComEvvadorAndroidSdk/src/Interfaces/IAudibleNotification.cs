using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Interfaces;

[Register("com/evvador/android/sdk/interfaces/AudibleNotification", "", "Com.Evvador.Android.Sdk.Interfaces.IAudibleNotificationInvoker")]
public interface IAudibleNotification : IJavaObject
{
    /// <summary>
    /// global:: is required because inside Com.Evvador.Android.Sdk a bare Android would resolve to
    /// Com.Evvador.Android. The method returns a NotificationCompat.Builder, the same type as
    /// builder.
    /// </summary>
    [Register("setSound", "(Landroid/content/Context;Landroid/os/Bundle;Landroidx/core/app/NotificationCompat$Builder;Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Landroidx/core/app/NotificationCompat$Builder;", "GetSetSound_Landroid_content_Context_Landroid_os_Bundle_Landroidx_core_app_NotificationCompat_Builder_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler:Com.Evvador.Android.Sdk.Interfaces.IAudibleNotificationInvoker, EvvaDor.DotNet.Android.Binding")]
    AndroidX.Core.App.NotificationCompat.Builder SetSound(global::Android.Content.Context context, global::Android.OS.Bundle extras, AndroidX.Core.App.NotificationCompat.Builder builder, EvvaDorInstanceConfig config);
}
