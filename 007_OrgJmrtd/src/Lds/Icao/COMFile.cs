using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jmrtd.Lds.Icao {
	/// <summary>
	/// <para>LDS common data (COM) file.</para>
	/// </summary>
	/// <remarks>
	/// <para>LDS common data (COM) file.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/COMFile", DoNotGenerateAcw=true)]
	#if NET || NETCOREAPP || MONOANDROID17_0
	public class COMFile : global::Org.Jmrtd.Lds.AbstractTaggedLDSFile {
	#else
	public class COMFile : global::Org.Jmrtd.Lds.AbstractTaggedLDSFile {
	#endif
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected COMFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getLDSVersion;
#pragma warning disable 0169
		static Delegate GetGetLDSVersionHandler ()
		{
			if (cb_getLDSVersion is null)
				cb_getLDSVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLDSVersion);
			return cb_getLDSVersion;
		}

		static IntPtr n_GetLDSVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LDSVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? LDSVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='getLDSVersion' and count(parameter)=0]"
			[Register ("getLDSVersion", "()Ljava/lang/String;", "GetGetLDSVersionHandler")]
			get
			{
				const string __id = "getLDSVersion.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUnicodeVersion;
#pragma warning disable 0169
		static Delegate GetGetUnicodeVersionHandler ()
		{
			if (cb_getUnicodeVersion is null)
				cb_getUnicodeVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnicodeVersion);
			return cb_getUnicodeVersion;
		}

		static IntPtr n_GetUnicodeVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UnicodeVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string? UnicodeVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='getUnicodeVersion' and count(parameter)=0]"
			[Register ("getUnicodeVersion", "()Ljava/lang/String;", "GetGetUnicodeVersionHandler")]
			get
			{
				const string __id = "getUnicodeVersion.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTagList;
#pragma warning disable 0169
		static Delegate GetGetTagListHandler ()
		{
			if (cb_getTagList is null)
				cb_getTagList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTagList);
			return cb_getTagList;
		}

		static IntPtr n_GetTagList (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTagList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='getTagList' and count(parameter)=0]"
		[Register ("getTagList", "()[I", "GetGetTagListHandler")]
		public virtual unsafe int[] GetTagList ()
		{
			const string __id = "getTagList.()[I";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate? cb_insertTag_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetInsertTag_Ljava_lang_Integer_Handler ()
		{
			if (cb_insertTag_Ljava_lang_Integer_ is null)
				cb_insertTag_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InsertTag_Ljava_lang_Integer_);
			return cb_insertTag_Ljava_lang_Integer_;
		}

		static void n_InsertTag_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.InsertTag (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='insertTag' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("insertTag", "(Ljava/lang/Integer;)V", "GetInsertTag_Ljava_lang_Integer_Handler")]
		public virtual unsafe void InsertTag (Java.Lang.Integer? tag)
		{
			const string __id = "insertTag.(Ljava/lang/Integer;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ is null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @in = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native__in, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (@in);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream @in)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			global::System.IntPtr native_in_local = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in_local);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in_local);
				global::System.GC.KeepAlive (@in);
			}
		}

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ is null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.COMFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (@out);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream @out)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			global::System.IntPtr native_out_local = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_out_local);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_out_local);
				global::System.GC.KeepAlive (@out);
			}
		}

// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/constructor[@name='COMFile' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe COMFile (global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_in_local = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_in_local);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_in_local);
				global::System.GC.KeepAlive (@in);
			}
		}

// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/constructor[@name='COMFile' and count(parameter)=3 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[I)V", "")]
		public unsafe COMFile (string? ldsVer, string? unicodeVer, int[]? tagList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_ldsVer_local = JNIEnv.NewString (ldsVer);
			IntPtr native_unicodeVer_local = JNIEnv.NewString (unicodeVer);
			IntPtr native_tagList_local = JNIEnv.NewArray (tagList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_ldsVer_local);
				__args [1] = new JniArgumentValue (native_unicodeVer_local);
				__args [2] = new JniArgumentValue (native_tagList_local);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;[I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_ldsVer_local);
				JNIEnv.DeleteLocalRef (native_unicodeVer_local);
				if (tagList != null) {
					JNIEnv.CopyArray (native_tagList_local, tagList);
					JNIEnv.DeleteLocalRef (native_tagList_local);
				}
				global::System.GC.KeepAlive (tagList);
			}
		}

// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='COMFile']/constructor[@name='COMFile' and count(parameter)=6 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", "")]
		public unsafe COMFile (string? versionLDS, string? updateLevelLDS, string? majorVersionUnicode, string? minorVersionUnicode, string? releaseLevelUnicode, int[]? tagList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_versionLDS_local = JNIEnv.NewString (versionLDS);
			IntPtr native_updateLevelLDS_local = JNIEnv.NewString (updateLevelLDS);
			IntPtr native_majorVersionUnicode_local = JNIEnv.NewString (majorVersionUnicode);
			IntPtr native_minorVersionUnicode_local = JNIEnv.NewString (minorVersionUnicode);
			IntPtr native_releaseLevelUnicode_local = JNIEnv.NewString (releaseLevelUnicode);
			IntPtr native_tagList_local = JNIEnv.NewArray (tagList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_versionLDS_local);
				__args [1] = new JniArgumentValue (native_updateLevelLDS_local);
				__args [2] = new JniArgumentValue (native_majorVersionUnicode_local);
				__args [3] = new JniArgumentValue (native_minorVersionUnicode_local);
				__args [4] = new JniArgumentValue (native_releaseLevelUnicode_local);
				__args [5] = new JniArgumentValue (native_tagList_local);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_versionLDS_local);
				JNIEnv.DeleteLocalRef (native_updateLevelLDS_local);
				JNIEnv.DeleteLocalRef (native_majorVersionUnicode_local);
				JNIEnv.DeleteLocalRef (native_minorVersionUnicode_local);
				JNIEnv.DeleteLocalRef (native_releaseLevelUnicode_local);
				if (tagList != null) {
					JNIEnv.CopyArray (native_tagList_local, tagList);
					JNIEnv.DeleteLocalRef (native_tagList_local);
				}
				global::System.GC.KeepAlive (tagList);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/COMFile", typeof (COMFile));
	}
}
