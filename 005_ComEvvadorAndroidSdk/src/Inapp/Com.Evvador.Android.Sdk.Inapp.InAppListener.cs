using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp {

	/// <summary>
	/// A callback which executes after the lifecycle events of an inapp
	/// </summary>
	/// <remarks>
	/// <para>Interface for listening to the callback of every inApp</para>
	/// </remarks>
	[Register ("com/evvador/android/sdk/inapp/InAppListener", "", "Com.Evvador.Android.Sdk.Inapp.IInAppListenerInvoker")]
	public interface IInAppListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Callback called when an inApp is clicked by the user
		/// </summary>
		[Register ("inAppNotificationDidClick", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;Ljava/util/HashMap;)V", "GetInAppNotificationDidClick_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Ljava_util_HashMap_Handler:Com.Evvador.Android.Sdk.Inapp.IInAppListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void InAppNotificationDidClick (Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? p0, global::Android.OS.Bundle? p1, System.Collections.Generic.IDictionary<string, string>? p2);

		/// <summary>
		/// Callback called when an inApp is dismissed
		/// </summary>
		[Register ("inAppNotificationDidDismiss", "(Landroid/content/Context;Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "GetInAppNotificationDidDismiss_Landroid_content_Context_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler:Com.Evvador.Android.Sdk.Inapp.IInAppListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void InAppNotificationDidDismiss (global::Android.Content.Context? p0, Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? p1, global::Android.OS.Bundle? p2);

		/// <summary>
		/// Callback called when an inApp is shown to the user
		/// </summary>
		[Register ("inAppNotificationDidShow", "(Lcom/evvador/android/sdk/inapp/CTInAppNotification;Landroid/os/Bundle;)V", "GetInAppNotificationDidShow_Lcom_evvador_android_sdk_inapp_CTInAppNotification_Landroid_os_Bundle_Handler:Com.Evvador.Android.Sdk.Inapp.IInAppListenerInvoker, EvvaDor.DotNet.Android.Binding")]
		void InAppNotificationDidShow (Com.Evvador.Android.Sdk.Inapp.CTInAppNotification? p0, global::Android.OS.Bundle? p1);

	}
}

namespace Com.Evvador.Android.Sdk.Inapp.Images {

	/// <summary>
	/// API Call protocol for an inapp image download
	/// </summary>
	[Register ("com/evvador/android/sdk/inapp/images/InAppImageFetchApiContract", "", "Com.Evvador.Android.Sdk.Inapp.Images.IInAppImageFetchApiContractInvoker")]
	public interface IInAppImageFetchApiContract : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Method that would be called to download an inapp image using the url passed
		/// </summary>
		[Register ("makeApiCallForInAppBitmap", "(Ljava/lang/String;)Lcom/evvador/android/sdk/network/DownloadedBitmap;", "GetMakeApiCallForInAppBitmap_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Inapp.Images.IInAppImageFetchApiContractInvoker, EvvaDor.DotNet.Android.Binding")]
		Com.Evvador.Android.Sdk.Network.DownloadedBitmap MakeApiCallForInAppBitmap (string url);
	}
}
