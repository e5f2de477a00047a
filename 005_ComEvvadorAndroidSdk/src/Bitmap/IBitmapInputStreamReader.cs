/*
 * Declares a Java reader that builds a DownloadedBitmap from a response stream, the
 * HttpURLConnection it came from, and the time the download started.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Bitmap;

[Register("com/evvador/android/sdk/bitmap/IBitmapInputStreamReader", "", "Com.Evvador.Android.Sdk.Bitmap.IBitmapInputStreamReaderInvoker")]
public interface IBitmapInputStreamReader : IJavaObject
{
    /// <summary>
    /// J in the JNI signature is a Java long, so downloadStartTimeInMilliseconds crosses as a
    /// 64-bit value; the Java InputStream parameter is exposed to .NET as System.IO.Stream.
    /// </summary>
    [Register("readInputStream", "(Ljava/io/InputStream;Ljava/net/HttpURLConnection;J)Lcom/evvador/android/sdk/network/DownloadedBitmap;", "GetReadInputStream_Ljava_io_InputStream_Ljava_net_HttpURLConnection_JHandler:Com.Evvador.Android.Sdk.Bitmap.IBitmapInputStreamReaderInvoker, EvvaDor.DotNet.Android.Binding")]
    Com.Evvador.Android.Sdk.Network.DownloadedBitmap ReadInputStream(System.IO.Stream inputStream, Java.Net.HttpURLConnection connection, long downloadStartTimeInMilliseconds);
}
