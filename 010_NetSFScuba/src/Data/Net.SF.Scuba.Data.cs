/*
 * Exposes a Java class to .NET through JNI in both directions. The static properties read three
 * static fields of the Java class, and the instance members forward each call to the Java object
 * by method name and JNI signature. The static n_ methods, with their Get...Handler factories, let
 * Java call back into managed code, so a managed override of a member can answer a Java call. All
 * field and method lookups go through the shared _members table, which ties the Java class name to
 * this managed type. Each handler factory creates its delegate on first use and keeps it in a
 * static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Net.SF.Scuba.Data {
	/// <summary>
	/// Register binds this type to the Java class path, and DoNotGenerateAcw means no Java wrapper
	/// class is emitted for it, so the Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("net/sf/scuba/data/TestCountry", DoNotGenerateAcw=true)]
	public class TestCountry : global::Net.SF.Scuba.Data.Country {

		/// <summary>
		/// Cached callback delegates, one per overridable member; each stays null until its
		/// Get...Handler is first called.
		/// </summary>
		static Delegate cb_getName;
		static Delegate cb_getNationality;
		static Delegate cb_toAlpha2Code;
		static Delegate cb_toAlpha3Code;
		static Delegate cb_valueOf;
		/// <summary>
		/// Each read looks up the static field by name plus type descriptor, takes ownership of the
		/// returned local reference and gets the managed peer for it; nothing is cached, so every
		/// read makes a new JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("BP")]
		public static unsafe global::Net.SF.Scuba.Data.TestCountry Bp {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (_members.StaticFields.GetObjectValue ("BP.Lnet/sf/scuba/data/TestCountry;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DV")]
		public static unsafe global::Net.SF.Scuba.Data.TestCountry Dv {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (_members.StaticFields.GetObjectValue ("DV.Lnet/sf/scuba/data/TestCountry;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UT")]
		public static unsafe global::Net.SF.Scuba.Data.TestCountry Ut {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (_members.StaticFields.GetObjectValue ("UT.Lnet/sf/scuba/data/TestCountry;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "trimming is disabled")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this peer takes over, copies or
		/// leaves the handle as it is.
		/// </summary>
		protected TestCountry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute on the Name getter names this method, so it supplies the delegate
		/// that serves Java calls to getName.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Finds the existing managed peer for the Java receiver without taking ownership of the
		/// handle, reads Name (which may be a managed override) and returns it as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.SF.Scuba.Data.TestCountry __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The key joins the Java method name with its JNI signature: no arguments, String
				// result.
				const string __id = "getName.()Ljava/lang/String;";
				
				// The call is dispatched virtually, so a Java override runs; TransferLocalRef
				// frees the local reference once it is converted to a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNationalityHandler ()
		{
			if (cb_getNationality == null)
				cb_getNationality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNationality);
			return cb_getNationality;
		}

		/// <summary>
		/// Same callback path as n_GetName, but it reads Nationality.
		/// </summary>
		static IntPtr n_GetNationality (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.SF.Scuba.Data.TestCountry __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Nationality);
		}

		public override unsafe string Nationality {
			[global::Android.Runtime.Register ("getNationality", "()Ljava/lang/String;", "GetGetNationalityHandler")]
			get {
				const string __id = "getNationality.()Ljava/lang/String;";
				
				// Follows the same lookup and conversion as Name, keyed by getNationality.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetToAlpha2CodeHandler ()
		{
			if (cb_toAlpha2Code == null)
				cb_toAlpha2Code = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAlpha2Code);
			return cb_toAlpha2Code;
		}

		static IntPtr n_ToAlpha2Code (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.SF.Scuba.Data.TestCountry __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ToAlpha2Code, so a managed subclass override answers the Java
			// call.
			return JNIEnv.NewString (__this.ToAlpha2Code ());
		}

		[global::Android.Runtime.Register ("toAlpha2Code", "()Ljava/lang/String;", "GetToAlpha2CodeHandler")]
		public override unsafe string ToAlpha2Code ()
		{
			const string __id = "toAlpha2Code.()Ljava/lang/String;";
			
			// Forwards to the Java toAlpha2Code and converts its String result.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetToAlpha3CodeHandler ()
		{
			if (cb_toAlpha3Code == null)
				cb_toAlpha3Code = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToAlpha3Code);
			return cb_toAlpha3Code;
		}

		static IntPtr n_ToAlpha3Code (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.SF.Scuba.Data.TestCountry __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ToAlpha3Code and returns its result as a new Java string.
			return JNIEnv.NewString (__this.ToAlpha3Code ());
		}

		[global::Android.Runtime.Register ("toAlpha3Code", "()Ljava/lang/String;", "GetToAlpha3CodeHandler")]
		public override unsafe string ToAlpha3Code ()
		{
			const string __id = "toAlpha3Code.()Ljava/lang/String;";
			
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValueOfHandler ()
		{
			// The delegate type returns int, not IntPtr, because valueOf returns a Java int.
			if (cb_valueOf == null)
				cb_valueOf = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ValueOf);
			return cb_valueOf;
		}

		static int n_ValueOf (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.SF.Scuba.Data.TestCountry __this = global::Java.Lang.Object.GetObject<global::Net.SF.Scuba.Data.TestCountry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java int maps directly to Int32, so the value is returned as it is, with no
			// conversion.
			return __this.ValueOf ();
		}

		[global::Android.Runtime.Register ("valueOf", "()I", "GetValueOfHandler")]
		public override unsafe int ValueOf ()
		{
			const string __id = "valueOf.()I";
			
			// "()I" means no arguments and an int result, so the Int32 invoke variant is used and
			// no reference has to be released.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		[global::Android.Runtime.Register ("values", "()[Lnet/sf/scuba/data/TestCountry;", "")]
		public static unsafe global::Net.SF.Scuba.Data.TestCountry[] Values ()
		{
			const string __id = "values.()[Lnet/sf/scuba/data/TestCountry;";
			try {
				// GetArray takes ownership of the Java array reference and builds a managed
				// TestCountry array, wrapping each element as its managed peer.
				return (global::Net.SF.Scuba.Data.TestCountry[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.SF.Scuba.Data.TestCountry));
			} finally {
			}
		}

		/// <summary>
		/// Created once per type with the Java class name; every field, method and handle lookup
		/// above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/sf/scuba/data/TestCountry", typeof (TestCountry));
	}
}
