using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='BiometricDataBlockDecoder']"
	[Register ("org/jmrtd/cbeff/BiometricDataBlockDecoder", "", "Org.Jmrtd.Cbeff.IBiometricDataBlockDecoderInvoker")]
	public partial interface IBiometricDataBlockDecoder : IJavaObject, IJavaPeerable {
		[Register ("decode", "(Ljava/io/InputStream;Lorg/jmrtd/cbeff/StandardBiometricHeader;II)Lorg/jmrtd/cbeff/BiometricDataBlock;", "GetDecode_Ljava_io_InputStream_Lorg_jmrtd_cbeff_StandardBiometricHeader_IIHandler:Org.Jmrtd.Cbeff.IBiometricDataBlockDecoderInvoker, jmrtd")]
		global::Java.Lang.Object Decode (global::System.IO.Stream? p0, global::Org.Jmrtd.Cbeff.StandardBiometricHeader p1, int p2, int p3);
	}
}
