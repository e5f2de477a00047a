/*
 * Declares a Java memory provider with type parameter T. It can create a DiskMemory and an
 * InMemoryLruCache, free the in-memory store, and report that store's size. The T named in
 * JavaTypeParameters is erased, so the .NET interface itself is not generic.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory;

[Register("com/evvador/android/sdk/inapp/images/memory/Memory", "", "Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryInvoker")]
[JavaTypeParameters(new string[] { "T" })]
public interface IMemory : IJavaObject
{
    [Register("createDiskMemory", "()Lcom/evvador/android/sdk/utils/DiskMemory;", "GetCreateDiskMemoryHandler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryInvoker, EvvaDor.DotNet.Android.Binding")]
    Com.Evvador.Android.Sdk.Utils.DiskMemory CreateDiskMemory();

    [Register("createInMemory", "()Lcom/evvador/android/sdk/utils/InMemoryLruCache;", "GetCreateInMemoryHandler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryInvoker, EvvaDor.DotNet.Android.Binding")]
    Com.Evvador.Android.Sdk.Utils.InMemoryLruCache CreateInMemory();

    [Register("freeInMemory", "()V", "GetFreeInMemoryHandler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryInvoker, EvvaDor.DotNet.Android.Binding")]
    void FreeInMemory();

    // Returns a 32-bit int; the unit the size is counted in is decided by the implementation.
    [Register("inMemorySize", "()I", "GetInMemorySizeHandler:Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryInvoker, EvvaDor.DotNet.Android.Binding")]
    int InMemorySize();
}
