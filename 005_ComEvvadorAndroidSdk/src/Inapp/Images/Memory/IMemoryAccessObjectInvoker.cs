/*
 * Lets managed code call a Java object that implements the Java MemoryAccessObject interface
 * through JNI, and lets Java call back into a managed IMemoryAccessObject. Each interface method
 * has two halves. The outgoing wrapper looks up the Java method ID once and caches it against
 * class_ref, packs the key and any other arguments into a stackalloc JValue array, calls through
 * JNIEnv and wraps the result. The static n_ callback, reached through a cached delegate, turns
 * incoming JNI handles into managed values and forwards them to the managed implementation. Every
 * outgoing call resolves its method against the global class reference that the constructor
 * creates and Dispose releases.
 */
using Android.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Java.Interop;
using JavaObject = Java.Lang.Object;
using Java.IO;
using Kotlin;


namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory;

/// <summary>
/// Register binds this type to the Java MemoryAccessObject name, and DoNotGenerateAcw = true means
/// no Java callable wrapper is produced for it, because the Java type already exists.
/// </summary>
[Register("com/evvador/android/sdk/inapp/images/memory/MemoryAccessObject", DoNotGenerateAcw = true)]
internal class IMemoryAccessObjectInvoker : global::Java.Lang.Object, global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject
{

	/// <summary>
	/// Holds the JNI peer information for the registered Java type, read by the JniPeerMembers and
	/// ThresholdType overrides and by java_class_ref for the instance check in Validate.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evvador/android/sdk/inapp/images/memory/MemoryAccessObject", typeof(IMemoryAccessObjectInvoker));

	/// <summary>
	/// The class handle of the registered Java type, shared by all instances; it differs from the
	/// per-instance class_ref, which is the runtime class of the wrapped object.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Returns the runtime class of the wrapped object, not the registered class, so it is only
		// meaningful while class_ref is set, that is, between construction and Dispose.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class; this invoker owns it, the
	/// constructor creates it and Dispose deletes it, and every method ID below is looked up on it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a Java handle, reusing an existing one where there is one;
	/// transfer says whether the caller's reference is handed over or left with the caller.
	/// </summary>
	public static global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument to the base constructor, so a handle whose object is not an instance of
	/// the interface throws InvalidCastException before any peer state is set; the message names
	/// the object's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.evvador.android.sdk.inapp.images.memory.MemoryAccessObject"));
		return handle;
	}

	/// <summary>
	/// Deletes class_ref before the base Dispose runs, and resets it to zero so a second Dispose
	/// skips the delete rather than freeing the same global reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMemoryAccessObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		// it is promoted to a global reference for class_ref and the local one is dropped at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Caches the JNI-callable delegate for fetchDiskMemory; keeping it in a static field means it
	/// is built only once and stays reachable for as long as the type is loaded.
	/// </summary>
	static Delegate cb_fetchDiskMemory_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetFetchDiskMemory_Ljava_lang_String_Handler ()
	{
		// The delegate is created on the first request only, wrapping the n_ method with the
		// marshaler shape for two pointers, one object argument and an object result.
		if (cb_fetchDiskMemory_Ljava_lang_String_ == null)
			cb_fetchDiskMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FetchDiskMemory_Ljava_lang_String_);
		return cb_fetchDiskMemory_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry point: the target and key are read with DoNotTransfer, so Java keeps
	/// ownership of both references, and the managed result is turned into a new local JNI handle
	/// for Java to receive.
	/// </summary>
	static IntPtr n_FetchDiskMemory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.FetchDiskMemory (key));
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached method ID; zero means it has not been looked up yet. The name and descriptor used in
	/// the lookup must match the Java method exactly, or GetMethodID fails.
	/// </summary>
	IntPtr id_fetchDiskMemory_Ljava_lang_String_;
	/// <summary>
	/// Creates a Java string for the key, passes it as the only argument and wraps the returned
	/// File. The key's local reference is deleted only after the call, because Java must still be
	/// able to read it during the call.
	/// </summary>
	public unsafe global::Java.IO.File? FetchDiskMemory (string? key)
	{
		if (id_fetchDiskMemory_Ljava_lang_String_ == IntPtr.Zero)
			id_fetchDiskMemory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchDiskMemory", "(Ljava/lang/String;)Ljava/io/File;");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_key);
		// TransferLocalRef hands the returned local reference to the wrapper, so this method does
		// not delete it.
		var __rm = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fetchDiskMemory_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	/// <summary>
	/// Cached delegate for the two-argument callback, marshaled as two object arguments with an
	/// object result.
	/// </summary>
	static Delegate cb_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
#pragma warning disable 0169
	static Delegate GetFetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_Handler ()
	{
		if (cb_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ == null)
			cb_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_);
		return cb_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
	}

	static IntPtr n_FetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_transformTo)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// The transformation type handle is wrapped without transferring ownership; the Java
		// caller keeps its reference.
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType? transformTo = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType> (native_transformTo, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.FetchDiskMemoryAndTransform (key, transformTo));
	}
#pragma warning restore 0169

	IntPtr id_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
	/// <summary>
	/// Same flow as FetchDiskMemory with a second argument; the result comes back as a plain
	/// Java.Lang.Object, so callers must cast it to the type they expect.
	/// </summary>
	public unsafe global::Java.Lang.Object? FetchDiskMemoryAndTransform (string? key, global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType? transformTo)
	{
		if (id_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ == IntPtr.Zero)
			id_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ = JNIEnv.GetMethodID (class_ref, "fetchDiskMemoryAndTransform", "(Ljava/lang/String;Lcom/evvador/android/sdk/inapp/images/memory/MemoryDataTransformationType;)Ljava/lang/Object;");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		// A null transformTo is sent as a zero handle, which Java receives as null; a non-null one
		// passes its existing handle, so no extra local reference needs freeing afterwards.
		__args [1] = new JValue (transformTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) transformTo).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fetchDiskMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate cb_fetchInMemory_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetFetchInMemory_Ljava_lang_String_Handler ()
	{
		if (cb_fetchInMemory_Ljava_lang_String_ == null)
			cb_fetchInMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FetchInMemory_Ljava_lang_String_);
		return cb_fetchInMemory_Ljava_lang_String_;
	}

	static IntPtr n_FetchInMemory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		// The Kotlin Pair returned by the managed side becomes a local handle that Java takes
		// over.
		return JNIEnv.ToLocalJniHandle (__this.FetchInMemory (key));
	}
#pragma warning restore 0169

	IntPtr id_fetchInMemory_Ljava_lang_String_;
	/// <summary>
	/// Calls fetchInMemory and wraps the returned Kotlin Pair; apart from the result type, the
	/// steps match FetchDiskMemory.
	/// </summary>
	public unsafe global::Kotlin.Pair? FetchInMemory (string? key)
	{
		if (id_fetchInMemory_Ljava_lang_String_ == IntPtr.Zero)
			id_fetchInMemory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fetchInMemory", "(Ljava/lang/String;)Lkotlin/Pair;");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_key);
		var __rm = global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fetchInMemory_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate cb_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
#pragma warning disable 0169
	static Delegate GetFetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_Handler ()
	{
		if (cb_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ == null)
			cb_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_);
		return cb_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
	}

	static IntPtr n_FetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_transformTo)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType? transformTo = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType> (native_transformTo, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.FetchInMemoryAndTransform (key, transformTo));
	}
#pragma warning restore 0169

	IntPtr id_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_;
	/// <summary>
	/// Mirrors FetchDiskMemoryAndTransform but calls fetchInMemoryAndTransform; only the key needs
	/// a local reference freed after the call.
	/// </summary>
	public unsafe global::Java.Lang.Object? FetchInMemoryAndTransform (string? key, global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryDataTransformationType? transformTo)
	{
		if (id_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ == IntPtr.Zero)
			id_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_ = JNIEnv.GetMethodID (class_ref, "fetchInMemoryAndTransform", "(Ljava/lang/String;Lcom/evvador/android/sdk/inapp/images/memory/MemoryDataTransformationType;)Ljava/lang/Object;");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (transformTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) transformTo).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_fetchInMemoryAndTransform_Ljava_lang_String_Lcom_evvador_android_sdk_inapp_images_memory_MemoryDataTransformationType_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate cb_removeDiskMemory_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRemoveDiskMemory_Ljava_lang_String_Handler ()
	{
		if (cb_removeDiskMemory_Ljava_lang_String_ == null)
			cb_removeDiskMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveDiskMemory_Ljava_lang_String_);
		return cb_removeDiskMemory_Ljava_lang_String_;
	}

	/// <summary>
	/// The boolean result is returned as-is and marshaled by the _Z delegate shape, so there is no
	/// handle to create.
	/// </summary>
	static bool n_RemoveDiskMemory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return __this.RemoveDiskMemory (key);
	}
#pragma warning restore 0169

	IntPtr id_removeDiskMemory_Ljava_lang_String_;
	public unsafe bool RemoveDiskMemory (string? key)
	{
		if (id_removeDiskMemory_Ljava_lang_String_ == IntPtr.Zero)
			id_removeDiskMemory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeDiskMemory", "(Ljava/lang/String;)Z");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_key);
		// CallBooleanMethod yields the value directly, so there is nothing to wrap or release
		// except the key.
		var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_removeDiskMemory_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate cb_removeInMemory_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRemoveInMemory_Ljava_lang_String_Handler ()
	{
		if (cb_removeInMemory_Ljava_lang_String_ == null)
			cb_removeInMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveInMemory_Ljava_lang_String_);
		return cb_removeInMemory_Ljava_lang_String_;
	}

	static IntPtr n_RemoveInMemory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.RemoveInMemory (key));
	}
#pragma warning restore 0169

	IntPtr id_removeInMemory_Ljava_lang_String_;
	/// <summary>
	/// Calls removeInMemory and wraps the returned Kotlin Pair with TransferLocalRef, then frees
	/// the key's local reference.
	/// </summary>
	public unsafe global::Kotlin.Pair? RemoveInMemory (string? key)
	{
		if (id_removeInMemory_Ljava_lang_String_ == IntPtr.Zero)
			id_removeInMemory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeInMemory", "(Ljava/lang/String;)Lkotlin/Pair;");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_key);
		var __rm = global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_removeInMemory_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

	static Delegate cb_saveDiskMemory_Ljava_lang_String_arrayB;
#pragma warning disable 0169
	static Delegate GetSaveDiskMemory_Ljava_lang_String_arrayBHandler ()
	{
		if (cb_saveDiskMemory_Ljava_lang_String_arrayB == null)
			cb_saveDiskMemory_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SaveDiskMemory_Ljava_lang_String_arrayB);
		return cb_saveDiskMemory_Ljava_lang_String_arrayB;
	}

	/// <summary>
	/// Java-to-managed save: the incoming byte array is copied into a managed array before the
	/// call.
	/// </summary>
	static IntPtr n_SaveDiskMemory_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_data)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = JNIEnv.ToLocalJniHandle (__this.SaveDiskMemory (key, data));
		// Copies any changes the managed implementation made to data back into the Java array, so
		// the Java caller sees them.
		if (data != null)
			JNIEnv.CopyArray (data, native_data);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_saveDiskMemory_Ljava_lang_String_arrayB;
	/// <summary>
	/// Copies data into a new Java byte array and sends it with the key, then wraps the returned
	/// File.
	/// </summary>
	public unsafe global::Java.IO.File? SaveDiskMemory (string? key, byte[]? data)
	{
		if (id_saveDiskMemory_Ljava_lang_String_arrayB == IntPtr.Zero)
			id_saveDiskMemory_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "saveDiskMemory", "(Ljava/lang/String;[B)Ljava/io/File;");
		IntPtr native_key = JNIEnv.NewString (key);
		IntPtr native_data = JNIEnv.NewArray (data);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (native_data);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_saveDiskMemory_Ljava_lang_String_arrayB, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_key);
		// When data is non-null, the contents of the Java array, which the callee may have
		// changed, are copied back into data before the array's local reference is freed.
		if (data != null) {
			JNIEnv.CopyArray (native_data, data);
			JNIEnv.DeleteLocalRef (native_data);
		}
		return __rm;
	}

	static Delegate cb_saveInMemory_Ljava_lang_String_Lkotlin_Pair_;
#pragma warning disable 0169
	static Delegate GetSaveInMemory_Ljava_lang_String_Lkotlin_Pair_Handler ()
	{
		if (cb_saveInMemory_Ljava_lang_String_Lkotlin_Pair_ == null)
			cb_saveInMemory_Ljava_lang_String_Lkotlin_Pair_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SaveInMemory_Ljava_lang_String_Lkotlin_Pair_);
		return cb_saveInMemory_Ljava_lang_String_Lkotlin_Pair_;
	}

	/// <summary>
	/// Both arguments are read without transferring ownership, and the managed boolean goes
	/// straight back to Java.
	/// </summary>
	static bool n_SaveInMemory_Ljava_lang_String_Lkotlin_Pair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_data)
	{
		global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemoryAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
		global::Kotlin.Pair? data = global::Java.Lang.Object.GetObject<global::Kotlin.Pair> (native_data, JniHandleOwnership.DoNotTransfer)!;
		return __this.SaveInMemory (key, data);
	}
#pragma warning restore 0169

	IntPtr id_saveInMemory_Ljava_lang_String_Lkotlin_Pair_;
	/// <summary>
	/// The Pair is passed by its existing handle, or zero for null, so only the key's local
	/// reference is created here and deleted after the call.
	/// </summary>
	public unsafe bool SaveInMemory (string? key, global::Kotlin.Pair? data)
	{
		if (id_saveInMemory_Ljava_lang_String_Lkotlin_Pair_ == IntPtr.Zero)
			id_saveInMemory_Ljava_lang_String_Lkotlin_Pair_ = JNIEnv.GetMethodID (class_ref, "saveInMemory", "(Ljava/lang/String;Lkotlin/Pair;)Z");
		IntPtr native_key = JNIEnv.NewString (key);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_key);
		__args [1] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
		var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_saveInMemory_Ljava_lang_String_Lkotlin_Pair_, __args);
		JNIEnv.DeleteLocalRef (native_key);
		return __rm;
	}

}
