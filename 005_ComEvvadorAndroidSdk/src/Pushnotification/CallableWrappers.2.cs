using System;

using Android.Runtime;

using Com.Evvador.Android.Sdk.Pushnotification;

namespace Com.Evvador.Android.Sdk.Pushnotification
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.clevertap.android.sdk.pushnotification']/interface[@name='UnregistrableCTPushProvider']"
	[global::Android.Runtime.RegisterAttribute ("com/clevertap/android/sdk/pushnotification/UnregistrableCTPushProvider", "", "Com.Clevertap.Android.Sdk.Pushnotification.IUnregistrableCTPushProviderInvoker")]
	public interface IUnregistrableCTPushProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.pushnotification']/interface[@name='UnregistrableCTPushProvider']/method[@name='unregisterPush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("unregisterPush", "(Landroid/content/Context;)V", "GetUnregisterPush_Landroid_content_Context_Handler:Com.Clevertap.Android.Sdk.Pushnotification.IUnregistrableCTPushProviderInvoker, CleverTap.DotNet.Android.Binding")]
		void UnregisterPush (global::Android.Content.Context p0);
	}
}
