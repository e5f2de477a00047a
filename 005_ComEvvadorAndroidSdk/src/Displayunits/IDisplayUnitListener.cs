/*
 * Declares a one-method Java listener that receives loaded display units; the Java ArrayList in
 * its signature is exposed to .NET as an IList of EvvaDorDisplayUnit.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Displayunits;

[Register("com/evvador/android/sdk/displayunits/DisplayUnitListener", "", "Com.Evvador.Android.Sdk.Displayunits.IDisplayUnitListenerInvoker")]
public interface IDisplayUnitListener : IJavaObject
{
    [Register("onDisplayUnitsLoaded", "(Ljava/util/ArrayList;)V", "GetOnDisplayUnitsLoaded_Ljava_util_ArrayList_Handler:Com.Evvador.Android.Sdk.Displayunits.IDisplayUnitListenerInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnDisplayUnitsLoaded(System.Collections.Generic.IList<Com.Evvador.Android.Sdk.Displayunits.Model.EvvaDorDisplayUnit> units);
}
