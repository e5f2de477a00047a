/*
 * Wraps a Java cache holder that returns LruCache and FileCache objects for GIFs and images, plus
 * two integer sizes. Each call resolves a member ID of the form name.signature against the shared
 * _members table, invokes the Java method nonvirtually on this instance and wraps any returned
 * reference, taking ownership of the local reference. Instances come either from the
 * three-argument constructor or from Companion.Instance, which takes the same config and logger.
 * Companion.Clear and FreeMemory are void calls that take no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Kotlin.Jvm.Internal;

namespace Com.Evvador.Android.Sdk.Utils
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']"
  [global::Android.Runtime.Register("com/clevertap/android/sdk/utils/CTCaches", DoNotGenerateAcw = true)]
  public sealed class CTCaches : global::Java.Lang.Object
  {
    /// <summary>
    /// Member table for the Java cache class; every member ID string below is resolved against it
    /// by name and signature.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/utils/CTCaches", typeof (CTCaches));

    /// <summary>
    /// Class handle of the Java type, the same value that ThresholdClass returns.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Exposes this table so calls made through the base class resolve against this class.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Both threshold members point at this sealed class itself.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Used when a Java CTCaches reference is wrapped, such as the one that Companion.Instance
    /// returns.
    /// </summary>
    internal CTCaches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Calls the Java constructor that takes config, logger and a Kotlin DefaultConstructorMarker,
    /// in that slot order.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "(Lcom/clevertap/android/sdk/utils/CTCachesConfig;Lcom/clevertap/android/sdk/ILogger;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
    public unsafe CTCaches(global::Com.Evvador.Android.Sdk.Utils.CTCachesConfig config, global::Com.Evvador.Android.Sdk.ILogger logger, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when a handle is already bound to this wrapper.
      if (Handle != IntPtr.Zero)
        return;

      // Null arguments become zero handles. StartCreateInstance makes the object, SetHandle gives
      // this wrapper ownership of the local reference, and only then does FinishCreateInstance
      // complete construction.
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
        __args [1] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
        __args [2] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/utils/CTCachesConfig;Lcom/clevertap/android/sdk/ILogger;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/utils/CTCachesConfig;Lcom/clevertap/android/sdk/ILogger;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
      } finally {
        // The three wrappers stay reachable until the Java constructor has returned, even if it
        // throws.
        global::System.GC.KeepAlive (config);
        global::System.GC.KeepAlive (logger);
        global::System.GC.KeepAlive (_constructor_marker);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='freeMemory' and count(parameter)=0]"
    [global::Android.Runtime.Register("freeMemory", "()V", "")]
    public unsafe void FreeMemory()
    {
      // The ID joins the Java name and its JNI signature with a dot; ()V means no arguments and no
      // result.
      const string __id = "freeMemory.()V";

      // A null argument pointer is passed because the method takes no arguments.
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);

    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='gifCache' and count(parameter)=0]"
    [global::Android.Runtime.Register("gifCache", "()Lcom/clevertap/android/sdk/utils/LruCache;", "")]
    public unsafe global::Com.Evvador.Android.Sdk.Utils.LruCache GifCache()
    {
      // The signature ()Lcom/.../LruCache; means no arguments and an object result.
      const string __id = "gifCache.()Lcom/clevertap/android/sdk/utils/LruCache;";

      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      // GetObject wraps the result as a managed LruCache and returns null when the handle is zero.
      return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.LruCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='gifCacheDisk' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
    [global::Android.Runtime.Register("gifCacheDisk", "(Ljava/io/File;)Lcom/clevertap/android/sdk/utils/FileCache;", "")]
    public unsafe global::Com.Evvador.Android.Sdk.Utils.FileCache GifCacheDisk(global::Java.IO.File dir)
    {
      // Takes a directory File and returns a FileCache for it; the single slot holds the File
      // handle, or zero for null.
      const string __id = "gifCacheDisk.(Ljava/io/File;)Lcom/clevertap/android/sdk/utils/FileCache;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((dir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dir).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.FileCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // dir is kept alive until the call ends, since only its raw handle is in the argument
        // array.
        global::System.GC.KeepAlive (dir);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='gifCacheSize' and count(parameter)=0]"
    [global::Android.Runtime.Register("gifCacheSize", "()I", "")]
    public unsafe int GifCacheSize()
    {
      const string __id = "gifCacheSize.()I";

      return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);

    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='imageCache' and count(parameter)=0]"
    [global::Android.Runtime.Register("imageCache", "()Lcom/clevertap/android/sdk/utils/LruCache;", "")]
    public unsafe global::Com.Evvador.Android.Sdk.Utils.LruCache ImageCache()
    {
      // Same pattern as GifCache; only the member ID differs.
      const string __id = "imageCache.()Lcom/clevertap/android/sdk/utils/LruCache;";

      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.LruCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='imageCacheDisk' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
    [global::Android.Runtime.Register("imageCacheDisk", "(Ljava/io/File;)Lcom/clevertap/android/sdk/utils/FileCache;", "")]
    public unsafe global::Com.Evvador.Android.Sdk.Utils.FileCache ImageCacheDisk(global::Java.IO.File dir)
    {
      // Image counterpart of GifCacheDisk, with the same single File argument and FileCache
      // result.
      const string __id = "imageCacheDisk.(Ljava/io/File;)Lcom/clevertap/android/sdk/utils/FileCache;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((dir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dir).Handle);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.FileCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::System.GC.KeepAlive (dir);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches']/method[@name='imageCacheSize' and count(parameter)=0]"
    [global::Android.Runtime.Register("imageCacheSize", "()I", "")]
    public unsafe int ImageCacheSize()
    {
      // Image counterpart of GifCacheSize, returning the int unchanged.
      const string __id = "imageCacheSize.()I";

      return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);

    }

		// Metadata.xml XPath class reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches.Companion']"
		[global::Android.Runtime.Register ("com/clevertap/android/sdk/utils/CTCaches$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion wrapper's own member table, keyed to the nested Java class name;
			/// inside this type it hides the outer _members.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/utils/CTCaches$Companion", typeof (Companion));

			/// <summary>
			/// Class handle of the companion Java type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the companion table so calls made through the base class resolve against the
			/// companion class.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Both threshold members point at the companion class itself.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing companion reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

      /// <summary>
      /// The marker argument only fills the Java signature; a null marker becomes a zero handle.
      /// </summary>
      [global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
      public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        if (Handle != IntPtr.Zero)
          return;

        // Uses the same creation order as the outer constructor, with one argument slot.
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
          var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
        } finally {
          global::System.GC.KeepAlive (_constructor_marker);
        }
      }
      // Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches.Companion']/method[@name='clear' and count(parameter)=0]"
			[global::Android.Runtime.Register ("clear", "()V", "")]
			public unsafe void Clear ()
			{
				// No-argument void call on the companion object; a null argument pointer is
				// passed.
				const string __id = "clear.()V";

				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);

			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.utils']/class[@name='CTCaches.Companion']/method[@name='instance' and count(parameter)=2 and parameter[1][@type='com.clevertap.android.sdk.utils.CTCachesConfig'] and parameter[2][@type='com.clevertap.android.sdk.ILogger']]"
			[global::Android.Runtime.Register ("instance", "(Lcom/clevertap/android/sdk/utils/CTCachesConfig;Lcom/clevertap/android/sdk/ILogger;)Lcom/clevertap/android/sdk/utils/CTCaches;", "")]
			public unsafe global::Com.Evvador.Android.Sdk.Utils.CTCaches Instance (global::Com.Evvador.Android.Sdk.Utils.CTCachesConfig config, global::Com.Evvador.Android.Sdk.ILogger logger)
			{
				// Returns a CTCaches built from config and logger and wrapped as a managed peer.
				// Each call goes through Java, so whether repeated calls return the same object is
				// decided by the Java method.
				const string __id = "instance.(Lcom/clevertap/android/sdk/utils/CTCachesConfig;Lcom/clevertap/android/sdk/ILogger;)Lcom/clevertap/android/sdk/utils/CTCaches;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot order follows the signature: config first, then logger, with zero
					// handles for null.
					__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
					__args [1] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Utils.CTCaches> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Both argument wrappers stay reachable until the Java call has returned.
					global::System.GC.KeepAlive (config);
					global::System.GC.KeepAlive (logger);
				}
			}

		}
	}
}
