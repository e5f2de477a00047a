using System;
using Android.Runtime;
using Java.Interop;

namespace Net.SF.Scuba.Data {
	/// <summary>
	/// Binds the abstract Java Country: the codes and names every country kind (TestCountry, ISO
	/// countries) gives. The five abstract members are what TestCountry overrides.
	/// </summary>
	[global::Android.Runtime.Register ("net/sf/scuba/data/Country", DoNotGenerateAcw=true)]
	public abstract class Country : global::Java.Lang.Object, global::Java.IO.ISerializable {

		static Delegate cb_getName;
		static Delegate cb_getNationality;
		static Delegate cb_toAlpha2Code;
		static Delegate cb_toAlpha3Code;
		static Delegate cb_valueOf;

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/data/Country", typeof (Country));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Country (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.Country> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		public abstract string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get;
		}

		static Delegate GetGetNationalityHandler ()
		{
			if (cb_getNationality == null)
				cb_getNationality = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNationality));
			return cb_getNationality;
		}

		static IntPtr n_GetNationality (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.Country> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Nationality);
		}

		public abstract string Nationality {
			[global::Android.Runtime.Register ("getNationality", "()Ljava/lang/String;", "GetGetNationalityHandler")]
			get;
		}

		static Delegate GetToAlpha2CodeHandler ()
		{
			if (cb_toAlpha2Code == null)
				cb_toAlpha2Code = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToAlpha2Code));
			return cb_toAlpha2Code;
		}

		static IntPtr n_ToAlpha2Code (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.Country> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToAlpha2Code ());
		}

		[global::Android.Runtime.Register ("toAlpha2Code", "()Ljava/lang/String;", "GetToAlpha2CodeHandler")]
		public abstract string ToAlpha2Code ();

		static Delegate GetToAlpha3CodeHandler ()
		{
			if (cb_toAlpha3Code == null)
				cb_toAlpha3Code = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToAlpha3Code));
			return cb_toAlpha3Code;
		}

		static IntPtr n_ToAlpha3Code (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.Country> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToAlpha3Code ());
		}

		[global::Android.Runtime.Register ("toAlpha3Code", "()Ljava/lang/String;", "GetToAlpha3CodeHandler")]
		public abstract string ToAlpha3Code ();

		static Delegate GetValueOfHandler ()
		{
			if (cb_valueOf == null)
				cb_valueOf = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_ValueOf));
			return cb_valueOf;
		}

		static int n_ValueOf (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.Country> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValueOf ();
		}

		[global::Android.Runtime.Register ("valueOf", "()I", "GetValueOfHandler")]
		public abstract int ValueOf ();
	}

	[global::Android.Runtime.Register ("net/sf/scuba/data/Country", DoNotGenerateAcw=true)]
	internal class CountryInvoker : Country {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/data/Country", typeof (CountryInvoker));

		public CountryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string Nationality {
			[global::Android.Runtime.Register ("getNationality", "()Ljava/lang/String;", "GetGetNationalityHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNationality.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("toAlpha2Code", "()Ljava/lang/String;", "GetToAlpha2CodeHandler")]
		public override unsafe string ToAlpha2Code ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toAlpha2Code.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("toAlpha3Code", "()Ljava/lang/String;", "GetToAlpha3CodeHandler")]
		public override unsafe string ToAlpha3Code ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toAlpha3Code.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("valueOf", "()I", "GetValueOfHandler")]
		public override unsafe int ValueOf ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("valueOf.()I", this, null);
		}
	}
}
