using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Usereventlogs {

	/// <summary>
	/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
	/// </summary>
	/// <remarks>
	/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
	/// </remarks>
	/// <jni-signature>(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)V</jni-signature>
	[global::Android.Runtime.RegisterAttribute("com/evvador/android/sdk/usereventlogs/UserEventLog", DoNotGenerateAcw=true)]
	public sealed class UserEventLog : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>Creates a new user event log with the specified parameters.</para>
		/// </summary>
		/// <param name="eventName">the name of the event</param>
		/// <param name="normalizedEventName">the normalized name of the event</param>
		/// <param name="firstTs">the timestamp of the first occurrence of the event</param>
		/// <param name="lastTs">the timestamp of the last occurrence of the event</param>
		/// <param name="countOfEvents">the number of times the event occurred</param>
		/// <param name="deviceID">the ID of the device that logged the event</param>
		/// <remarks>
		/// <para>Creates a new user event log with the specified parameters.</para>
		/// </remarks>
		/// <jni-signature>(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)V</jni-signature>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)V", "")]
		public unsafe UserEventLog (string? eventName, string? normalizedEventName, long firstTs, long lastTs, int countOfEvents, string? deviceID)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so no second
			// Java instance is created here.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that this constructor owns and must free;
			// the finally block below does that.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			try {
				// The slots must follow the JNI signature order exactly (String, String, long,
				// long, int, String); swapping firstTs and lastTs would still compile and pass the
				// wrong values.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_normalizedEventName);
				__args [2] = new JniArgumentValue (firstTs);
				__args [3] = new JniArgumentValue (lastTs);
				__args [4] = new JniArgumentValue (countOfEvents);
				__args [5] = new JniArgumentValue (native_deviceID);
				// The signature string must match the Register attribute above, or the Java
				// constructor lookup fails at runtime.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance so that the Java constructor
				// runs against a peer already tied to this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This step runs the Java constructor with the same arguments that were used to
				// allocate the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)V", this, __args);
			} finally {
				// These are freed in finally so the local references are released even when the
				// Java constructor throws.
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_normalizedEventName);
				JNIEnv.DeleteLocalRef (native_deviceID);
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()I</jni-signature>
		public unsafe int CountOfEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getCountOfEvents' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCountOfEvents", "()I", "")]
			get {
				// A nonvirtual call is enough because the class is sealed and no override can
				// exist.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCountOfEvents.()I", this, null);
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>
		public unsafe string DeviceID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getDeviceID' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceID", "()Ljava/lang/String;", "")]
			get {
				// TransferLocalRef hands the returned local reference to GetString, which frees it
				// after copying the text. The ! only silences the nullable warning and checks
				// nothing at runtime.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDeviceID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>
		public unsafe string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getEventName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()J</jni-signature>
		public unsafe long FirstTs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getFirstTs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFirstTs", "()J", "")]
			get {
				// This is a raw Java long. No unit or epoch conversion happens on the managed
				// side.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getFirstTs.()J", this, null);
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()J</jni-signature>
		public unsafe long LastTs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getLastTs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLastTs", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method ("getLastTs.()J", this, null);
			}
		}

		/// <summary>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </summary>
		/// <remarks>
		/// <para>This data class represent a user event log along with the count of this event occurred in particular time window.</para>
		/// </remarks>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>
		public unsafe string NormalizedEventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='getNormalizedEventName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNormalizedEventName", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNormalizedEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute on the class, because every
		/// member lookup above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/usereventlogs/UserEventLog", typeof (UserEventLog));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This returns the shared per-class member cache rather than a per-instance one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the JNI class handle used to decide when a call must go through the Java
			// type rather than a managed override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference without creating a new Java object,
		/// and it is used when the runtime surfaces a Java instance to managed code.
		/// </summary>
		internal UserEventLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		#region Call component1 - Component1
		/// <summary>
		/// <para>component1</para>
		/// </summary>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// The component methods return the constructor values by position. Here component1 is
			// the first argument (eventName), and the string's local reference is freed after
			// conversion.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		#endregion

		#region Call component2 - Component2
		/// <summary>
		/// <para>component2</para>
		/// </summary>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// This returns the second constructor value (normalizedEventName).
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		#endregion

		#region Call component3 - Component3
		/// <summary>
		/// <para>component3</para>
		/// </summary>
		/// <jni-signature>()J</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()J", "")]
		public unsafe long Component3 ()
		{
			// This returns the third constructor value (firstTs), as a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component3.()J", this, null);
		}

		#endregion

		#region Call component4 - Component4
		/// <summary>
		/// <para>component4</para>
		/// </summary>
		/// <jni-signature>()J</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()J", "")]
		public unsafe long Component4 ()
		{
			// This returns the fourth constructor value (lastTs), as a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method ("component4.()J", this, null);
		}

		#endregion

		#region Call component5 - Component5
		/// <summary>
		/// <para>component5</para>
		/// </summary>
		/// <jni-signature>()I</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()I", "")]
		public unsafe int Component5 ()
		{
			// This returns the fifth constructor value (countOfEvents), as an int.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component5.()I", this, null);
		}

		#endregion

		#region Call component6 - Component6
		/// <summary>
		/// <para>component6</para>
		/// </summary>
		/// <jni-signature>()Ljava/lang/String;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			// This returns the sixth constructor value (deviceID).
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component6.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		#endregion

		#region Call copy - Copy(String,String,Long,Long,Integer,String)
		/// <summary>
		/// <para>copy</para>
		/// </summary>
		/// <param name="eventName">the name of the event</param>
		/// <param name="normalizedEventName">the normalized name of the event</param>
		/// <param name="firstTs">the timestamp of the first occurrence of the event</param>
		/// <param name="lastTs">the timestamp of the last occurrence of the event</param>
		/// <param name="countOfEvents">the number of times the event occurred</param>
		/// <param name="deviceID">the ID of the device that logged the event</param>
		/// <jni-signature>(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.usereventlogs']/class[@name='UserEventLog']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;", "")]
		public unsafe Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog Copy (string? eventName, string? normalizedEventName, long firstTs, long lastTs, int countOfEvents, string? deviceID)
		{
			// All six values are always sent, so a field the caller wants unchanged must be passed
			// back explicitly, for example from the matching property.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_normalizedEventName = JNIEnv.NewString (normalizedEventName);
			IntPtr native_deviceID = JNIEnv.NewString (deviceID);
			try {
				// The slot order must follow the copy signature, which mirrors the constructor's.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_eventName);
				__args [1] = new JniArgumentValue (native_normalizedEventName);
				__args [2] = new JniArgumentValue (firstTs);
				__args [3] = new JniArgumentValue (lastTs);
				__args [4] = new JniArgumentValue (countOfEvents);
				__args [5] = new JniArgumentValue (native_deviceID);
				// A new Java object is returned, and this instance is not modified by the call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/String;Ljava/lang/String;JJILjava/lang/String;)Lcom/evvador/android/sdk/usereventlogs/UserEventLog;", this, __args);
				// GetObject takes over the returned local reference and wraps it in a managed
				// peer.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Usereventlogs.UserEventLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Freed in finally so the argument strings do not leak when copy throws.
				JNIEnv.DeleteLocalRef (native_eventName);
				JNIEnv.DeleteLocalRef (native_normalizedEventName);
				JNIEnv.DeleteLocalRef (native_deviceID);
			}
		}

		#endregion

	}
}
