/*
 * Wraps the Java InAppGifMemoryV1 class so managed code can construct it from a config and a
 * logger and call its four memory operations through JNI. Every call goes through the shared
 * _members peer table, which finds the Java method by name and descriptor and invokes it on this
 * instance; object results are wrapped with TransferLocalRef, so the wrapper takes over the
 * returned local reference.
 */
using Android.Runtime;
using Java.Interop;
using Com.Evvador.Android.Sdk.Utils;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']"
[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/images/memory/InAppGifMemoryV1", DoNotGenerateAcw = true)]
public sealed class InAppGifMemoryV1 : global::Java.Lang.Object, global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.IMemory
{

	/// <summary>
	/// Hides the base member with new and returns the class handle of the registered Java type from
	/// _members.
	/// </summary>
	internal static new IntPtr class_ref {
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
		// Uses the registered class handle from _members rather than a per-instance runtime class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Peer table for the registered Java name; instance creation and every method call in this
	/// class go through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/images/memory/InAppGifMemoryV1", typeof (InAppGifMemoryV1));
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']/constructor[@name='InAppGifMemoryV1' and count(parameter)=2 and parameter[1][@type='com.evvador.android.sdk.inapp.images.memory.MemoryConfig'] and parameter[2][@type='com.evvador.android.sdk.ILogger']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;Lcom/evvador/android/sdk/ILogger;)V", "")]
	public unsafe InAppGifMemoryV1 (global::Com.Evvador.Android.Sdk.Inapp.Images.Memory.MemoryConfig? config, global::Com.Evvador.Android.Sdk.ILogger? logger)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor is given a zero handle. If Handle is already non-zero at this
		// point, a Java object is already attached, and creating another would leave a second
		// instance, so construction stops here.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance allocates the Java object, SetHandle takes ownership of its local
		// reference, and FinishCreateInstance runs the Java constructor with the same arguments.
		// The handle must be set before the finish step so the new Java object is linked to this
		// wrapper.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null config or logger is passed to the Java constructor as a zero handle, which
			// Java receives as null.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			__args [1] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;Lcom/evvador/android/sdk/ILogger;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evvador/android/sdk/inapp/images/memory/MemoryConfig;Lcom/evvador/android/sdk/ILogger;)V", this, __args);
		} finally {
			// Keeps both wrappers alive until the JNI calls finish, because the argument array
			// holds only their raw handles and nothing else would stop them being collected
			// mid-call.
			global::System.GC.KeepAlive (config);
			global::System.GC.KeepAlive (logger);
		}
	}

	/// <summary>
	/// Used when a managed wrapper is made around an existing Java instance; the transfer value
	/// decides who owns the reference.
	/// </summary>
	internal InAppGifMemoryV1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']/method[@name='createDiskMemory' and count(parameter)=0]"
	[global::Android.Runtime.Register ("createDiskMemory", "()Lcom/evvador/android/sdk/utils/DiskMemory;", "")]
	public unsafe global::Com.Evvador.Android.Sdk.Utils.DiskMemory? CreateDiskMemory ()
	{
		// Looks the method up by its combined name and descriptor key, calls it on this instance,
		// and wraps the returned DiskMemory while taking over its local reference.
		return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.DiskMemory> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createDiskMemory.()Lcom/evvador/android/sdk/utils/DiskMemory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']/method[@name='createInMemory' and count(parameter)=0]"
	[global::Android.Runtime.Register ("createInMemory", "()Lcom/evvador/android/sdk/utils/InMemoryLruCache;", "")]
	public unsafe global::Com.Evvador.Android.Sdk.Utils.InMemoryLruCache? CreateInMemory ()
	{
		return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.InMemoryLruCache> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createInMemory.()Lcom/evvador/android/sdk/utils/InMemoryLruCache;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']/method[@name='freeInMemory' and count(parameter)=0]"
	[global::Android.Runtime.Register ("freeInMemory", "()V", "")]
	public unsafe void FreeInMemory ()
	{
		// Void call with no arguments, so nothing needs marshaling or freeing.
		_members.InstanceMethods.InvokeAbstractVoidMethod ("freeInMemory.()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.images.memory']/class[@name='InAppGifMemoryV1']/method[@name='inMemorySize' and count(parameter)=0]"
	[global::Android.Runtime.Register ("inMemorySize", "()I", "")]
	public unsafe int InMemorySize ()
	{
		// The Java int comes back directly as the result, with no handle to wrap.
		return _members.InstanceMethods.InvokeAbstractInt32Method ("inMemorySize.()I", this, null);
	}

}
