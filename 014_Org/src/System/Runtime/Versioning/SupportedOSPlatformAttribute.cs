/*
 * Declares an attribute that records a supported OS platform name; because it is conditional on
 * the symbol NEVER, the compiler drops each use unless NEVER is defined.
 */
namespace System.Runtime.Versioning {

	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// The platform name is taken and discarded; nothing is stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
