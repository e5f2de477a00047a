/*
 * Extends the generic presenter with OnClose. The $ in its JNI signature marks TemplateContext as
 * a class nested in CustomTemplateContext, which is why the parameter type is
 * CustomTemplateContext.TemplateContext.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates;

[Register("com/evvador/android/sdk/inapp/customtemplates/TemplatePresenter", "", "Com.Evvador.Android.Sdk.Inapp.Customtemplates.ITemplatePresenterInvoker")]
public interface ITemplatePresenter : ICustomTemplatePresenter
{
    [Register("onClose", "(Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$TemplateContext;)V", "GetOnClose_Lcom_evvador_android_sdk_inapp_customtemplates_CustomTemplateContext_TemplateContext_Handler:Com.Evvador.Android.Sdk.Inapp.Customtemplates.ITemplatePresenterInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnClose(CustomTemplateContext.TemplateContext context);
}
