/*
 * Exposes a Java store-provider object to .NET through JNI. Each wrapper method packs its
 * arguments into a stack-allocated JNI argument array, calls the Java method with the same
 * signature nonvirtually on this instance, and wraps the returned Java reference as a managed
 * peer. Java strings made from string arguments are deleted in finally blocks. Managed arguments
 * are kept alive until the call returns. StoreProvider's members share its static _members table,
 * while the nested Companion has its own table and reaches getInstance through an instance call
 * rather than a static one.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Com.Evvador.Android.Sdk.Cryption;
using Com.Evvador.Android.Sdk.Inapp.Store.Preference;
using Com.Evvador.Android.Sdk.Store.Preference;
using Kotlin.Jvm.Internal;

namespace Com.Evvador.Android.Sdk
{
  [global::Android.Runtime.Register("com/clevertap/android/sdk/StoreProvider", DoNotGenerateAcw = true)]
  public sealed class StoreProvider : global::Java.Lang.Object
  {
    /// <summary>
    /// Binds this wrapper to its Java class by JNI name. Every member ID string below is resolved
    /// against this table, so the class name and each signature must match the Java side exactly or
    /// the lookup fails when the call is made.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/clevertap/android/sdk/StoreProvider", typeof(StoreProvider));

    /// <summary>
    /// Handle of the Java class object, the same value that ThresholdClass returns.
    /// </summary>
    internal static IntPtr class_ref
    {
      get
      {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Hands the base Java.Lang.Object this class's member table, so calls made through the base
    /// resolve against this class rather than a parent's.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      get
      {
        return _members;
      }
    }

    /// <summary>
    /// Class handle the base type uses when resolving calls against this wrapper; it points at this
    /// sealed class itself.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
      get
      {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Managed type paired with ThresholdClass, taken from the same member table.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
      get
      {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Used when an existing Java object is wrapped, for example by GetObject below; transfer
    /// states whether this peer takes over the given JNI reference.
    /// </summary>
    internal StoreProvider(IntPtr javaReference, JniHandleOwnership transfer)
      : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java instance through its no-argument constructor, whose signature is ()V.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "()V", "")]
    public unsafe StoreProvider()
      : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero handle means a Java object is already bound to this wrapper, so the creation
      // steps are skipped.
      if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
        return;
      // Creation runs in two steps around SetHandle. StartCreateInstance yields a local reference,
      // SetHandle hands it to this wrapper with TransferLocalRef so the wrapper owns it, and
      // FinishCreateInstance then completes construction on the object already bound to this peer.
      JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), (JniArgumentValue*) null);
      SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable) this, (JniArgumentValue*) null);
    }

    /// <summary>
    /// Calls the static Java getInstance. TransferLocalRef lets GetObject take over and release the
    /// returned local reference while it hands back a managed StoreProvider for it.
    /// </summary>
    public static unsafe StoreProvider Instance
    {
      [global::Android.Runtime.Register("getInstance", "()Lcom/clevertap/android/sdk/StoreProvider;", "")] get
      {
        return global::Java.Lang.Object.GetObject<StoreProvider>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/clevertap/android/sdk/StoreProvider;", (JniArgumentValue*) null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Builds a preference name in Java from storeType, deviceId and accountId. The signature
    /// (ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String; reads as int, String, String
    /// returning String, which matches the three argument slots below.
    /// </summary>
    [global::Android.Runtime.Register("constructStorePreferenceName", "(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
    public unsafe string ConstructStorePreferenceName(int storeType, string deviceId, string accountId)
    {
      // Both strings are copied into Java strings before the try block, so the finally block can
      // delete them once the call ends.
      IntPtr native_deviceId = JNIEnv.NewString(deviceId);
      IntPtr native_accountId = JNIEnv.NewString(accountId);
      try
      {
        // stackalloc keeps the three-slot argument array on this stack frame; it needs no freeing
        // and stays valid only until the method returns.
        JniArgumentValue* parameters = stackalloc JniArgumentValue[3];
        // Slot order must follow the signature: the int first, then the two string references.
        parameters[0] = new JniArgumentValue(storeType);
        parameters[1] = new JniArgumentValue(native_deviceId);
        parameters[2] = new JniArgumentValue(native_accountId);
        // JNIEnv.GetString converts the Java result to a .NET string and, with TransferLocalRef,
        // releases the local reference it was given.
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("constructStorePreferenceName.(ILjava/lang/String;Ljava/lang/String;)Ljava/lang/String;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        // Deleting the local references even when the Java call throws keeps repeated calls from
        // filling the JNI local reference table.
        JNIEnv.DeleteLocalRef(native_deviceId);
        JNIEnv.DeleteLocalRef(native_accountId);
      }
    }

    /// <summary>
    /// Asks Java for the preference wrapper named prefName under the given context.
    /// </summary>
    [global::Android.Runtime.Register("getCTPreference", "(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/store/preference/CTPreference;", "")]
    public unsafe CTPreference GetCTPreference(Context context, string prefName)
    {
      IntPtr native_prefName = JNIEnv.NewString(prefName);
      try
      {
        JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
        // A null context is sent as a zero handle, which the Java side receives as null.
        parameters[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        parameters[1] = new JniArgumentValue(native_prefName);
        return global::Java.Lang.Object.GetObject<CTPreference>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCTPreference.(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/store/preference/CTPreference;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_prefName);
        // KeepAlive holds the context wrapper reachable until the call is done, so its Java object
        // cannot be released while only its raw handle sits in the argument array.
        GC.KeepAlive((object) context);
      }
    }

    /// <summary>
    /// Follows the same calling pattern with three arguments: context, deviceInfo and a Java copy
    /// of accountId.
    /// </summary>
    [global::Android.Runtime.Register("provideImpressionStore", "(Landroid/content/Context;Lcom/clevertap/android/sdk/DeviceInfo;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/ImpressionStore;", "")]
    public unsafe ImpressionStore ProvideImpressionStore(Context context, DeviceInfo deviceInfo, string accountId)
    {
      IntPtr native_accountId = JNIEnv.NewString(accountId);
      try
      {
        JniArgumentValue* parameters = stackalloc JniArgumentValue[3];
        parameters[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        // deviceInfo is read through IJavaObject rather than Java.Lang.Object, but its handle is
        // passed the same way, with zero for null.
        parameters[1] = new JniArgumentValue(deviceInfo == null ? IntPtr.Zero : ((IJavaObject) deviceInfo).Handle);
        parameters[2] = new JniArgumentValue(native_accountId);
        return global::Java.Lang.Object.GetObject<ImpressionStore>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("provideImpressionStore.(Landroid/content/Context;Lcom/clevertap/android/sdk/DeviceInfo;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/ImpressionStore;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        // Only the accountId string is deleted here; context and deviceInfo belong to their own
        // wrappers and are only kept alive.
        JNIEnv.DeleteLocalRef(native_accountId);
        GC.KeepAlive((object) context);
        GC.KeepAlive((object) deviceInfo);
      }
    }

    /// <summary>
    /// Two-argument variant that passes context and accountId and wraps the returned assets store.
    /// </summary>
    [global::Android.Runtime.Register("provideInAppAssetsStore", "(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/InAppAssetsStore;", "")]
    public unsafe InAppAssetsStore ProvideInAppAssetsStore(Context context, string accountId)
    {
      IntPtr native_accountId = JNIEnv.NewString(accountId);
      try
      {
        JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
        parameters[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        parameters[1] = new JniArgumentValue(native_accountId);
        return global::Java.Lang.Object.GetObject<InAppAssetsStore>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("provideInAppAssetsStore.(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/InAppAssetsStore;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_accountId);
        GC.KeepAlive((object) context);
      }
    }

    /// <summary>
    /// Widest call in this class: four slots, filled in the order the signature lists them, which
    /// is context, cryptHandler, deviceInfo, accountId.
    /// </summary>
    [global::Android.Runtime.Register("provideInAppStore", "(Landroid/content/Context;Lcom/clevertap/android/sdk/cryption/CryptHandler;Lcom/clevertap/android/sdk/DeviceInfo;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/InAppStore;", "")]
    public unsafe InAppStore ProvideInAppStore(Context context, CryptHandler cryptHandler, DeviceInfo deviceInfo, string accountId)
    {
      IntPtr native_accountId = JNIEnv.NewString(accountId);
      try
      {
        JniArgumentValue* parameters = stackalloc JniArgumentValue[4];
        parameters[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        parameters[1] = new JniArgumentValue(cryptHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) cryptHandler).Handle);
        parameters[2] = new JniArgumentValue(deviceInfo == null ? IntPtr.Zero : ((IJavaObject) deviceInfo).Handle);
        parameters[3] = new JniArgumentValue(native_accountId);
        return global::Java.Lang.Object.GetObject<InAppStore>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("provideInAppStore.(Landroid/content/Context;Lcom/clevertap/android/sdk/cryption/CryptHandler;Lcom/clevertap/android/sdk/DeviceInfo;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/InAppStore;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        // Three KeepAlive calls cover the three managed wrappers whose handles were placed in the
        // argument array.
        JNIEnv.DeleteLocalRef(native_accountId);
        GC.KeepAlive((object) context);
        GC.KeepAlive((object) cryptHandler);
        GC.KeepAlive((object) deviceInfo);
      }
    }

    /// <summary>
    /// Two-argument variant that passes context and accountId and wraps the returned legacy store.
    /// </summary>
    [global::Android.Runtime.Register("provideLegacyInAppStore", "(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/LegacyInAppStore;", "")]
    public unsafe LegacyInAppStore ProvideLegacyInAppStore(Context context, string accountId)
    {
      IntPtr native_accountId = JNIEnv.NewString(accountId);
      try
      {
        JniArgumentValue* parameters = stackalloc JniArgumentValue[2];
        parameters[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        parameters[1] = new JniArgumentValue(native_accountId);
        return global::Java.Lang.Object.GetObject<LegacyInAppStore>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("provideLegacyInAppStore.(Landroid/content/Context;Ljava/lang/String;)Lcom/clevertap/android/sdk/inapp/store/preference/LegacyInAppStore;", (IJavaPeerable) this, parameters).Handle, JniHandleOwnership.TransferLocalRef);
      }
      finally
      {
        JNIEnv.DeleteLocalRef(native_accountId);
        GC.KeepAlive((object) context);
      }
    }

		/// <summary>
		/// Wraps the Java companion object of StoreProvider, which has its own class name and
		/// member table.
		/// </summary>
		[global::Android.Runtime.Register("com/clevertap/android/sdk/StoreProvider$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate member table for the companion class; inside this nested type it hides the
			/// outer _members.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/StoreProvider$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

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
			/// The DefaultConstructorMarker parameter only completes the Java signature; a null
			/// marker is sent as a zero handle.
			/// </summary>
			[global::Android.Runtime.Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion(global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Uses the same Start, SetHandle, Finish order as the outer constructor, with the
				// marker as the single argument.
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
			/// <summary>
			/// Unlike the static StoreProvider.Instance, this calls getInstance as a nonvirtual
			/// instance method on the companion object and passes a null argument array because the
			/// method takes no arguments.
			/// </summary>
			public unsafe global::Com.Evvador.Android.Sdk.StoreProvider Instance {
				[global::Android.Runtime.Register ("getInstance", "()Lcom/clevertap/android/sdk/StoreProvider;", "")]
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.StoreProvider> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInstance.()Lcom/clevertap/android/sdk/StoreProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

  }
}
