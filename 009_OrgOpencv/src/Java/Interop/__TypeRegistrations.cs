/*
 * Registers a lookup for the Java package org/opencv/engine with TypeManager. RegisterPackages
 * pairs package names with converters by array position. The converter builds its mapping table on
 * first use and then resolves each class through it.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new []{
						"org/opencv/engine",
					},
					new []{
						new Converter<string, Type> (lookup_org_opencv_engine_package),
					}
			);
		}
		#region Mappings:Package:Java.Interop
		static string[] package_org_opencv_engine_mappings;
		/// <summary>
		/// Returns null when no entry matches the Java name. Otherwise Type.GetType loads the
		/// mapped C# type.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type   = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}
		static Type lookup_org_opencv_engine_package (string klass)
		{
			if (package_org_opencv_engine_mappings == null) {
				// Each entry joins a Java name and a C# type name with a colon. For example, the
				// nested class $Stub maps to OpenCVEngineInterfaceStub.
				package_org_opencv_engine_mappings = new string[]{
					"org/opencv/engine/OpenCVEngineInterface$Default:Org.Opencv.Engine.OpenCVEngineInterfaceDefault",
					"org/opencv/engine/OpenCVEngineInterface$Stub:Org.Opencv.Engine.OpenCVEngineInterfaceStub",
				};
			}
			return Lookup (package_org_opencv_engine_mappings, klass);
		}
		#endregion
	}
}

/// <summary>
/// Delegate shape for a JNI call that takes the environment, a class handle, two doubles, an int
/// and a bool, and returns a handle.
/// </summary>
internal delegate IntPtr _JniMarshal_PPDDIZ_L (IntPtr jnienv, IntPtr klass, double p0, double p1, int p2, bool p3);

internal delegate double _JniMarshal_PPLLI_D (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
