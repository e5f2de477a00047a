/*
 * Tells the Android type manager how to map classes in two Java packages to managed types. Each
 * package gets a lookup that builds its "javaName:managedName" table on first use and turns the
 * managed name into a Type.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_evvador_android_sdk_mappings;
		static string[] package_com_evvador_android_sdk_utils_mappings;

		public static void RegisterPackages () {
			// The package names and the lookup delegates are paired by position, so both arrays
			// must keep the same order.
			TypeManager.RegisterPackages (
				new String[] {
					"com/evvador/android/sdk",
					"com/evvador/android/sdk/utils",
				},
				new Converter<string, Type> [] {
					lookup_com_evvador_android_sdk_package,
					lookup_com_evvador_android_sdk_utils_package,
				}
			);
		}

		/// <summary>
		/// Suppresses the trimming warning raised because Type.GetType receives a name that is only
		/// known at run time.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			var targetType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Yields null when the class has no entry, and Type.GetType can also return null if
			// the name does not load.
			return targetType == null ? null : Type.GetType (targetType);
		}

		static Type? lookup_com_evvador_android_sdk_package (string klass)
		{
			// The table is created on the first lookup and reused after that.
			if (package_com_evvador_android_sdk_mappings == null) {
				package_com_evvador_android_sdk_mappings = new string [] {
					"com/evvador/android/sdk/Utils:Com.Evvador.Android.Sdk.CTUtils",
				};
			}
			return Lookup (package_com_evvador_android_sdk_mappings, klass);
		}
		static Type? lookup_com_evvador_android_sdk_utils_package (string klass)
		{
			if (package_com_evvador_android_sdk_utils_mappings == null) {
				package_com_evvador_android_sdk_utils_mappings = new string [] {
					"com/evvador/android/sdk/utils/Clock$Companion:Com.Evvador.Android.Sdk.Utils.IClock/Companion",
					"com/evvador/android/sdk/utils/Clock$DefaultImpls:Com.Evvador.Android.Sdk.Utils.IClock/DefaultImpls",
				};
			}
			return Lookup (package_com_evvador_android_sdk_utils_mappings, klass);
		}
	}
}
