/*
 * Declares a Java contract that fetches a file described by a Kotlin Pair and returns it as a
 * DownloadedBitmap; the Pair binding is not generic, so its two parts are untyped here.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Inapp.Images;

[Register("com/evvador/android/sdk/inapp/images/FileFetchApiContract", "", "Com.Evvador.Android.Sdk.Inapp.Images.IFileFetchApiContractInvoker")]
public interface IFileFetchApiContract : IJavaObject
{
    [Register("makeApiCallForFile", "(Lkotlin/Pair;)Lcom/evvador/android/sdk/network/DownloadedBitmap;", "GetMakeApiCallForFile_Lkotlin_Pair_Handler:Com.Evvador.Android.Sdk.Inapp.Images.IFileFetchApiContractInvoker, EvvaDor.DotNet.Android.Binding")]
    Com.Evvador.Android.Sdk.Network.DownloadedBitmap MakeApiCallForFile(Kotlin.Pair urlMeta);
}
