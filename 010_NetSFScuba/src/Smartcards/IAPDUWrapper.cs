/*
 * Binds a Java interface whose members each take one APDU object and return another of the same
 * kind, for commands and for responses. The Register attributes map each member to its Java name
 * and JNI signature, and name the invoker type that wraps a Java object implementing the
 * interface.
 */
using System;
using Android.Runtime;

namespace Net.SF.Scuba.Smartcards {
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/APDUWrapper", "", "Net.SF.Scuba.Smartcards.IAPDUWrapperInvoker")]
	public interface IAPDUWrapper :
		global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Type is read through the Java getter getType, whose java.lang.String result is surfaced
		/// as a .NET string.
		/// </summary>
		string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Net.SF.Scuba.Smartcards.IAPDUWrapperInvoker, scuba_smartcards")]
			get;
		}

		[global::Android.Runtime.Register ("unwrap", "(Lnet/sf/scuba/smartcards/ResponseAPDU;)Lnet/sf/scuba/smartcards/ResponseAPDU;", "GetUnwrap_Lnet_sf_scuba_smartcards_ResponseAPDU_Handler:Net.SF.Scuba.Smartcards.IAPDUWrapperInvoker, scuba_smartcards")]
		global::Net.SF.Scuba.Smartcards.ResponseAPDU Unwrap (global::Net.SF.Scuba.Smartcards.ResponseAPDU rapdu);

		[global::Android.Runtime.Register ("wrap", "(Lnet/sf/scuba/smartcards/CommandAPDU;)Lnet/sf/scuba/smartcards/CommandAPDU;", "GetWrap_Lnet_sf_scuba_smartcards_CommandAPDU_Handler:Net.SF.Scuba.Smartcards.IAPDUWrapperInvoker, scuba_smartcards")]
		global::Net.SF.Scuba.Smartcards.CommandAPDU Wrap (global::Net.SF.Scuba.Smartcards.CommandAPDU capdu);

	}
}
