/*
 * A local SupportedOSPlatform attribute that accepts a platform name and ignores it;
 * Conditional("NEVER") drops every use from compiled metadata unless NEVER is defined.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	[Conditional("NEVER")]
	[AttributeUsage(
		AttributeTargets.Assembly |
		AttributeTargets.Class |
		AttributeTargets.Constructor |
		AttributeTargets.Enum |
		AttributeTargets.Event |
		AttributeTargets.Field |
		AttributeTargets.Interface |
		AttributeTargets.Method |
		AttributeTargets.Module |
		AttributeTargets.Property |
		AttributeTargets.Struct,
		AllowMultiple = true,
		Inherited = false)]
	sealed class SupportedOSPlatformAttribute : Attribute
	{
		public SupportedOSPlatformAttribute(string platformName)
		{
		}
	}
}
