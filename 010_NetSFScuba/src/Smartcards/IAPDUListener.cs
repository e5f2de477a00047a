/*
 * Declares the .NET side of a Java event-listener interface, so Java code can report each exchange
 * to .NET listeners through ExchangedAPDU.
 */
using Android.Runtime;

namespace Net.SF.Scuba.Smartcards {
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/APDUListener", "", "Net.SF.Scuba.Smartcards.IAPDUListenerInvoker")]
	public interface IAPDUListener :
		global::Java.Util.IEventListener {

		/// <summary>
		/// The signature (APDUEvent)V means one APDUEvent argument and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("exchangedAPDU", "(Lnet/sf/scuba/smartcards/APDUEvent;)V", "GetExchangedAPDU_Lnet_sf_scuba_smartcards_APDUEvent_Handler:Net.SF.Scuba.Smartcards.IAPDUListenerInvoker, scuba_smartcards")]
		void ExchangedAPDU (global::Net.SF.Scuba.Smartcards.APDUEvent evt);

	}
}
