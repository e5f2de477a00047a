/*
 * Exposes the Java annotation org/tensorflow/lite/annotations/UsedByReflection to .NET as an
 * interface extending IAnnotation.
 */
using Android.Runtime;
using Java.Lang.Annotation;
using System;

namespace Org.Tensorflow.Lite.Annotations;

[global::Android.Runtime.Register("org/tensorflow/lite/annotations/UsedByReflection", "", "Org.Tensorflow.Lite.Annotations.IUsedByReflectionInvoker")]
public interface IUsedByReflection : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The JNI signature ()Ljava/lang/String; means Value takes no arguments and returns a Java
    /// String, seen here as a .NET string.
    /// </summary>
    [Register("value", "()Ljava/lang/String;", "GetValueHandler:Org.Tensorflow.Lite.Annotations.IUsedByReflectionInvoker, litert_api")]
    string Value();
}
