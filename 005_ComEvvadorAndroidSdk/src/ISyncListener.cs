/*
 * Declares a Java listener for profile initialization, which receives an id string, and for
 * profile data updates, which receive a JSONObject. The Obsolete attribute flags every C# use of
 * the interface with an obsolete warning.
 */
using System;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk;

[Obsolete("This class is obsoleted in this android platform")]
[Register("com/evvador/android/sdk/SyncListener", "", "Com.Evvador.Android.Sdk.ISyncListenerInvoker")]
public interface ISyncListener : IJavaObject
{
    [Register("profileDataUpdated", "(Lorg/json/JSONObject;)V", "GetProfileDataUpdated_Lorg_json_JSONObject_Handler:Com.Evvador.Android.Sdk.ISyncListenerInvoker, EvvaDor.DotNet.Android.Binding")]
    void ProfileDataUpdated(Org.Json.JSONObject updates);

    [Register("profileDidInitialize", "(Ljava/lang/String;)V", "GetProfileDidInitialize_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ISyncListenerInvoker, EvvaDor.DotNet.Android.Binding")]
    void ProfileDidInitialize(string id);
}
