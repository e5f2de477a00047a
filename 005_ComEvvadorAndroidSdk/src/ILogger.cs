/*
 * Declares a Java-backed logger with three levels: debug, info and verbose. Each level comes in
 * the same four overloads: message; tag and message; tag, message and Throwable; message and
 * Throwable. Every overload carries its own JNI signature, so the invoker reaches the matching
 * Java overload and not one shared method.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk;

[Register("com/evvador/android/sdk/ILogger", "", "Com.Evvador.Android.Sdk.ILoggerInvoker")]
public interface ILogger : IJavaObject
{
    [Register("debug", "(Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Debug(string message);

    /// <summary>
    /// Both parameters are strings, so order alone separates tag from message. In C#, Debug("text",
    /// null) cannot choose between this overload and Debug(string, Throwable), and it will not
    /// compile without a cast on the null.
    /// </summary>
    [Register("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Debug(string tag, string message);

    [Register("debug", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Debug(string tag, string message, Java.Lang.Throwable throwable);

    /// <summary>
    /// Takes a message and a Throwable but no tag, unlike the three-argument form.
    /// </summary>
    [Register("debug", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetDebug_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Debug(string message, Java.Lang.Throwable throwable);

    [Register("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Info(string message);

    /// <summary>
    /// Same tag-then-message order and the same null ambiguity with Info(string, Throwable) as the
    /// two-string debug overload.
    /// </summary>
    [Register("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Info(string tag, string message);

    [Register("info", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Info(string tag, string message, Java.Lang.Throwable throwable);

    [Register("info", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetInfo_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Info(string message, Java.Lang.Throwable throwable);

    [Register("verbose", "(Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Verbose(string message);

    /// <summary>
    /// Same tag-then-message order and the same null ambiguity with Verbose(string, Throwable) as
    /// the two-string debug overload.
    /// </summary>
    [Register("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Verbose(string tag, string message);

    [Register("verbose", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Verbose(string tag, string message, Java.Lang.Throwable throwable);

    [Register("verbose", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evvador.Android.Sdk.ILoggerInvoker, EvvaDor.DotNet.Android.Binding")]
    void Verbose(string message, Java.Lang.Throwable throwable);
}
