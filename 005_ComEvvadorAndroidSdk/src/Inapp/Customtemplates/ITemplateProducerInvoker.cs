using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates {

	/// <summary>
	/// Wraps a Java object that implements TemplateProducer; each member calls the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/customtemplates/TemplateProducer", DoNotGenerateAcw=true)]
	internal partial class ITemplateProducerInvoker : global::Java.Lang.Object, ITemplateProducer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/customtemplates/TemplateProducer", typeof (ITemplateProducerInvoker));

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

		public static ITemplateProducer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITemplateProducer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{(JNIEnv.GetClassNameFromInstance (handle))}' to type 'com.evvador.android.sdk.inapp.customtemplates.TemplateProducer'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITemplateProducerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
#pragma warning disable 0169
		static Delegate GetDefineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_Handler ()
		{
			if (cb_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ == null)
				cb_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DefineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_);
			return cb_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
		}

		static IntPtr n_DefineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<ITemplateProducer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ctConfig = global::Java.Lang.Object.GetObject<EvvaDorInstanceConfig> (native_ctConfig, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<CustomTemplate>.ToLocalJniHandle (__this.DefineTemplates (ctConfig));
		}
#pragma warning restore 0169

		IntPtr id_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_;
		public unsafe System.Collections.Generic.ICollection<CustomTemplate> DefineTemplates (EvvaDorInstanceConfig ctConfig)
		{
			if (id_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ == IntPtr.Zero)
				id_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_ = JNIEnv.GetMethodID (class_ref, "defineTemplates", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Ljava/util/Set;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((ctConfig == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) ctConfig).Handle));
				return global::Android.Runtime.JavaSet<CustomTemplate>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_defineTemplates_Lcom_evvador_android_sdk_EvvaDorInstanceConfig_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (ctConfig);
			}
		}
	}
}
