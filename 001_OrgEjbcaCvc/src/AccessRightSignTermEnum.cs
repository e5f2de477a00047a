/*
 * Binds the Java enum org/ejbca/cvc/AccessRightSignTermEnum, a set of signature-terminal rights,
 * as a sealed managed wrapper. It has four constants: no access, sign, qualified sign, and both.
 * Each constant reports through two Java methods whether it allows a plain or a qualified
 * signature, and it also gives its encoding and its byte value. Like the other enum bindings, it
 * gets instances only from Java, through the constant properties, ValueOf or Values, and all calls
 * go through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AccessRightSignTermEnum", DoNotGenerateAcw=true)]
	public sealed class AccessRightSignTermEnum : global::Java.Lang.Enum, global::Org.Ejbca.Cvc.IAccessRights {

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
		/// Used internally to wrap a Java constant that already exists; no public constructor can
		/// make new instances.
		/// </summary>
		internal AccessRightSignTermEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='allowsQualifiedSignature' and count(parameter)=0]"
		[Register ("allowsQualifiedSignature", "()Z", "")]
		public unsafe bool AllowsQualifiedSignature ()
		{
			// Returns the answer of the Java allowsQualifiedSignature method for this constant,
			// and no managed logic is involved.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("allowsQualifiedSignature.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='allowsSignature' and count(parameter)=0]"
		[Register ("allowsSignature", "()Z", "")]
		public unsafe bool AllowsSignature ()
		{
			// This is answered by Java allowsSignature and is separate from the qualified check
			// above.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("allowsSignature.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "")]
		public unsafe byte[] GetEncoded ()
		{
			// Copies the encoding from the returned Java array into a new managed byte[] and frees
			// the local JNI reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='getValue' and count(parameter)=0]"
		public unsafe sbyte Value {
			[Register ("getValue", "()B", "")]
			get {
				// The Java byte comes back as a signed sbyte, so callers comparing it with an
				// unsigned byte must cast it.
				return _members.InstanceMethods.InvokeAbstractSByteMethod ("getValue.()B", this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/field[@name='ACCESS_NONE']"
		[Register ("ACCESS_NONE")]
		public static Org.Ejbca.Cvc.AccessRightSignTermEnum AccessNone {
			get {
				// The Java static field is read again on each access, and the result is wrapped
				// with ownership of the local reference passed to GetObject.
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightSignTermEnum> (_members.StaticFields.GetObjectValue ("ACCESS_NONE.Lorg/ejbca/cvc/AccessRightSignTermEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/field[@name='ACCESS_QUALSIGN']"
		[Register ("ACCESS_QUALSIGN")]
		public static Org.Ejbca.Cvc.AccessRightSignTermEnum AccessQualsign {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightSignTermEnum> (_members.StaticFields.GetObjectValue ("ACCESS_QUALSIGN.Lorg/ejbca/cvc/AccessRightSignTermEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/field[@name='ACCESS_SIGN']"
		[Register ("ACCESS_SIGN")]
		public static Org.Ejbca.Cvc.AccessRightSignTermEnum AccessSign {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightSignTermEnum> (_members.StaticFields.GetObjectValue ("ACCESS_SIGN.Lorg/ejbca/cvc/AccessRightSignTermEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/field[@name='ACCESS_SIGN_AND_QUALSIGN']"
		[Register ("ACCESS_SIGN_AND_QUALSIGN")]
		public static Org.Ejbca.Cvc.AccessRightSignTermEnum AccessSignAndQualsign {
			get {
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightSignTermEnum> (_members.StaticFields.GetObjectValue ("ACCESS_SIGN_AND_QUALSIGN.Lorg/ejbca/cvc/AccessRightSignTermEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/ejbca/cvc/AccessRightSignTermEnum;", "")]
		public static unsafe Org.Ejbca.Cvc.AccessRightSignTermEnum ValueOf (string name)
		{
			// This Java string is a local reference that belongs to this call and is freed in the
			// finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Per Java enum rules, an unknown name makes valueOf throw
				// IllegalArgumentException and a null name makes it throw NullPointerException;
				// both surface as managed exceptions.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/ejbca/cvc/AccessRightSignTermEnum;", __args);
				return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightSignTermEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed whether or not valueOf succeeded.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightSignTermEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/ejbca/cvc/AccessRightSignTermEnum;", "")]
		public static unsafe Org.Ejbca.Cvc.AccessRightSignTermEnum[] Values ()
		{
			// Each call copies a new Java array into a new managed array, so changing the result
			// does not affect later calls.
			return (Org.Ejbca.Cvc.AccessRightSignTermEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/ejbca/cvc/AccessRightSignTermEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Org.Ejbca.Cvc.AccessRightSignTermEnum));
		}

		/// <summary>
		/// Every member of this class, static or instance, reaches the Java enum through this
		/// shared table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AccessRightSignTermEnum", typeof (AccessRightSignTermEnum));
	}
}
