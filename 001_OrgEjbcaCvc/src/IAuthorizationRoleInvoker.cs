using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {

	[global::Android.Runtime.Register ("org/ejbca/cvc/AuthorizationRole", DoNotGenerateAcw=true)]
	internal partial class IAuthorizationRoleInvoker : global::Java.Lang.Object, IAuthorizationRole {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationRole", typeof (IAuthorizationRoleInvoker));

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

		public static IAuthorizationRole GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthorizationRole> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object that does not implement the interface is refused before the wrapper
			// takes its handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ejbca.cvc.AuthorizationRole"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthorizationRoleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up against the object's own class, held as a global reference
			// until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isAccreditationBodyDV;
#pragma warning disable 0169
		static Delegate GetIsAccreditationBodyDVHandler ()
		{
			if (cb_isAccreditationBodyDV == null)
				cb_isAccreditationBodyDV = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAccreditationBodyDV));
			return cb_isAccreditationBodyDV;
		}

		static bool n_IsAccreditationBodyDV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAccreditationBodyDV;
		}
#pragma warning restore 0169

		IntPtr id_isAccreditationBodyDV;
		public unsafe bool IsAccreditationBodyDV {
			get {
				if (id_isAccreditationBodyDV == IntPtr.Zero)
					id_isAccreditationBodyDV = JNIEnv.GetMethodID (class_ref, "isAccreditationBodyDV", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAccreditationBodyDV);
				return __ret;
			}
		}

		static Delegate cb_isAuthenticationTerminal;
#pragma warning disable 0169
		static Delegate GetIsAuthenticationTerminalHandler ()
		{
			if (cb_isAuthenticationTerminal == null)
				cb_isAuthenticationTerminal = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsAuthenticationTerminal));
			return cb_isAuthenticationTerminal;
		}

		static bool n_IsAuthenticationTerminal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAuthenticationTerminal;
		}
#pragma warning restore 0169

		IntPtr id_isAuthenticationTerminal;
		public unsafe bool IsAuthenticationTerminal {
			get {
				if (id_isAuthenticationTerminal == IntPtr.Zero)
					id_isAuthenticationTerminal = JNIEnv.GetMethodID (class_ref, "isAuthenticationTerminal", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAuthenticationTerminal);
				return __ret;
			}
		}

		static Delegate cb_isCVCA;
#pragma warning disable 0169
		static Delegate GetIsCVCAHandler ()
		{
			if (cb_isCVCA == null)
				cb_isCVCA = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCVCA));
			return cb_isCVCA;
		}

		static bool n_IsCVCA (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCVCA;
		}
#pragma warning restore 0169

		IntPtr id_isCVCA;
		public unsafe bool IsCVCA {
			get {
				if (id_isCVCA == IntPtr.Zero)
					id_isCVCA = JNIEnv.GetMethodID (class_ref, "isCVCA", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCVCA);
				return __ret;
			}
		}

		static Delegate cb_isCertificationServiceProviderDV;
#pragma warning disable 0169
		static Delegate GetIsCertificationServiceProviderDVHandler ()
		{
			if (cb_isCertificationServiceProviderDV == null)
				cb_isCertificationServiceProviderDV = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCertificationServiceProviderDV));
			return cb_isCertificationServiceProviderDV;
		}

		static bool n_IsCertificationServiceProviderDV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCertificationServiceProviderDV;
		}
#pragma warning restore 0169

		IntPtr id_isCertificationServiceProviderDV;
		public unsafe bool IsCertificationServiceProviderDV {
			get {
				if (id_isCertificationServiceProviderDV == IntPtr.Zero)
					id_isCertificationServiceProviderDV = JNIEnv.GetMethodID (class_ref, "isCertificationServiceProviderDV", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCertificationServiceProviderDV);
				return __ret;
			}
		}

		static Delegate cb_isDV;
#pragma warning disable 0169
		static Delegate GetIsDVHandler ()
		{
			if (cb_isDV == null)
				cb_isDV = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDV));
			return cb_isDV;
		}

		static bool n_IsDV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDV;
		}
#pragma warning restore 0169

		IntPtr id_isDV;
		public unsafe bool IsDV {
			get {
				if (id_isDV == IntPtr.Zero)
					id_isDV = JNIEnv.GetMethodID (class_ref, "isDV", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDV);
				return __ret;
			}
		}

		static Delegate cb_isDomesticDV;
#pragma warning disable 0169
		static Delegate GetIsDomesticDVHandler ()
		{
			if (cb_isDomesticDV == null)
				cb_isDomesticDV = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsDomesticDV));
			return cb_isDomesticDV;
		}

		static bool n_IsDomesticDV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDomesticDV;
		}
#pragma warning restore 0169

		IntPtr id_isDomesticDV;
		public unsafe bool IsDomesticDV {
			get {
				if (id_isDomesticDV == IntPtr.Zero)
					id_isDomesticDV = JNIEnv.GetMethodID (class_ref, "isDomesticDV", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDomesticDV);
				return __ret;
			}
		}

		static Delegate cb_isForeignDV;
#pragma warning disable 0169
		static Delegate GetIsForeignDVHandler ()
		{
			if (cb_isForeignDV == null)
				cb_isForeignDV = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsForeignDV));
			return cb_isForeignDV;
		}

		static bool n_IsForeignDV (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsForeignDV;
		}
#pragma warning restore 0169

		IntPtr id_isForeignDV;
		public unsafe bool IsForeignDV {
			get {
				if (id_isForeignDV == IntPtr.Zero)
					id_isForeignDV = JNIEnv.GetMethodID (class_ref, "isForeignDV", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isForeignDV);
				return __ret;
			}
		}

		static Delegate cb_isIS;
#pragma warning disable 0169
		static Delegate GetIsISHandler ()
		{
			if (cb_isIS == null)
				cb_isIS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsIS));
			return cb_isIS;
		}

		static bool n_IsIS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIS;
		}
#pragma warning restore 0169

		IntPtr id_isIS;
		public unsafe bool IsIS {
			get {
				if (id_isIS == IntPtr.Zero)
					id_isIS = JNIEnv.GetMethodID (class_ref, "isIS", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isIS);
				return __ret;
			}
		}

		static Delegate cb_isSignatureTerminal;
#pragma warning disable 0169
		static Delegate GetIsSignatureTerminalHandler ()
		{
			if (cb_isSignatureTerminal == null)
				cb_isSignatureTerminal = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsSignatureTerminal));
			return cb_isSignatureTerminal;
		}

		static bool n_IsSignatureTerminal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSignatureTerminal;
		}
#pragma warning restore 0169

		IntPtr id_isSignatureTerminal;
		public unsafe bool IsSignatureTerminal {
			get {
				if (id_isSignatureTerminal == IntPtr.Zero)
					id_isSignatureTerminal = JNIEnv.GetMethodID (class_ref, "isSignatureTerminal", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSignatureTerminal);
				return __ret;
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetValue));
			return cb_getValue;
		}

		static sbyte n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe sbyte Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()B");
				var __ret = JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
				return __ret;
			}
		}

		static Delegate cb_name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Name));
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.IAuthorizationRole> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		IntPtr id_name;
		public unsafe string Name ()
		{
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;");
			var __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_name), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
