/*
 * Lets the runtime find the managed type for a Java class in the scanning/n package.
 * RegisterPackages installs a lookup callback for that package prefix.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[]? package_io_veltezo_sdk_scanning_n_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"io/veltezo/sdk/scanning/n",
					},
					new Converter<string, Type?>[] {
						lookup_io_veltezo_sdk_scanning_n_package,
					});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type? lookup_io_veltezo_sdk_scanning_n_package (string klass)
		{
			// The mapping list is built on the first lookup, and each entry pairs a Java name with
			// a managed name. Lookup returns null when no entry matches.
			if (package_io_veltezo_sdk_scanning_n_mappings == null) {
				package_io_veltezo_sdk_scanning_n_mappings = new string[] {
					"io/veltezo/sdk/scanning/n/sp:IO.Veltezo.Sdk.Scanning.N.Sp",
				};
			}

			return Lookup (package_io_veltezo_sdk_scanning_n_mappings, klass);
		}
	}
}
