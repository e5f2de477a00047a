/*
 * Gives managed code access to two static Java parsing methods. Each copies the managed byte array
 * into a new Java array, calls the Java method, and wraps the returned Java object. It then copies
 * the Java array back into the managed one and frees it. The class is sealed and has no public
 * constructor, so callers use it only through these static methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	/// <summary>
	/// <para>Parses encoded data into CVC objects and CV certificates.</para>
	/// </summary>
	/// <java-name>
	/// org/ejbca/cvc/CertificateParser
	/// </java-name>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CertificateParser", DoNotGenerateAcw=true)]
	public sealed class CertificateParser : global::Java.Lang.Object {
		/// <summary>
		/// Java class name and managed type used to resolve the static parsing methods by name and
		/// JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CertificateParser", typeof (CertificateParser));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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

		/// <summary>
		/// Only this assembly can wrap a Java reference as a CertificateParser, since no public
		/// constructor exists.
		/// </summary>
		internal CertificateParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateParser']/method[@name='parseCVCObject' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("parseCVCObject", "([B)Lorg/ejbca/cvc/CVCObject;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCObject ParseCVCObject (byte[] data)
		{
			// The managed bytes are copied into a Java array whose local reference this method
			// owns, and the parser works on that copy.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string __id = "parseCVCObject.([B)Lorg/ejbca/cvc/CVCObject;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The CVCObject wrapper takes ownership of the result's local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into data and then deletes the local reference. This
				// runs even when parsing throws, and it is skipped for a null array.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateParser']/method[@name='parseCertificate' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("parseCertificate", "([B)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate ParseCertificate (byte[] data)
		{
			// Same steps as ParseCVCObject, except the Java method returns a CVCertificate, which
			// is wrapped as one.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string __id = "parseCertificate.([B)Lorg/ejbca/cvc/CVCertificate;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

	}
}
