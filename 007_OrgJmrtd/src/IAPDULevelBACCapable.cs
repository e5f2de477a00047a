using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelBACCapable']"
	[Register ("org/jmrtd/APDULevelBACCapable", "", "Org.Jmrtd.IAPDULevelBACCapableInvoker")]
	public partial interface IAPDULevelBACCapable : IJavaObject, IJavaPeerable {
		[Register ("sendGetChallenge", "()[B", "GetSendGetChallengeHandler:Org.Jmrtd.IAPDULevelBACCapableInvoker, jmrtd")]
		byte[]? SendGetChallenge ();

		[Register ("sendMutualAuth", "([B[B[BLjavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)[B", "GetSendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler:Org.Jmrtd.IAPDULevelBACCapableInvoker, jmrtd")]
		byte[]? SendMutualAuth (byte[]? p0, byte[]? p1, byte[]? p2, global::Javax.Crypto.ISecretKey? p3, global::Javax.Crypto.ISecretKey? p4);
	}
}
