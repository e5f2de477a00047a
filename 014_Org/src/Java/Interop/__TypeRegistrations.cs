/*
 * Maps Java class names in the org/tensorflow/lite package to .NET types: RegisterPackages hands
 * TypeManager the package name and a lookup callback, which resolves a name through a table of
 * "java:managed" pairs and Type.GetType.
 */
namespace Java.Interop {
	class __TypeRegistrations {
		static string [] package_org_tensorflow_lite_mappings;
		public static void RegisterPackages ()
		{
			// Package names and converters are paired by array position.
			TypeManager.RegisterPackages (new [] {
					"org/tensorflow/lite",
				},
				new System.Converter <string, System.Type> [] {

					lookup_org_tensorflow_lite_package,
				});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedType = TypeManager.LookupTypeMapping (mappings, javaType);

			// A Java name with no mapping yields null instead of a type.
			if (assemblyQualifiedType == null)
				return null;

			return System.Type.GetType (assemblyQualifiedType);
		}
		static System.Type lookup_org_tensorflow_lite_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards.
			if (package_org_tensorflow_lite_mappings == null) {
				package_org_tensorflow_lite_mappings = new string[] {
					"org/tensorflow/lite/InterpreterApi$Options:Org.Tensorflow.Lite.InterpreterApiOptions",
					"org/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime:Org.Tensorflow.Lite.InterpreterApiOptions/TfLiteRuntime",
					"org/tensorflow/lite/Tensor$QuantizationParams:Org.Tensorflow.Lite.TensorQuantizationParams",
				};
			}
			return Lookup (package_org_tensorflow_lite_mappings, klass);
		}
	}
}
