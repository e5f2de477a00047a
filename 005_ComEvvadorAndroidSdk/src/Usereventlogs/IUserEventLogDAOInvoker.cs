/*
 * Wraps a Java object that implements the UserEventLogDAO interface so managed code can call it
 * through JNI, and lets Java call back into a managed implementation of IUserEventLogDAO. Each
 * public method resolves the Java method ID on first use, turns managed strings, ints and
 * collections into JNI values, makes the call on the wrapped instance's handle, and frees the
 * temporary local references it created. Each static n_ method runs the other way: it turns
 * incoming JNI handles into managed objects, calls the interface member on the managed target, and
 * turns the result back into a JNI value. The constructor must run first, because every method ID
 * lookup uses the class reference it stores. Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Usereventlogs {
	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated for this class. The Java
	/// type name binds the invoker to the Java interface it wraps.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evvador/android/sdk/usereventlogs/UserEventLogDAO", DoNotGenerateAcw=true)]
	internal class IUserEventLogDAOInvoker : global::Java.Lang.Object, IUserEventLogDAO {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, taken in the constructor.
		/// Every GetMethodID call below resolves against it, so it must stay valid until Dispose
		/// deletes it and sets it back to zero.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Class handle of the Java interface itself, not of the concrete instance. It comes from
		/// the shared peer-members object and is used only by Validate's instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Looks up or creates the managed wrapper for a Java handle and returns it as
		/// IUserEventLogDAO. The transfer argument tells the runtime whether the handle's reference
		/// passes to the wrapper. The new modifier hides the base class's GetObject.
		/// </summary>
		public static new IUserEventLogDAO? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserEventLogDAO> (handle, transfer);
		}

		/// <summary>
		/// Runs as an argument to the base constructor call, so a handle whose object does not
		/// implement the interface is rejected before the base class stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message puts the Java class name of the rejected instance next to the
			// expected interface name, so a wrong cast shows both types.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.evvador.android.sdk.usereventlogs.UserEventLogDAO'.");
			return handle;
		}

		/// <summary>
		/// Releases the class reference that the constructor created, then lets the base class
		/// release the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a second Dispose from deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called last, so the base class's own cleanup runs after this class's global
			// reference has been released.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate before the base constructor takes it with the given
		/// ownership.
		/// </summary>
		public IUserEventLogDAOInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point. GetObjectClass returns
			// a local reference, which is valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class reference to a global one, because the method ID lookups happen
			// in later calls, possibly in other frames.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of allEvents. It is created on first request
		/// and then reused, so one delegate instance exists per process.
		/// </summary>
		static global::System.Delegate? cb_allEvents;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the marshalling delegate around n_AllEvents. The cast to the delegate type
		/// must match n_AllEvents's parameters and return type exactly.
		/// </summary>
		static global::System.Delegate GetAllEventsHandler ()
		{
			if (cb_allEvents == null)
				cb_allEvents = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AllEvents);
			return cb_allEvents;
		}

		/// <summary>
		/// Entry point when Java calls allEvents on an object backed by a managed IUserEventLogDAO.
		/// jnienv and native__this come from the JNI call.
		/// </summary>
		static global::System.IntPtr n_AllEvents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to this belongs to the Java caller's
			// frame, so the wrapper must not take ownership of it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new Java list local reference. Returning it from
			// the native method hands that reference to the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog>.ToLocalJniHandle (__this.AllEvents ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for allEvents on class_ref. Zero means it has not been looked up yet. It is
		/// cached per invoker instance, so each new wrapper performs its own lookup once.
		/// </summary>
		IntPtr id_allEvents;
		/// <summary>
		/// Calls the wrapped Java object's allEvents method and wraps the returned java.util.List
		/// as a managed list of UserEventLog.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> AllEvents ()
		{
			// The descriptor "()Ljava/util/List;" must match the Java method exactly: no
			// arguments, returning java.util.List. A mismatch makes the lookup fail.
			if (id_allEvents == IntPtr.Zero)
				id_allEvents = JNIEnv.GetMethodID (class_ref, "allEvents", "()Ljava/util/List;");
			// CallObjectMethod returns a local reference, and TransferLocalRef lets the list
			// wrapper take over that reference, so this method does not delete it.
			return global::Android.Runtime.JavaList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_allEvents), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of allEventsByDeviceID, built once on first
		/// request.
		/// </summary>
		static global::System.Delegate? cb_allEventsByDeviceID_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetAllEventsByDeviceID_Ljava_lang_String_Handler ()
		{
			if (cb_allEventsByDeviceID_Ljava_lang_String_ == null)
				cb_allEventsByDeviceID_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AllEventsByDeviceID_Ljava_lang_String_);
			return cb_allEventsByDeviceID_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry for allEventsByDeviceID. It reads the Java string argument into
		/// a managed string, calls the managed implementation, and converts the resulting list to a
		/// Java local reference.
		/// </summary>
		static global::System.IntPtr n_AllEventsByDeviceID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the characters out and leaves the Java caller's
			// string reference untouched.
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog>.ToLocalJniHandle (__this.AllEventsByDeviceID (deviceID));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for allEventsByDeviceID. It is looked up on the first call of
		/// AllEventsByDeviceID on this instance.
		/// </summary>
		IntPtr id_allEventsByDeviceID_Ljava_lang_String_;
		/// <summary>
		/// Passes deviceID to the Java method allEventsByDeviceID and wraps the returned list. The
		/// Java string it creates is deleted once the call returns.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> AllEventsByDeviceID (string deviceID)
		{
			if (id_allEventsByDeviceID_Ljava_lang_String_ == IntPtr.Zero)
				id_allEventsByDeviceID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "allEventsByDeviceID", "(Ljava/lang/String;)Ljava/util/List;");
			// NewString creates a Java string as a local reference that this method owns and must
			// delete after the call.
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			// JNI arguments go in a stack-allocated JValue array with one slot per parameter, in
			// the order of the Java signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_deviceID);
			// As in AllEvents, the returned list's local reference is handed to the wrapper with
			// TransferLocalRef and is not freed here.
			global::System.Collections.Generic.IList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> __ret = global::Android.Runtime.JavaList<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_allEventsByDeviceID_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument string is deleted. It is no longer needed once CallObjectMethod
			// has returned.
			JNIEnv.DeleteLocalRef (native_deviceID);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of cleanUpExtraEvents.
		/// </summary>
		static global::System.Delegate? cb_cleanUpExtraEvents_II;
#pragma warning disable 0169
		static global::System.Delegate GetCleanUpExtraEvents_IIHandler ()
		{
			if (cb_cleanUpExtraEvents_II == null)
				cb_cleanUpExtraEvents_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_CleanUpExtraEvents_II);
			return cb_cleanUpExtraEvents_II;
		}

		/// <summary>
		/// Reverse-direction entry for cleanUpExtraEvents. The two int arguments arrive as plain
		/// values, so there are no references to convert or release.
		/// </summary>
		static bool n_CleanUpExtraEvents_II (IntPtr jnienv, IntPtr native__this, int rowsThreshold, int numberOfRowsToCleanup)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CleanUpExtraEvents (rowsThreshold, numberOfRowsToCleanup);
		}
#pragma warning restore 0169

		IntPtr id_cleanUpExtraEvents_II;
		/// <summary>
		/// Calls the Java method cleanUpExtraEvents with the two ints and returns its boolean
		/// result. No local references are created, so there is nothing to clean up.
		/// </summary>
		public unsafe bool CleanUpExtraEvents (int rowsThreshold, int numberOfRowsToCleanup)
		{
			// The descriptor "(II)Z" means two int parameters and a boolean return.
			if (id_cleanUpExtraEvents_II == IntPtr.Zero)
				id_cleanUpExtraEvents_II = JNIEnv.GetMethodID (class_ref, "cleanUpExtraEvents", "(II)Z");
			// Slot 0 holds rowsThreshold and slot 1 holds numberOfRowsToCleanup, matching the
			// order of the Java parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (rowsThreshold);
			__args [1] = new JValue (numberOfRowsToCleanup);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_cleanUpExtraEvents_II, __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of
		/// eventExistsByDeviceIdAndNormalizedEventName.
		/// </summary>
		static global::System.Delegate? cb_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetEventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_EventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_);
			return cb_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry. It converts both Java string arguments with DoNotTransfer and
		/// returns the managed implementation's boolean directly.
		/// </summary>
		static bool n_EventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_normalizedEventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			return __this.EventExistsByDeviceIdAndNormalizedEventName (deviceID, normalizedEventName);
		}
#pragma warning restore 0169

		IntPtr id_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method eventExistsByDeviceIdAndNormalizedEventName with two strings and
		/// returns its boolean result.
		/// </summary>
		public unsafe bool EventExistsByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName)
		{
			if (id_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "eventExistsByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two local string references are created here, and both are deleted after the call
			// below.
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_normalizedEventName);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_eventExistsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_, __args);
			// The deletions come after CallBooleanMethod because the Java method reads the strings
			// during the call. Deleting them earlier would pass invalid references.
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of
		/// eventExistsByDeviceIdAndNormalizedEventNameAndCount.
		/// </summary>
		static global::System.Delegate? cb_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static global::System.Delegate GetEventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_Z) n_EventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I);
			return cb_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Reverse-direction entry. It takes two Java strings plus an int count, converts the
		/// strings, and passes all three to the managed implementation.
		/// </summary>
		static bool n_EventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_normalizedEventName, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			return __this.EventExistsByDeviceIdAndNormalizedEventNameAndCount (deviceID, normalizedEventName, count);
		}
#pragma warning restore 0169

		IntPtr id_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Same pattern as EventExistsByDeviceIdAndNormalizedEventName, with a third int argument.
		/// The descriptor ends in "I)Z": an int last, returning a boolean.
		/// </summary>
		public unsafe bool EventExistsByDeviceIdAndNormalizedEventNameAndCount (string deviceID, string normalizedEventName, int count)
		{
			if (id_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "eventExistsByDeviceIdAndNormalizedEventNameAndCount", "(Ljava/lang/String;Ljava/lang/String;I)Z");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_normalizedEventName);
			// The int goes into the array as a value, so only the two string slots need their
			// references deleted afterwards.
			__args [2] = new JValue (count);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_eventExistsByDeviceIdAndNormalizedEventNameAndCount_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of insertEvent.
		/// </summary>
		static global::System.Delegate? cb_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetInsertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_J) n_InsertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry for insertEvent. It converts three Java strings and returns the
		/// managed long result unchanged.
		/// </summary>
		static long n_InsertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_eventName, IntPtr native_normalizedEventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var eventName = global::Android.Runtime.JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			return __this.InsertEvent (deviceID, eventName, normalizedEventName);
		}
#pragma warning restore 0169

		IntPtr id_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method insertEvent with three strings and returns its long result. The
		/// descriptor's trailing J denotes a Java long.
		/// </summary>
		public unsafe long InsertEvent (string deviceID, string eventName, string normalizedEventName)
		{
			if (id_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "insertEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)J");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_eventName);
			__args [2] = new JValue (native_normalizedEventName);
			// CallLongMethod is used because the Java method returns a long. The call method must
			// match the return type in the descriptor.
			long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_insertEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each of the three argument strings is a separate local reference, so each is
			// deleted.
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_eventName);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of readEventByDeviceIdAndNormalizedEventName.
		/// </summary>
		static global::System.Delegate? cb_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetReadEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReadEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_);
			return cb_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry that returns a single object rather than a primitive.
		/// </summary>
		static global::System.IntPtr n_ReadEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_normalizedEventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle turns the managed UserEventLog into a local reference for
			// the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadEventByDeviceIdAndNormalizedEventName (deviceID, normalizedEventName));
		}
#pragma warning restore 0169

		IntPtr id_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method readEventByDeviceIdAndNormalizedEventName and returns the
		/// resulting UserEventLog wrapper. The return type is declared nullable, unlike the
		/// list-returning methods.
		/// </summary>
		public unsafe global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog? ReadEventByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName)
		{
			if (id_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readEventByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_normalizedEventName);
			// GetObject with TransferLocalRef makes the returned wrapper own the call's result
			// reference, so only the two argument strings are deleted below.
			global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog? __ret = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of
		/// readEventCountByDeviceIdAndNormalizedEventName.
		/// </summary>
		static global::System.Delegate? cb_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetReadEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_ReadEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_);
			return cb_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry. It converts two Java strings and returns the managed int.
		/// </summary>
		static int n_ReadEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_normalizedEventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadEventCountByDeviceIdAndNormalizedEventName (deviceID, normalizedEventName);
		}
#pragma warning restore 0169

		IntPtr id_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method readEventCountByDeviceIdAndNormalizedEventName and returns the int
		/// it produces. The descriptor "(Ljava/lang/String;Ljava/lang/String;)I" means two strings
		/// returning an int.
		/// </summary>
		public unsafe int ReadEventCountByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName)
		{
			if (id_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readEventCountByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_normalizedEventName);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_readEventCountByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of
		/// updateEventByDeviceIdAndNormalizedEventName.
		/// </summary>
		static global::System.Delegate? cb_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetUpdateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpdateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse-direction entry. It converts two Java strings and returns the managed boolean.
		/// </summary>
		static bool n_UpdateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_normalizedEventName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			var normalizedEventName = global::Android.Runtime.JNIEnv.GetString (native_normalizedEventName, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpdateEventByDeviceIdAndNormalizedEventName (deviceID, normalizedEventName);
		}
#pragma warning restore 0169

		IntPtr id_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java method updateEventByDeviceIdAndNormalizedEventName with two strings and
		/// returns its boolean. The reference handling is the same as in the other two-string
		/// methods.
		/// </summary>
		public unsafe bool UpdateEventByDeviceIdAndNormalizedEventName (string deviceID, string normalizedEventName)
		{
			if (id_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateEventByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_normalizedEventName);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateEventByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_deviceID);
			JNIEnv.DeleteLocalRef (native_normalizedEventName);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of
		/// upsertEventsByDeviceIdAndNormalizedEventName. Its delegate type is the same one used for
		/// the two-string boolean methods, because a Set is also passed as an object reference.
		/// </summary>
		static global::System.Delegate? cb_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_;
#pragma warning disable 0169
		static global::System.Delegate GetUpsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_Handler ()
		{
			if (cb_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_ == null)
				cb_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_);
			return cb_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_;
		}

		/// <summary>
		/// Reverse-direction entry. It receives a device ID string and a java.util.Set of
		/// Kotlin.Pair.
		/// </summary>
		static bool n_UpsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceID, IntPtr native_setOfActualAndNormalizedEventNamePair)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Usereventlogs.IUserEventLogDAO> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var deviceID = global::Android.Runtime.JNIEnv.GetString (native_deviceID, JniHandleOwnership.DoNotTransfer)!;
			// JavaSet.FromJniHandle with DoNotTransfer wraps the caller's Set without taking its
			// reference, because that reference stays owned by the Java caller.
			global::System.Collections.Generic.ICollection<global::Kotlin.Pair> setOfActualAndNormalizedEventNamePair = global::Android.Runtime.JavaSet<global::Kotlin.Pair>.FromJniHandle (native_setOfActualAndNormalizedEventNamePair, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpsertEventsByDeviceIdAndNormalizedEventName (deviceID, setOfActualAndNormalizedEventNamePair);
		}
#pragma warning restore 0169

		IntPtr id_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_;
		/// <summary>
		/// Calls the Java method upsertEventsByDeviceIdAndNormalizedEventName with a device ID and
		/// a collection of Kotlin.Pair, after converting the collection to a java.util.Set.
		/// </summary>
		public unsafe bool UpsertEventsByDeviceIdAndNormalizedEventName (string deviceID, global::System.Collections.Generic.ICollection<global::Kotlin.Pair> setOfActualAndNormalizedEventNamePair)
		{
			if (id_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_ == IntPtr.Zero)
				id_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "upsertEventsByDeviceIdAndNormalizedEventName", "(Ljava/lang/String;Ljava/util/Set;)Z");
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			// ToLocalJniHandle produces a local reference to a Java Set for the managed
			// collection. This method owns that reference.
			IntPtr native_setOfActualAndNormalizedEventNamePair = global::Android.Runtime.JavaSet<global::Kotlin.Pair>.ToLocalJniHandle (setOfActualAndNormalizedEventNamePair);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_deviceID);
			__args [1] = new JValue (native_setOfActualAndNormalizedEventNamePair);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_upsertEventsByDeviceIdAndNormalizedEventName_Ljava_lang_String_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_deviceID);
			// The Set reference is deleted after the call, together with the string, because both
			// were created by this method for the call's duration.
			JNIEnv.DeleteLocalRef (native_setOfActualAndNormalizedEventNamePair);
			return __ret;
		}

		/// <summary>
		/// Shared peer-member information that ties the Java interface name to this invoker type.
		/// It supplies java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/usereventlogs/UserEventLogDAO", typeof (IUserEventLogDAOInvoker));

		/// <summary>
		/// The attributes hide this property from the debugger's variable view and from editor
		/// completion, since it exists for the runtime rather than for callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class reference from the constructor to the Java.Lang.Object base
		/// as its threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members as the threshold type, paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
