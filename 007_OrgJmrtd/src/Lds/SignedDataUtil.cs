using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
#if WINDOWS || MACCATALYST || __MACOS__

#endif
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Org.Jmrtd.Lds {
	/// <java-name>
	/// org/jmrtd/lds/SignedDataUtil
	/// </java-name>
	[global::Android.Runtime.Register ("org/jmrtd/lds/SignedDataUtil", DoNotGenerateAcw=true)]
	public sealed class SignedDataUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='IEEE_P1363_SHA1_OID']"
		[Register ("IEEE_P1363_SHA1_OID")]
		public const string IeeeP1363Sha1Oid = (string) "1.3.14.3.2.26";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_MD2_WITH_RSA_OID']"
		[Register ("PKCS1_MD2_WITH_RSA_OID")]
		public const string Pkcs1Md2WithRsaOid = (string) "1.2.840.113549.1.1.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_MD4_WITH_RSA_OID']"
		[Register ("PKCS1_MD4_WITH_RSA_OID")]
		public const string Pkcs1Md4WithRsaOid = (string) "1.2.840.113549.1.1.3";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_MD5_WITH_RSA_OID']"
		[Register ("PKCS1_MD5_WITH_RSA_OID")]
		public const string Pkcs1Md5WithRsaOid = (string) "1.2.840.113549.1.1.4";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_MGF1']"
		[Register ("PKCS1_MGF1")]
		public const string Pkcs1Mgf1 = (string) "1.2.840.113549.1.1.8";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_RSASSA_PSS_OID']"
		[Register ("PKCS1_RSASSA_PSS_OID")]
		public const string Pkcs1RsassaPssOid = (string) "1.2.840.113549.1.1.10";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_RSA_OID']"
		[Register ("PKCS1_RSA_OID")]
		public const string Pkcs1RsaOid = (string) "1.2.840.113549.1.1.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_SHA1_WITH_RSA_OID']"
		[Register ("PKCS1_SHA1_WITH_RSA_OID")]
		public const string Pkcs1Sha1WithRsaOid = (string) "1.2.840.113549.1.1.5";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_SHA224_WITH_RSA_OID']"
		[Register ("PKCS1_SHA224_WITH_RSA_OID")]
		public const string Pkcs1Sha224WithRsaOid = (string) "1.2.840.113549.1.1.14";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_SHA256_WITH_RSA_OID']"
		[Register ("PKCS1_SHA256_WITH_RSA_OID")]
		public const string Pkcs1Sha256WithRsaOid = (string) "1.2.840.113549.1.1.11";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_SHA384_WITH_RSA_OID']"
		[Register ("PKCS1_SHA384_WITH_RSA_OID")]
		public const string Pkcs1Sha384WithRsaOid = (string) "1.2.840.113549.1.1.12";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='PKCS1_SHA512_WITH_RSA_OID']"
		[Register ("PKCS1_SHA512_WITH_RSA_OID")]
		public const string Pkcs1Sha512WithRsaOid = (string) "1.2.840.113549.1.1.13";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='RFC_3369_CONTENT_TYPE_OID']"
		[Register ("RFC_3369_CONTENT_TYPE_OID")]
		public const string Rfc3369ContentTypeOid = (string) "1.2.840.113549.1.9.3";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='RFC_3369_MESSAGE_DIGEST_OID']"
		[Register ("RFC_3369_MESSAGE_DIGEST_OID")]
		public const string Rfc3369MessageDigestOid = (string) "1.2.840.113549.1.9.4";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='RFC_3369_SIGNED_DATA_OID']"
		[Register ("RFC_3369_SIGNED_DATA_OID")]
		public const string Rfc3369SignedDataOid = (string) "1.2.840.113549.1.7.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='X9_SHA1_WITH_ECDSA_OID']"
		[Register ("X9_SHA1_WITH_ECDSA_OID")]
		public const string X9Sha1WithEcdsaOid = (string) "1.2.840.10045.4.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='X9_SHA224_WITH_ECDSA_OID']"
		[Register ("X9_SHA224_WITH_ECDSA_OID")]
		public const string X9Sha224WithEcdsaOid = (string) "1.2.840.10045.4.3.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='X9_SHA256_WITH_ECDSA_OID']"
		[Register ("X9_SHA256_WITH_ECDSA_OID")]
		public const string X9Sha256WithEcdsaOid = (string) "1.2.840.10045.4.3.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='X9_SHA384_WITH_ECDSA_OID']"
		[Register ("X9_SHA384_WITH_ECDSA_OID")]
		public const string X9Sha384WithEcdsaOid = (string) "1.2.840.10045.4.3.3";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/field[@name='X9_SHA512_WITH_ECDSA_OID']"
		[Register ("X9_SHA512_WITH_ECDSA_OID")]
		public const string X9Sha512WithEcdsaOid = (string) "1.2.840.10045.4.3.4";
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/SignedDataUtil", typeof (SignedDataUtil));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SignedDataUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/method[@name='lookupMnemonicByOID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lookupMnemonicByOID", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? LookupMnemonicByOID (string? oid)
		{
			const string __id = "lookupMnemonicByOID.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_oid = JNIEnv.NewString (oid);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds']/class[@name='SignedDataUtil']/method[@name='lookupOIDByMnemonic' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("lookupOIDByMnemonic", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? LookupOIDByMnemonic (string? name)
		{
			const string __id = "lookupOIDByMnemonic.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
