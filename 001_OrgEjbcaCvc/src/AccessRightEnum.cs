/*
 * Exposes the Java enum org/ejbca/cvc/AccessRightEnum to .NET as a sealed managed wrapper. Its
 * instances come only from the static constant properties, ValueOf and Values, because its one
 * constructor is internal and wraps an existing Java object. Every member calls into Java through
 * the _members table; since the class is sealed, no connector handlers are registered for Java to
 * call back into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AccessRightEnum", DoNotGenerateAcw=true)]
	public sealed class AccessRightEnum : global::Java.Lang.Enum, global::Org.Ejbca.Cvc.IAccessRights {

		/// <summary>
		/// This is the JNI class reference of the Java enum, from the same _members table that the
		/// instance and static calls use.
		/// </summary>
		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used internally to wrap an enum constant already in Java; managed code cannot create new
		/// constants.
		/// </summary>
		internal AccessRightEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='hasDG3' and count(parameter)=0]"
		public unsafe bool HasDG3 {
			[Register ("hasDG3", "()Z", "")]
			get {
				// Calls the Java hasDG3 method on the constant. The empty third argument of
				// Register means there is no managed override to dispatch to.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasDG3.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='hasDG4' and count(parameter)=0]"
		public unsafe bool HasDG4 {
			[Register ("hasDG4", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasDG4.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "")]
		public unsafe byte[] GetEncoded ()
		{
			// Copies the Java byte[] that getEncoded returns into a new managed array and frees
			// the local reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='getValue' and count(parameter)=0]"
		public unsafe sbyte Value {
			[Register ("getValue", "()B", "")]
			get {
				// Java byte is signed, so this sbyte holds the same value: a byte of 128 or more
				// in Java's unsigned view reads as a negative number.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getValue.()B", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/field[@name='READ_ACCESS_DG3']"
		[Register ("READ_ACCESS_DG3")]
		public static Org.Ejbca.Cvc.AccessRightEnum ReadAccessDg3 {
			get {
				// Reads the static Java field on each access and returns its managed wrapper; the
				// local reference from the read is handed to GetObject.
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightEnum> (_members.StaticFields.GetObjectValue ("READ_ACCESS_DG3.Lorg/ejbca/cvc/AccessRightEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/field[@name='READ_ACCESS_DG3_AND_DG4']"
		[Register ("READ_ACCESS_DG3_AND_DG4")]
		public static Org.Ejbca.Cvc.AccessRightEnum ReadAccessDg3AndDg4 {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightEnum> (_members.StaticFields.GetObjectValue ("READ_ACCESS_DG3_AND_DG4.Lorg/ejbca/cvc/AccessRightEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/field[@name='READ_ACCESS_DG4']"
		[Register ("READ_ACCESS_DG4")]
		public static Org.Ejbca.Cvc.AccessRightEnum ReadAccessDg4 {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightEnum> (_members.StaticFields.GetObjectValue ("READ_ACCESS_DG4.Lorg/ejbca/cvc/AccessRightEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/field[@name='READ_ACCESS_NONE']"
		[Register ("READ_ACCESS_NONE")]
		public static Org.Ejbca.Cvc.AccessRightEnum ReadAccessNone {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightEnum> (_members.StaticFields.GetObjectValue ("READ_ACCESS_NONE.Lorg/ejbca/cvc/AccessRightEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/ejbca/cvc/AccessRightEnum;", "")]
		public static unsafe Org.Ejbca.Cvc.AccessRightEnum ValueOf (string name)
		{
			// The name is turned into a Java string, which is freed in the finally block even if
			// valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/ejbca/cvc/AccessRightEnum;", __args);
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing the local reference here keeps repeated calls from filling the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/ejbca/cvc/AccessRightEnum;", "")]
		public static unsafe Org.Ejbca.Cvc.AccessRightEnum[] Values ()
		{
			// Java values() gives a new array on each call, which is copied here into a new
			// managed array of wrappers.
			return (Org.Ejbca.Cvc.AccessRightEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/ejbca/cvc/AccessRightEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Org.Ejbca.Cvc.AccessRightEnum));
		}

		/// <summary>
		/// This is the one table, shared by the class, through which every member reaches the Java
		/// enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AccessRightEnum", typeof (AccessRightEnum));
	}
}
