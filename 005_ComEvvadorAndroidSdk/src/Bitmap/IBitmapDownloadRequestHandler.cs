/*
 * Declares the .NET view of a Java handler that turns one BitmapDownloadRequest into a
 * DownloadedBitmap; the Register attributes tie the interface and its method to their Java names
 * and to the invoker class that forwards calls to Java.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Bitmap;

[Register("com/evvador/android/sdk/bitmap/IBitmapDownloadRequestHandler", "", "Com.Evvador.Android.Sdk.Bitmap.IBitmapDownloadRequestHandlerInvoker")]
public interface IBitmapDownloadRequestHandler : IJavaObject
{
    [Register("handleRequest", "(Lcom/evvador/android/sdk/bitmap/BitmapDownloadRequest;)Lcom/evvador/android/sdk/network/DownloadedBitmap;", "GetHandleRequest_Lcom_evvador_android_sdk_bitmap_BitmapDownloadRequest_Handler:Com.Evvador.Android.Sdk.Bitmap.IBitmapDownloadRequestHandlerInvoker, EvvaDor.DotNet.Android.Binding")]
    Com.Evvador.Android.Sdk.Network.DownloadedBitmap HandleRequest(BitmapDownloadRequest bitmapDownloadRequest);
}
