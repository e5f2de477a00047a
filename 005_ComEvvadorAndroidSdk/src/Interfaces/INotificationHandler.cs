using Android.Content;
using Android.OS;
using Com.Evvador.Android.Sdk.Pushnotification;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Interfaces;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='NotificationHandler']"
[global::Android.Runtime.Register("com/clevertap/android/sdk/interfaces/NotificationHandler", "", "Com.Clevertap.Android.Sdk.Interfaces.INotificationHandlerInvoker")]
public partial interface INotificationHandler : global::Android.Runtime.IJavaObject
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='NotificationHandler']/method[@name='onMessageReceived' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register("onMessageReceived", "(Landroid/content/Context;Landroid/os/Bundle;Ljava/lang/String;)Z", "GetOnMessageReceived_Landroid_content_Context_Landroid_os_Bundle_Ljava_lang_String_Handler:Com.Clevertap.Android.Sdk.Interfaces.INotificationHandlerInvoker, CleverTap.DotNet.Android.Binding")]
	bool OnMessageReceived (global::Android.Content.Context? p0, global::Android.OS.Bundle? p1, string? p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='NotificationHandler']/method[@name='onNewToken' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.clevertap.android.sdk.pushnotification.PushType']]"
	[global::Android.Runtime.Register("onNewToken", "(Landroid/content/Context;Ljava/lang/String;Lcom/clevertap/android/sdk/pushnotification/PushType;)Z", "GetOnNewToken_Landroid_content_Context_Ljava_lang_String_Lcom_clevertap_android_sdk_pushnotification_PushType_Handler:Com.Clevertap.Android.Sdk.Interfaces.INotificationHandlerInvoker, CleverTap.DotNet.Android.Binding")]
	bool OnNewToken (global::Android.Content.Context? p0, string? p1, global::Com.Evvador.Android.Sdk.Pushnotification.PushType? p2);

}
