/*
 * Binds a Java event-listener interface with two callbacks, CardInserted and CardRemoved, each
 * receiving a CardEvent. Java code reaches .NET implementations through the invoker type named in
 * the Register attribute.
 */
using Android.Runtime;

namespace Net.SF.Scuba.Smartcards {
	[global::Android.Runtime.Register ("net/sf/scuba/smartcards/CardTerminalListener", "", "Net.SF.Scuba.Smartcards.ICardTerminalListenerInvoker")]
	public interface ICardTerminalListener :
		global::Java.Util.IEventListener {

		/// <summary>
		/// The signature (CardEvent)V means one CardEvent argument and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("cardInserted", "(Lnet/sf/scuba/smartcards/CardEvent;)V", "GetCardInserted_Lnet_sf_scuba_smartcards_CardEvent_Handler:Net.SF.Scuba.Smartcards.ICardTerminalListenerInvoker, scuba_smartcards")]
		void CardInserted (global::Net.SF.Scuba.Smartcards.CardEvent ce);

		[global::Android.Runtime.Register ("cardRemoved", "(Lnet/sf/scuba/smartcards/CardEvent;)V", "GetCardRemoved_Lnet_sf_scuba_smartcards_CardEvent_Handler:Net.SF.Scuba.Smartcards.ICardTerminalListenerInvoker, scuba_smartcards")]
		void CardRemoved (global::Net.SF.Scuba.Smartcards.CardEvent ce);

	}
}
