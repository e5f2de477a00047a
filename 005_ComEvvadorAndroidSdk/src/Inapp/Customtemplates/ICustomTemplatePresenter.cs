/*
 * Declares a Java presenter whose type parameter C is bounded by CustomTemplateContext. .NET sees
 * no type parameter, so OnPresent takes Java.Lang.Object while the JNI signature uses the bound.
 * The object passed in must therefore be a CustomTemplateContext.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates;

[Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplatePresenter", "", "Com.Evvador.Android.Sdk.Inapp.Customtemplates.ICustomTemplatePresenterInvoker")]
[JavaTypeParameters(new string[] { "C extends com.evvador.android.sdk.inapp.customtemplates.CustomTemplateContext" })]
public interface ICustomTemplatePresenter : IJavaObject
{
    [Register("onPresent", "(Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext;)V", "GetOnPresent_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_Handler:Com.Evvador.Android.Sdk.Inapp.Customtemplates.ICustomTemplatePresenterInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnPresent(Java.Lang.Object context);
}
