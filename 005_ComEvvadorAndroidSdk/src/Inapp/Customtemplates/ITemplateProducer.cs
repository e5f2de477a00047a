/*
 * Declares a Java producer that builds CustomTemplate definitions from an EvvaDorInstanceConfig.
 * The Java Set it returns is exposed as ICollection, so the no-duplicates rule of a Java Set is
 * not expressed by the .NET type.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates;

[Register("com/evvador/android/sdk/inapp/customtemplates/TemplateProducer", "", "Com.Evvador.Android.Sdk.Inapp.Customtemplates.ITemplateProducerInvoker")]
public interface ITemplateProducer : IJavaObject
{
    [Register("defineTemplates", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Ljava/util/Set;", "GetDefineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler:Com.Evvador.Android.Sdk.Inapp.Customtemplates.ITemplateProducerInvoker, EvvaDor.DotNet.Android.Binding")]
    System.Collections.Generic.ICollection<CustomTemplate> DefineTemplates(EvvaDorInstanceConfig ctConfig);
}
