/*
 * Declares a Java listener told when an inbox message is clicked; the II in its signature are two
 * ints that follow the CTInboxMessage, the item index and then the button index.
 */
using Android.Runtime;

namespace Com.Evvador.Android.Sdk;

[Register("com/evvador/android/sdk/InboxMessageListener", "", "Com.Evvador.Android.Sdk.IInboxMessageListenerInvoker")]
public interface IInboxMessageListener : IJavaObject
{
    [Register("onInboxItemClicked", "(Lcom/evvador/android/sdk/inbox/CTInboxMessage;II)V", "GetOnInboxItemClicked_Lcom_evvador_android_sdk_inbox_CTInboxMessage_IIHandler:Com.Evvador.Android.Sdk.IInboxMessageListenerInvoker, EvvaDor.DotNet.Android.Binding")]
    void OnInboxItemClicked(Com.Evvador.Android.Sdk.Inbox.CTInboxMessage message, int itemIndex, int buttonIndex);
}
