namespace Com.Evvador.Android.Sdk.Interfaces;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='NotificationRenderedListener']"
[global::Android.Runtime.Register("com/clevertap/android/sdk/interfaces/NotificationRenderedListener", "", "Com.Clevertap.Android.Sdk.Interfaces.INotificationRenderedListenerInvoker")]
public partial interface INotificationRenderedListener : global::Android.Runtime.IJavaObject
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='NotificationRenderedListener']/method[@name='onNotificationRendered' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register("onNotificationRendered", "(Z)V", "GetOnNotificationRendered_ZHandler:Com.Clevertap.Android.Sdk.Interfaces.INotificationRenderedListenerInvoker, CleverTap.DotNet.Android.Binding")]
	void OnNotificationRendered (bool p0);

}
