using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Images.Memory {

	/// <summary>
	/// Wraps a Java object that implements Memory; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/images/memory/Memory", DoNotGenerateAcw=true)]
	internal partial class IMemoryInvoker : global::Java.Lang.Object, IMemory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/images/memory/Memory", typeof (IMemoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IMemory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMemory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.images.memory.Memory'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMemoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_createDiskMemory;
#pragma warning disable 0169
		static Delegate GetCreateDiskMemoryHandler ()
		{
			if (cb_createDiskMemory == null)
				cb_createDiskMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateDiskMemory);
			return cb_createDiskMemory;
		}

		static IntPtr n_CreateDiskMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateDiskMemory ());
		}
#pragma warning restore 0169

		IntPtr id_createDiskMemory;
		public unsafe Com.Evvador.Android.Sdk.Utils.DiskMemory CreateDiskMemory ()
		{
			if (id_createDiskMemory == IntPtr.Zero)
				id_createDiskMemory = JNIEnv.GetMethodID (class_ref, "createDiskMemory", "()Lcom/evvador/android/sdk/utils/DiskMemory;");
			try {
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Utils.DiskMemory> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDiskMemory), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_createInMemory;
#pragma warning disable 0169
		static Delegate GetCreateInMemoryHandler ()
		{
			if (cb_createInMemory == null)
				cb_createInMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateInMemory);
			return cb_createInMemory;
		}

		static IntPtr n_CreateInMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateInMemory ());
		}
#pragma warning restore 0169

		IntPtr id_createInMemory;
		public unsafe Com.Evvador.Android.Sdk.Utils.InMemoryLruCache CreateInMemory ()
		{
			if (id_createInMemory == IntPtr.Zero)
				id_createInMemory = JNIEnv.GetMethodID (class_ref, "createInMemory", "()Lcom/evvador/android/sdk/utils/InMemoryLruCache;");
			try {
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Utils.InMemoryLruCache> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createInMemory), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_freeInMemory;
#pragma warning disable 0169
		static Delegate GetFreeInMemoryHandler ()
		{
			if (cb_freeInMemory == null)
				cb_freeInMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FreeInMemory);
			return cb_freeInMemory;
		}

		static void n_FreeInMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FreeInMemory ();
		}
#pragma warning restore 0169

		IntPtr id_freeInMemory;
		public unsafe void FreeInMemory ()
		{
			if (id_freeInMemory == IntPtr.Zero)
				id_freeInMemory = JNIEnv.GetMethodID (class_ref, "freeInMemory", "()V");
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_freeInMemory);
			} finally {
			}
		}

		static Delegate? cb_inMemorySize;
#pragma warning disable 0169
		static Delegate GetInMemorySizeHandler ()
		{
			if (cb_inMemorySize == null)
				cb_inMemorySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_InMemorySize);
			return cb_inMemorySize;
		}

		static int n_InMemorySize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMemory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InMemorySize ();
		}
#pragma warning restore 0169

		IntPtr id_inMemorySize;
		public unsafe int InMemorySize ()
		{
			if (id_inMemorySize == IntPtr.Zero)
				id_inMemorySize = JNIEnv.GetMethodID (class_ref, "inMemorySize", "()I");
			try {
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_inMemorySize);
			} finally {
			}
		}
	}
}
