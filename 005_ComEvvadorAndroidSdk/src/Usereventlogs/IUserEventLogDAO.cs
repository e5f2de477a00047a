using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Usereventlogs {

	/// <summary>
	/// Data access to the user event log table: one row per device and normalized event name,
	/// with its count and first and last times.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/interface[@name='UserEventLogDAO']"
	[Register ("com/evvador/android/sdk/usereventlogs/UserEventLogDAO", "", "Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker")]
	public partial interface IUserEventLogDAO : IJavaObject, IJavaPeerable {
		[Register ("allEvents", "()Ljava/util/List;", "GetAllEventsHandler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> AllEvents ();

		[Register ("allEventsByDeviceID", "(Ljava/lang/String;)Ljava/util/List;", "GetAllEventsByDeviceID_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> AllEventsByDeviceID (string deviceID);

		[Register ("cleanUpExtraEvents", "(II)Z", "GetCleanUpExtraEvents_IIHandler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		bool CleanUpExtraEvents (int rowsThreshold, int numberOfRowsToCleanup);

		[Register ("eventExistsByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetEventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		bool EventExistsByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName);

		[Register ("eventExistsByDeviceIdAndNormalizedEventNameAndCount", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetEventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		bool EventExistsByDeviceIdAndNormalizedEventNameAndCount (string deviceID, string normalizedEventName, int count);

		[Register ("insertEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)J", "GetInsertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		long InsertEvent (string deviceID, string eventName, string normalizedEventName);

		[Register ("readEventByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;", "GetReadEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog? ReadEventByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName);

		[Register ("readEventCountByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)I", "GetReadEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		int ReadEventCountByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName);

		[Register ("updateEventByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		bool UpdateEventByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName);

		[Register ("upsertEventsByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/util/Set;)Z", "GetUpsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_Handler:Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAOInvoker, EvvaDor.DotNet.Android.Binding")]
		bool UpsertEventsByDeviceIdAndNormalizedEventName (string deviceID, global::System.Collections.Generic.ICollection<global::Kotlin.Pair> setOfActualAndNormalizedEventNamePair);
	}
}
