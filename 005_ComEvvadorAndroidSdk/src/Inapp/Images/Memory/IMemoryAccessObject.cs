/*
 * Declares Java-backed access to two stores keyed by string. One is an in-memory store holding
 * Kotlin Pair values, and the other is a disk store holding files written from byte arrays. Each
 * store supports save, fetch and remove, plus a fetch that converts the stored data into a form
 * chosen by MemoryDataTransformationType. The interface's T and the transform methods' A are Java
 * type parameters that .NET erases to Java.Lang.Object.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory;

[Register("com/evvador/android/sdk/inapp/images/memory/MemoryAccessObject", "", "Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker")]
[JavaTypeParameters(new string[] { "T" })]
public interface IMemoryAccessObject : IJavaObject
{
    // Looks up the disk store by key and returns the java.io.File, with no conversion of its
    // contents.
    [Register("fetchDiskMemory", "(Ljava/lang/String;)Ljava/io/File;", "GetFetchDiskMemory_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    Java.IO.File FetchDiskMemory(string key);

    // A is chosen per call and erased, so the result is a plain Java.Lang.Object. The caller must
    // convert it to whatever type transformTo implies.
    [Register("fetchDiskMemoryAndTransform", "(Ljava/lang/String;Lcom/evvador/android/sdk/inapp/images/memory/MemoryDataTransformationType;)Ljava/lang/Object;", "GetFetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    [JavaTypeParameters(new string[] { "A" })]
    Java.Lang.Object FetchDiskMemoryAndTransform(string key, MemoryDataTransformationType transformTo);

    [Register("fetchInMemory", "(Ljava/lang/String;)Lkotlin/Pair;", "GetFetchInMemory_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    Kotlin.Pair FetchInMemory(string key);

    // Works like the disk variant, but reads the in-memory store. It also returns an erased
    // Java.Lang.Object that the caller has to convert.
    [Register("fetchInMemoryAndTransform", "(Ljava/lang/String;Lcom/evvador/android/sdk/inapp/images/memory/MemoryDataTransformationType;)Ljava/lang/Object;", "GetFetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    [JavaTypeParameters(new string[] { "A" })]
    Java.Lang.Object FetchInMemoryAndTransform(string key, MemoryDataTransformationType transformTo);

    [Register("removeDiskMemory", "(Ljava/lang/String;)Z", "GetRemoveDiskMemory_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    bool RemoveDiskMemory(string key);

    // Returns a Pair, unlike RemoveDiskMemory, whose Z return is a boolean.
    [Register("removeInMemory", "(Ljava/lang/String;)Lkotlin/Pair;", "GetRemoveInMemory_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    Kotlin.Pair RemoveInMemory(string key);

    // [B in the signature is a Java byte array; the saved entry comes back as a java.io.File.
    [Register("saveDiskMemory", "(Ljava/lang/String;[B)Ljava/io/File;", "GetSaveDiskMemory_Ljava_lang_String_arrayBHandler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    Java.IO.File SaveDiskMemory(string key, byte[] data);

    // Stores a Pair under the key and returns a boolean, the Z in the signature.
    [Register("saveInMemory", "(Ljava/lang/String;Lkotlin/Pair;)Z", "GetSaveInMemory_Ljava_lang_String_Lkotlin_Pair_Handler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObjectInvoker, EvvaDor.DotNet.Android.Binding")]
    bool SaveInMemory(string key, Kotlin.Pair data);
}
