/*
 * Wraps the Java class org/jmrtd/lds/icao/DG14File as a managed peer, so .NET code can build one
 * from a stream or from a collection of SecurityInfo objects and read its info lists back through
 * JNI. Each constructor and member turns its managed arguments into JNI references, calls the Java
 * method by name and signature through the static _members table, and wraps the result in a
 * managed collection. For each overridable Java method, a static handler creates and caches a
 * delegate, and its n_ callback finds the managed peer behind the Java this pointer and forwards
 * the call to the virtual member. The _members table is the only state that all members share.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace Org.Jmrtd.Lds.Icao {

	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG14File", DoNotGenerateAcw=true)]
	public partial class DG14File : DataGroup {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same value that ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands _members to the base peer machinery, so calls on this object are resolved against
		/// DG14File's Java class rather than DataGroup's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base peer logic DG14File's Java class and
		/// managed type, both read from _members.
		/// </summary>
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

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer says whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected DG14File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG14File (global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so the
			// constructor returns instead of creating and binding a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Adapts the managed stream into a local java.io.InputStream reference; the finally
			// block deletes it whether or not construction throws.
			global::System.IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// A stack array with one slot, matching the single parameter in the constructor
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_inputStream);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own peer. SetHandle has to run before FinishCreateInstance so
				// that the Java constructor runs on the object this wrapper now owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_inputStream);
				// Keeps the managed stream reachable until the Java constructor has finished
				// reading through the adapter.
				GC.KeepAlive (inputStream);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Collection;)V", "")]
		public unsafe DG14File (global::System.Collections.Generic.ICollection<SecurityInfo> securityInfos)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed collection into a local java.util.Collection reference, which
			// is released in the finally block.
			global::System.IntPtr local_securityInfos = global::Android.Runtime.JavaCollection<SecurityInfo>.ToLocalJniHandle (securityInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_securityInfos);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_securityInfos);
				// Keeps the managed collection alive for the length of the Java constructor call.
				GC.KeepAlive (securityInfos);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and returns the same cached instance on
		/// every later request.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetActiveAuthenticationInfosHandler ()
		{
			if (cb_getActiveAuthenticationInfos == null) {
				cb_getActiveAuthenticationInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActiveAuthenticationInfos);
			}

			return cb_getActiveAuthenticationInfos;
		}

		[global::System.Obsolete]
		static IntPtr n_GetActiveAuthenticationInfos (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, so DoNotTransfer stops the wrapper
			// from deleting it. The list returned below is a new local reference that is passed
			// back to Java.
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<ActiveAuthenticationInfo>.ToLocalJniHandle (__this.ActiveAuthenticationInfos);
		}
#pragma warning restore 0169

		/// <summary>
		/// The static field keeps the delegate reachable for as long as the type is loaded, so its
		/// native entry point stays valid.
		/// </summary>
		static Delegate cb_getActiveAuthenticationInfos;
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe global::System.Collections.Generic.IList<ActiveAuthenticationInfo> ActiveAuthenticationInfos {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='getActiveAuthenticationInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActiveAuthenticationInfos", "()Ljava/util/List;", "GetGetActiveAuthenticationInfosHandler")]
			get {
				// The id joins the Java method name and its JNI signature. Both must match the
				// Java method exactly, or the lookup fails when the property is read.
				const string __id = "getActiveAuthenticationInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the JavaList wrapper,
				// which is then responsible for releasing it.
				return global::Android.Runtime.JavaList<ActiveAuthenticationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetChipAuthenticationInfosHandler ()
		{
			if (cb_getChipAuthenticationInfos == null) {
				cb_getChipAuthenticationInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChipAuthenticationInfos);
			}

			return cb_getChipAuthenticationInfos;
		}

		[global::System.Obsolete]
		static IntPtr n_GetChipAuthenticationInfos (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer, which may be a subclass override, and sends its
			// chip-authentication list back to Java as a new local reference.
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<ChipAuthenticationInfo>.ToLocalJniHandle (__this.ChipAuthenticationInfos);
		}
#pragma warning restore 0169

		static Delegate cb_getChipAuthenticationInfos;
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe global::System.Collections.Generic.IList<ChipAuthenticationInfo> ChipAuthenticationInfos {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='getChipAuthenticationInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChipAuthenticationInfos", "()Ljava/util/List;", "GetGetChipAuthenticationInfosHandler")]
			get {
				// Same lookup-and-wrap pattern as ActiveAuthenticationInfos, aimed at
				// getChipAuthenticationInfos.
				const string __id = "getChipAuthenticationInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<ChipAuthenticationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetChipAuthenticationPublicKeyInfosHandler ()
		{
			if (cb_getChipAuthenticationPublicKeyInfos == null) {
				cb_getChipAuthenticationPublicKeyInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChipAuthenticationPublicKeyInfos);
			}

			return cb_getChipAuthenticationPublicKeyInfos;
		}

		[global::System.Obsolete]
		static IntPtr n_GetChipAuthenticationPublicKeyInfos (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's getChipAuthenticationPublicKeyInfos call to the managed property and
			// returns the list as a local reference.
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<ChipAuthenticationPublicKeyInfo>.ToLocalJniHandle (__this.ChipAuthenticationPublicKeyInfos);
		}
#pragma warning restore 0169

		static Delegate cb_getChipAuthenticationPublicKeyInfos;
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe global::System.Collections.Generic.IList<ChipAuthenticationPublicKeyInfo> ChipAuthenticationPublicKeyInfos {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='getChipAuthenticationPublicKeyInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChipAuthenticationPublicKeyInfos", "()Ljava/util/List;", "GetGetChipAuthenticationPublicKeyInfosHandler")]
			get {
				// Calls the Java getter and wraps the returned java.util.List without keeping a
				// separate reference to it.
				const string __id = "getChipAuthenticationPublicKeyInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<ChipAuthenticationPublicKeyInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Unlike the four list accessors, this handler, its callback and the SecurityInfos
		/// property carry no Obsolete mark.
		/// </summary>
		static Delegate GetGetSecurityInfosHandler ()
		{
			if (cb_getSecurityInfos == null) {
				cb_getSecurityInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecurityInfos);
			}

			return cb_getSecurityInfos;
		}

		static IntPtr n_GetSecurityInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value goes back to Java through JavaCollection rather than JavaList, because the
			// Java method returns a Collection.
			return global::Android.Runtime.JavaCollection<SecurityInfo>.ToLocalJniHandle (__this.SecurityInfos);
		}
#pragma warning restore 0169

		static Delegate cb_getSecurityInfos;
		public virtual unsafe global::System.Collections.Generic.ICollection<SecurityInfo> SecurityInfos {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='getSecurityInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSecurityInfos", "()Ljava/util/Collection;", "GetGetSecurityInfosHandler")]
			get {
				const string __id = "getSecurityInfos.()Ljava/util/Collection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java signature returns java.util.Collection, so the result is wrapped as an
				// ICollection rather than an IList and has no index access.
				return global::Android.Runtime.JavaCollection<SecurityInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetTerminalAuthenticationInfosHandler ()
		{
			if (cb_getTerminalAuthenticationInfos == null) {
				cb_getTerminalAuthenticationInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalAuthenticationInfos);
			}

			return cb_getTerminalAuthenticationInfos;
		}

		[global::System.Obsolete]
		static IntPtr n_GetTerminalAuthenticationInfos (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's getTerminalAuthenticationInfos call to the managed property, so an
			// override in a subclass is the one that answers.
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<TerminalAuthenticationInfo>.ToLocalJniHandle (__this.TerminalAuthenticationInfos);
		}
#pragma warning restore 0169

		static Delegate cb_getTerminalAuthenticationInfos;
		[global::System.ObsoleteAttribute (@"deprecated")]
		public virtual unsafe global::System.Collections.Generic.IList<TerminalAuthenticationInfo> TerminalAuthenticationInfos {
			// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='getTerminalAuthenticationInfos' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTerminalAuthenticationInfos", "()Ljava/util/List;", "GetGetTerminalAuthenticationInfosHandler")]
			get {
				const string __id = "getTerminalAuthenticationInfos.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list and takes over its local reference.
				return global::Android.Runtime.JavaList<TerminalAuthenticationInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Registered for readContent, so Java-side calls can reach a managed ReadContent override.
		/// </summary>
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null) {
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			}

			return cb_readContent_Ljava_io_InputStream_;
		}

		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java stream as a managed Stream without taking over the borrowed
			// reference.
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual ReadContent, so a subclass override runs when Java calls
			// readContent on this peer.
			__this.ReadContent (inputStream!);
		}
#pragma warning restore 0169

		static Delegate cb_readContent_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			// Passes an adapter over the managed stream to the Java readContent method, which
			// parses the data group from it. The local reference is deleted afterwards.
			global::System.IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_inputStream);
				const string __id = "readContent.(Ljava/io/InputStream;)V";
				// A virtual call, so a Java subclass's readContent would run if the peer is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_inputStream);
				GC.KeepAlive (inputStream);
			}
		}

#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null) {
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			}

			return cb_writeContent_Ljava_io_OutputStream_;
		}

		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.Icao.DG14File __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Icao.DG14File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java output stream as a managed Stream for the override to write
			// into.
			global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (outputStream!);
		}
#pragma warning restore 0169

		static Delegate cb_writeContent_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/package[@name='org.jmrtd.lds.icao']/class[@name='DG14File']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			// Adapts the managed stream into a local java.io.OutputStream reference, which Java
			// writeContent fills and the finally block deletes.
			global::System.IntPtr local_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_outputStream);
				const string __id = "writeContent.(Ljava/io/OutputStream;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_outputStream);
				GC.KeepAlive (outputStream);
			}
		}

		/// <summary>
		/// Built from the JNI class name and the managed type; every constructor and member above
		/// looks up its Java method through this table, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG14File", typeof (DG14File));
	}
}
