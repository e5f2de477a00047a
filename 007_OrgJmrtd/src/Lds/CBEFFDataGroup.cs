/*
 * Exposes the Java class org/jmrtd/lds/CBEFFDataGroup to .NET as an abstract peer type over JNI,
 * holding a list of sub-records that can be read, added singly or in bulk, and removed by index.
 * Each public member converts its managed arguments to JNI local references and calls the matching
 * Java method through the shared _members table. It then frees those references and keeps the
 * managed arguments alive until the call has returned. The static cb_ delegates and n_ methods
 * carry calls the other way: when Java calls a method that a managed subclass overrides, the n_
 * method wraps the raw handles and calls the managed virtual member. CBEFFDataGroupInvoker is the
 * concrete type that lets a Java instance be held as this abstract class, and it forwards
 * readContent and writeContent to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds {
	[global::Android.Runtime.Register ("org/jmrtd/lds/CBEFFDataGroup", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"R extends org.jmrtd.cbeff.BiometricDataBlock"})]
	public abstract class CBEFFDataGroup : global::Org.Jmrtd.Lds.DataGroup {
		// Raw JNI handle of the Java class, taken from the peer type held by _members so callers
		// need not look the class up themselves.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Resolves and caches the Java class's method and field IDs by name and JNI signature;
		// every call in this class passes through it, keyed by strings of the form
		// "name.(signature)".
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/CBEFFDataGroup", typeof (CBEFFDataGroup));
		// Callback delegates, one per overridable Java method; each stays null until its
		// Get...Handler method first runs, and that single delegate is then reused.
		static global::System.Delegate cb_getSubRecords;
		static global::System.Delegate cb_add_Lorg_jmrtd_cbeff_BiometricDataBlock_;
		static global::System.Delegate cb_addAll_Ljava_util_List_;
		static global::System.Delegate cb_remove_I;
		static global::System.Delegate cb_writeOptionalRandomData_Ljava_io_OutputStream_;
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/field[@name='LOGGER']"
		[Register ("LOGGER")]
		protected static global::Java.Util.Logging.Logger Logger {
			get {
				const string __id = "LOGGER.Ljava/util/logging/Logger;";
				// Reads the static Java field on every access. The local reference it yields goes
				// to GetObject with TransferLocalRef, so the returned wrapper becomes responsible
				// for releasing it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Logging.Logger> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Returns this class's own member table, so inherited invocation helpers resolve methods
		// against org/jmrtd/lds/CBEFFDataGroup rather than against the base class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		// binds. The runtime compares them with the instance's actual type when it chooses between
		// virtual and non-virtual Java calls.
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

		// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		// javaReference or leaves that reference to the caller.
		protected CBEFFDataGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Builds a Java instance from a tag and a .NET Stream; the stream is wrapped as a
		// java.io.InputStream for the Java constructor.
		[Register (".ctor", "(ILjava/io/InputStream;)V", "")]
		protected unsafe CBEFFDataGroup (int dataGroupTag, global::System.IO.Stream inputStream)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, for example one
			// Java created itself, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The adapter yields a local reference. The finally block deletes it and keeps
			// inputStream reachable until the Java constructor has finished with it.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dataGroupTag);
				__args [1] = new JniArgumentValue ((native_inputStream));
				// Creation happens in two steps. StartCreateInstance allocates the Java object for
				// GetType(), so a managed subclass gets its own peer class. SetHandle then binds
				// that object to this wrapper, and only afterwards does FinishCreateInstance run
				// the Java constructor. As a result, the wrapper is already bound while
				// construction runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Same two-step creation as the stream constructor, except that the managed list is
		// converted to a java.util.List local reference, which is deleted once construction ends.
		[Register (".ctor", "(ILjava/util/List;)V", "")]
		protected unsafe CBEFFDataGroup (int dataGroupTag, global::System.Collections.IList subRecords)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_subRecords = global::Android.Runtime.JavaList.ToLocalJniHandle (subRecords);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dataGroupTag);
				__args [1] = new JniArgumentValue ((native_subRecords));
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subRecords);
				global::System.GC.KeepAlive (subRecords);
			}
		}

		// Supplies the JNI callback for getSubRecords when a managed subclass is registered with
		// Java, building the delegate only on the first request.
		static Delegate GetGetSubRecordsHandler ()
		{
			if (cb_getSubRecords == null)
				cb_getSubRecords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubRecords);
			return cb_getSubRecords;
		}

		// Runs when Java calls getSubRecords on an object with a managed override. It looks up the
		// managed wrapper without taking ownership of native__this and returns the list as a new
		// local reference for Java to own.
		static IntPtr n_GetSubRecords (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.CBEFFDataGroup __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CBEFFDataGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.SubRecords);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/method[@name='getSubRecords' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IList SubRecords {
			[Register ("getSubRecords", "()Ljava/util/List;", "GetGetSubRecordsHandler")]
			get {
				const string __id = "getSubRecords.()Ljava/util/List;";
				try {
					// No argument references need releasing, so the finally is empty. The returned
					// local reference goes to JavaList with TransferLocalRef, so the resulting
					// IList wraps the Java list and owns that reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Same one-time lazy creation as the getSubRecords handler, here for add.
		static Delegate GetAdd_Lorg_jmrtd_cbeff_BiometricDataBlock_Handler ()
		{
			if (cb_add_Lorg_jmrtd_cbeff_BiometricDataBlock_ == null)
				cb_add_Lorg_jmrtd_cbeff_BiometricDataBlock_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lorg_jmrtd_cbeff_BiometricDataBlock_);
			return cb_add_Lorg_jmrtd_cbeff_BiometricDataBlock_;
		}

		static void n_Add_Lorg_jmrtd_cbeff_BiometricDataBlock_ (IntPtr jnienv, IntPtr native__this, IntPtr native_record)
		{
			global::Org.Jmrtd.Lds.CBEFFDataGroup __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CBEFFDataGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The record is wrapped as a plain Java.Lang.Object because Add takes that type rather
			// than a BiometricDataBlock wrapper.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_record, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.jmrtd.cbeff.BiometricDataBlock']]"
		[Register ("add", "(Lorg/jmrtd/cbeff/BiometricDataBlock;)V", "GetAdd_Lorg_jmrtd_cbeff_BiometricDataBlock_Handler")]
		public virtual unsafe void Add (global::Java.Lang.Object record)
		{
			const string __id = "add.(Lorg/jmrtd/cbeff/BiometricDataBlock;)V";
			// The record becomes the single argument of the Java add method, whose signature
			// expects a BiometricDataBlock. The local reference is deleted in finally, and record
			// is kept alive until the call returns.
			var native_record = global::Android.Runtime.JNIEnv.ToLocalJniHandle (record);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_record));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_record);
				global::System.GC.KeepAlive (record);
			}
		}

		// Lazily builds the addAll callback, as the other handlers do.
		static Delegate GetAddAll_Ljava_util_List_Handler ()
		{
			if (cb_addAll_Ljava_util_List_ == null)
				cb_addAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAll_Ljava_util_List_);
			return cb_addAll_Ljava_util_List_;
		}

		static void n_AddAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_records)
		{
			global::Org.Jmrtd.Lds.CBEFFDataGroup __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CBEFFDataGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java list is wrapped without taking ownership, because the reference
			// belongs to the JNI caller.
			global::System.Collections.IList? p0 = global::Android.Runtime.JavaList.FromJniHandle (native_records, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAll (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("addAll", "(Ljava/util/List;)V", "GetAddAll_Ljava_util_List_Handler")]
		public virtual unsafe void AddAll (global::System.Collections.IList records)
		{
			const string __id = "addAll.(Ljava/util/List;)V";
			// Converts the managed list to a java.util.List local reference, passes it as the only
			// argument and deletes it after the call.
			var native_records = global::Android.Runtime.JavaList.ToLocalJniHandle (records);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_records));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_records);
				global::System.GC.KeepAlive (records);
			}
		}

		// Lazily builds the remove callback.
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Remove_I);
			return cb_remove_I;
		}

		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Jmrtd.Lds.CBEFFDataGroup __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CBEFFDataGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The index arrives as a JNI int and is passed on unchanged.
			__this.Remove (index);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int index)
		{
			const string __id = "remove.(I)V";
			// An int needs no reference conversion, so there is nothing to free and no
			// try/finally. The Java remove method decides how the index is checked.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Lazily builds the writeOptionalRandomData callback.
		static Delegate GetWriteOptionalRandomData_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeOptionalRandomData_Ljava_io_OutputStream_ == null)
				cb_writeOptionalRandomData_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteOptionalRandomData_Ljava_io_OutputStream_);
			return cb_writeOptionalRandomData_Ljava_io_OutputStream_;
		}

		static void n_WriteOptionalRandomData_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			global::Org.Jmrtd.Lds.CBEFFDataGroup __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.CBEFFDataGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java stream is wrapped as a .NET Stream without taking ownership, so the managed
			// override can write to it.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteOptionalRandomData (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='CBEFFDataGroup']/method[@name='writeOptionalRandomData' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeOptionalRandomData", "(Ljava/io/OutputStream;)V", "GetWriteOptionalRandomData_Ljava_io_OutputStream_Handler")]
		protected virtual unsafe void WriteOptionalRandomData (global::System.IO.Stream outputStream)
		{
			const string __id = "writeOptionalRandomData.(Ljava/io/OutputStream;)V";
			// OutputStreamAdapter presents the .NET Stream to Java as a java.io.OutputStream, so
			// whatever the Java method writes lands in outputStream. The local reference is
			// deleted after the call.
			var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_outputStream));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				global::System.GC.KeepAlive (outputStream);
			}
		}

	}

	/// <summary>
	/// Concrete subclass that lets a Java instance be held as CBEFFDataGroup, which cannot be
	/// instantiated itself because it is abstract. It binds the same Java class.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/lds/CBEFFDataGroup", DoNotGenerateAcw=true)]
	internal class CBEFFDataGroupInvoker : CBEFFDataGroup {

		public CBEFFDataGroupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate member table for the same Java class, registered against the invoker type, so
		/// ThresholdType below reports CBEFFDataGroupInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/CBEFFDataGroup", typeof (CBEFFDataGroupInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls Java readContent as an abstract method so that the Java object's own
		/// implementation runs. p0 is passed to Java as an InputStream, and its local reference is
		/// freed afterwards.
		/// </summary>
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream p0)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_p0));
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Mirror of ReadContent for writeContent, with p0 passed to Java as a
		/// java.io.OutputStream.
		/// </summary>
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream p0)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			var native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((native_p0));
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
