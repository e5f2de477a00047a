using Android.Runtime;

namespace Org.Ejbca.Cvc {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ejbca.cvc']/interface[@name='AuthorizationRole']"
	[Register ("org/ejbca/cvc/AuthorizationRole", "", "Org.Ejbca.Cvc.IAuthorizationRoleInvoker", ApiSince = 26, DoNotGenerateAcw=true)]
	public interface IAuthorizationRole : IJavaObject {
	}
}
