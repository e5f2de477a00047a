/*
 * Binds the Java class org/ejbca/cvc/AccessRightAuthTerm to .NET through JNI, so managed code can
 * create it, read its encoding and name, and test or change single numbered flags. Each call goes
 * through the shared _members table, which names a Java method by its JNI signature string. The
 * static n_* callbacks work in the other direction: a Java call on an object whose managed type
 * overrides a virtual member is routed to that override. The Bit* constants are the bit numbers
 * that GetFlag and SetFlag expect. They cover 0 to 28 for the general and read rights, and 33 to
 * 37 for the write rights.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AccessRightAuthTerm", DoNotGenerateAcw=true)]
	public class AccessRightAuthTerm : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Org.Ejbca.Cvc.IAccessRights {

		/// <summary>
		/// Creates a new Java AccessRightAuthTerm with its no-argument constructor and attaches it
		/// to this managed object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AccessRightAuthTerm () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached, no second Java object is created and the peer
			// already set up is left alone.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets the runtime choose the Java class for the actual managed
				// type, which can be a subclass, before any Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local JNI reference to this object, which keeps its
				// own reference, so the caller must not free it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set, so a Java callback made
				// during construction can find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This is the JNI class reference of the bound Java class, taken from _members, so it is
		/// the same handle that ThresholdClass returns.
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
			// Together with ThresholdType, this reports the bound Java class and managed type to
			// the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was built with, which is AccessRightAuthTerm
			// and never a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// tells it whether to take ownership of javaReference.
		/// </summary>
		protected AccessRightAuthTerm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/constructor[@name='AccessRightAuthTerm' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe AccessRightAuthTerm (byte[] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte[] so that the Java constructor gets
			// them as a JNI argument.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				// The argument block is on the stack, so it is valid only during the calls below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// The Java array's contents are copied back into bytes, so any change the Java
				// constructor made is seen by the caller; the local reference is then freed.
				// Neither step runs when bytes is null.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}

				// Keeps the managed array alive until the copy back and the cleanup have finished.
				global::System.GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Holds the delegate for getEncoded; it is created on the first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getEncoded;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Register on GetEncoded, this is how the runtime finds the
		/// callback for Java calls to getEncoded.
		/// </summary>
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
			return cb_getEncoded;
		}

		/// <summary>
		/// Finds the managed peer of the Java object without taking over its reference and calls
		/// its GetEncoded, which may be an override. The result is copied into a new Java array
		/// that is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightAuthTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncoded ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public virtual unsafe byte[] GetEncoded ()
		{
			// Calls getEncoded on the Java object, then copies the returned Java array into a new
			// managed byte[] and frees the local reference.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getFlag_I;
#pragma warning disable 0169
		static Delegate GetGetFlag_IHandler ()
		{
			if (cb_getFlag_I == null)
				cb_getFlag_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetFlag_I);
			return cb_getFlag_I;
		}

		/// <summary>
		/// Called from Java for getFlag: passes bitNumber on unchanged to the managed GetFlag,
		/// which may be overridden.
		/// </summary>
		static bool n_GetFlag_I (IntPtr jnienv, IntPtr native__this, int bitNumber)
		{
			return global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightAuthTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFlag (bitNumber);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/method[@name='getFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFlag", "(I)Z", "GetGetFlag_IHandler")]
		public virtual unsafe bool GetFlag (int bitNumber)
		{
			// bitNumber is passed as it is, with no range check on the managed side; any check on
			// its value happens in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitNumber);
			// Example: GetFlag(BitReadDg1) sends 8 to Java getFlag and returns that flag as a
			// bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFlag.(I)Z", this, __args);
		}

		static Delegate cb_name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		/// <summary>
		/// Called from Java for name(): the managed string that Name() returns is turned into a new
		/// Java string for the Java caller.
		/// </summary>
		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightAuthTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
		public virtual unsafe string Name ()
		{
			// Converts the returned Java string into a managed string and frees the local
			// reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setFlag_IZ;
#pragma warning disable 0169
		static Delegate GetSetFlag_IZHandler ()
		{
			if (cb_setFlag_IZ == null)
				cb_setFlag_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetFlag_IZ);
			return cb_setFlag_IZ;
		}

		/// <summary>
		/// Called from Java for setFlag: hands both arguments unchanged to the managed SetFlag,
		/// which may be overridden.
		/// </summary>
		static void n_SetFlag_IZ (IntPtr jnienv, IntPtr native__this, int bitNumber, bool state)
		{
			global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightAuthTerm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetFlag (bitNumber, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/method[@name='setFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setFlag", "(IZ)V", "GetSetFlag_IZHandler")]
		public virtual unsafe void SetFlag (int bitNumber, bool state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (bitNumber);
			__args [1] = new JniArgumentValue (state);
			// Example: SetFlag(BitWriteDg21, true) sends 33 and true to Java setFlag. Write bits
			// count down: DG17 is 37 and DG21 is 33.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setFlag.(IZ)V", this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_AGE_VERIFICATION']"
		[Register ("BIT_AGE_VERIFICATION")]
		public const int BitAgeVerification = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_CAN_ALLOWED']"
		[Register ("BIT_CAN_ALLOWED")]
		public const int BitCanAllowed = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_COMMUNITY_ID_VERIFICATION']"
		[Register ("BIT_COMMUNITY_ID_VERIFICATION")]
		public const int BitCommunityIdVerification = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_INSTALL_CERT']"
		[Register ("BIT_INSTALL_CERT")]
		public const int BitInstallCert = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_INSTALL_QUALIFIED_CERT']"
		[Register ("BIT_INSTALL_QUALIFIED_CERT")]
		public const int BitInstallQualifiedCert = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_PIN_MANAGEMENT']"
		[Register ("BIT_PIN_MANAGEMENT")]
		public const int BitPinManagement = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_PRIVILEGED_TERMINAL']"
		[Register ("BIT_PRIVILEGED_TERMINAL")]
		public const int BitPrivilegedTerminal = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG1']"
		[Register ("BIT_READ_DG1")]
		public const int BitReadDg1 = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG10']"
		[Register ("BIT_READ_DG10")]
		public const int BitReadDg10 = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG11']"
		[Register ("BIT_READ_DG11")]
		public const int BitReadDg11 = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG12']"
		[Register ("BIT_READ_DG12")]
		public const int BitReadDg12 = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG13']"
		[Register ("BIT_READ_DG13")]
		public const int BitReadDg13 = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG14']"
		[Register ("BIT_READ_DG14")]
		public const int BitReadDg14 = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG15']"
		[Register ("BIT_READ_DG15")]
		public const int BitReadDg15 = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG16']"
		[Register ("BIT_READ_DG16")]
		public const int BitReadDg16 = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG17']"
		[Register ("BIT_READ_DG17")]
		public const int BitReadDg17 = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG18']"
		[Register ("BIT_READ_DG18")]
		public const int BitReadDg18 = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG19']"
		[Register ("BIT_READ_DG19")]
		public const int BitReadDg19 = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG2']"
		[Register ("BIT_READ_DG2")]
		public const int BitReadDg2 = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG20']"
		[Register ("BIT_READ_DG20")]
		public const int BitReadDg20 = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG21']"
		[Register ("BIT_READ_DG21")]
		public const int BitReadDg21 = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG3']"
		[Register ("BIT_READ_DG3")]
		public const int BitReadDg3 = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG4']"
		[Register ("BIT_READ_DG4")]
		public const int BitReadDg4 = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG5']"
		[Register ("BIT_READ_DG5")]
		public const int BitReadDg5 = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG6']"
		[Register ("BIT_READ_DG6")]
		public const int BitReadDg6 = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG7']"
		[Register ("BIT_READ_DG7")]
		public const int BitReadDg7 = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG8']"
		[Register ("BIT_READ_DG8")]
		public const int BitReadDg8 = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_READ_DG9']"
		[Register ("BIT_READ_DG9")]
		public const int BitReadDg9 = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_RESTRICTED_IDENTIFICATION']"
		[Register ("BIT_RESTRICTED_IDENTIFICATION")]
		public const int BitRestrictedIdentification = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_WRITE_DG17']"
		[Register ("BIT_WRITE_DG17")]
		public const int BitWriteDg17 = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_WRITE_DG18']"
		[Register ("BIT_WRITE_DG18")]
		public const int BitWriteDg18 = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_WRITE_DG19']"
		[Register ("BIT_WRITE_DG19")]
		public const int BitWriteDg19 = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_WRITE_DG20']"
		[Register ("BIT_WRITE_DG20")]
		public const int BitWriteDg20 = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightAuthTerm']/field[@name='BIT_WRITE_DG21']"
		[Register ("BIT_WRITE_DG21")]
		public const int BitWriteDg21 = (int) 33;

		/// <summary>
		/// This table is shared by all members of the class and ties the JNI name to this managed
		/// type; every constructor, method and property above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AccessRightAuthTerm", typeof (AccessRightAuthTerm));
	}
}
