using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='BiometricDataBlockEncoder']"
	[Register ("org/jmrtd/cbeff/BiometricDataBlockEncoder", "", "Org.Jmrtd.Cbeff.IBiometricDataBlockEncoderInvoker")]
	public partial interface IBiometricDataBlockEncoder : IJavaObject, IJavaPeerable {
		[Register ("encode", "(Lorg/jmrtd/cbeff/BiometricDataBlock;Ljava/io/OutputStream;)V", "GetEncode_Lorg_jmrtd_cbeff_BiometricDataBlock_Ljava_io_OutputStream_Handler:Org.Jmrtd.Cbeff.IBiometricDataBlockEncoderInvoker, jmrtd")]
		void Encode (global::Java.Lang.Object p0, global::System.IO.Stream? p1);
	}
}
