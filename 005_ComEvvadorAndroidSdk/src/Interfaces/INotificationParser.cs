namespace Com.Evvador.Android.Sdk.Interfaces;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='INotificationParser']"
[global::Android.Runtime.Register("com/clevertap/android/sdk/interfaces/INotificationParser", "", "Com.Clevertap.Android.Sdk.Interfaces.INotificationParserInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public partial interface INotificationParser : global::Android.Runtime.IJavaObject
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.interfaces']/interface[@name='INotificationParser']/method[@name='toBundle' and count(parameter)=1 and parameter[1][@type='T']]"
	[global::Android.Runtime.Register ("toBundle", "(Ljava/lang/Object;)Landroid/os/Bundle;", "GetToBundle_Ljava_lang_Object_Handler:Com.Clevertap.Android.Sdk.Interfaces.INotificationParserInvoker, CleverTap.DotNet.Android.Binding")]
	global::Android.OS.Bundle? ToBundle (global::Java.Lang.Object? p0);

}
