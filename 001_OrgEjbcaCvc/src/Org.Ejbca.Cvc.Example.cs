/*
 * Declares managed interfaces that mirror three Java types, so Java objects can be used from C#
 * through them. Each member carries a Register attribute giving the Java method name, its JNI
 * signature and a connector naming a handler on the invoker type in the cert_cvc assembly. That
 * handler routes the call to Java. The is* methods and getValue appear as read-only properties,
 * while getEncoded, getTBS and name stay methods.
 */
using Android.Runtime;

namespace Org.Ejbca.Cvc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRights']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AccessRights", "", "Org.Ejbca.Cvc.IAccessRightsInvoker")]
	public interface IAccessRights : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The "()[B" signature means no arguments and a Java byte array result, which surfaces
		/// here as byte[].
		/// </summary>
		[global::Android.Runtime.Register ("getEncoded", "()[B", "GetGetEncodedHandler:Org.Ejbca.Cvc.IAccessRightsInvoker, cert_cvc")]
		byte[] GetEncoded ();

		/// <summary>
		/// Maps the Java name() method, which returns a String per its "()Ljava/lang/String;"
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler:Org.Ejbca.Cvc.IAccessRightsInvoker, cert_cvc")]
		string Name ();
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRole']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AuthorizationRole", "", "Org.Ejbca.Cvc.IAuthorizationRoleInvoker")]
	public interface IAuthorizationRole : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Each is* member below has the signature "()Z", a Java boolean with no arguments, and is
		/// exposed as a get-only bool property.
		/// </summary>
		bool IsAccreditationBodyDV {
			[global::Android.Runtime.Register ("isAccreditationBodyDV", "()Z", "GetIsAccreditationBodyDVHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsAuthenticationTerminal {
			[global::Android.Runtime.Register ("isAuthenticationTerminal", "()Z", "GetIsAuthenticationTerminalHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsCVCA {
			[global::Android.Runtime.Register ("isCVCA", "()Z", "GetIsCVCAHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsCertificationServiceProviderDV {
			[global::Android.Runtime.Register ("isCertificationServiceProviderDV", "()Z", "GetIsCertificationServiceProviderDVHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsDV {
			[global::Android.Runtime.Register ("isDV", "()Z", "GetIsDVHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsDomesticDV {
			[global::Android.Runtime.Register ("isDomesticDV", "()Z", "GetIsDomesticDVHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsForeignDV {
			[global::Android.Runtime.Register ("isForeignDV", "()Z", "GetIsForeignDVHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsIS {
			[global::Android.Runtime.Register ("isIS", "()Z", "GetIsISHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		bool IsSignatureTerminal {
			[global::Android.Runtime.Register ("isSignatureTerminal", "()Z", "GetIsSignatureTerminalHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		/// <summary>
		/// Java's byte is signed, so the "()B" result maps to sbyte, with a range of -128 to 127,
		/// rather than to byte.
		/// </summary>
		sbyte Value {
			[global::Android.Runtime.Register ("getValue", "()B", "GetGetValueHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
			get;
		}

		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler:Org.Ejbca.Cvc.IAuthorizationRoleInvoker, cert_cvc")]
		string Name ();
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='Signable']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/Signable", "", "Org.Ejbca.Cvc.ISignableInvoker")]
	public interface ISignable : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Returns the bytes from Java getTBS as byte[]; the "()[B" signature takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("getTBS", "()[B", "GetGetTBSHandler:Org.Ejbca.Cvc.ISignableInvoker, cert_cvc")]
		byte[] GetTBS ();
	}

}
