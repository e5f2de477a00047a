/*
 * Lets managed code call a Java object that implements the Java Tracer interface as an ITracer,
 * and lets Java calls to trace reach a managed ITracer. The constructor checks that the handle's
 * object implements the interface. It then keeps a global reference to that object's concrete
 * class in class_ref. Trace looks up the trace method ID against class_ref once and reuses it, and
 * Dispose releases the reference. In the other direction, the handler getter builds and caches a
 * delegate to n_Trace, which turns raw JNI handles back into managed objects and forwards the
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics {

	[global::Android.Runtime.Register ("io/veltezo/sdk/core/analytics/Tracer", DoNotGenerateAcw=true)]
	internal class ITracerInvoker : global::Java.Lang.Object, ITracer {
		/// <summary>
		/// JNI peer data for the Java interface type; it backs JniPeerMembers and ThresholdType,
		/// and java_class_ref reads the interface's class handle from it for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/veltezo/sdk/core/analytics/Tracer", typeof (ITracerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, not to the interface. It is created
		/// in the constructor, deleted and zeroed in Dispose, and used both as ThresholdClass and
		/// for the method-ID lookup in Trace.
		/// </summary>
		IntPtr class_ref;

		public static new ITracer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITracer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java Tracer interface before
			// the base constructor takes it over; the message names the object's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.veltezo.sdk.core.analytics.Tracer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below let Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITracerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference lasts only for the current JNI frame, so it is promoted to a
			// global one for later calls and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_trace_Lio_veltezo_sdk_core_analytics_Trace_;
#pragma warning disable 0169
		static Delegate GetTrace_Lio_veltezo_sdk_core_analytics_Trace_Handler ()
		{
			// The delegate is created on first request and kept in a static field, so the same
			// instance stays reachable for as long as native code may call through it.
			if (cb_trace_Lio_veltezo_sdk_core_analytics_Trace_ == null)
				cb_trace_Lio_veltezo_sdk_core_analytics_Trace_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Trace_Lio_veltezo_sdk_core_analytics_Trace_);
			return cb_trace_Lio_veltezo_sdk_core_analytics_Trace_;
		}

		static void n_Trace_Lio_veltezo_sdk_core_analytics_Trace_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trace)
		{
			// Both handles are borrowed from the Java caller (DoNotTransfer), so this method
			// releases neither of them.
			global::IO.Veltezo.Sdk.Core.Analytics.ITracer __this = global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.ITracer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Veltezo.Sdk.Core.Analytics.Trace? trace = global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Analytics.Trace> (native_trace, JniHandleOwnership.DoNotTransfer);
			__this.Trace (trace!);
		}
#pragma warning restore 0169

		IntPtr id_trace_Lio_veltezo_sdk_core_analytics_Trace_;
		public unsafe void Trace (global::IO.Veltezo.Sdk.Core.Analytics.Trace? trace)
		{
			// The method ID is resolved lazily against class_ref and cached per instance, so this
			// depends on class_ref, which Dispose clears to zero.
			if (id_trace_Lio_veltezo_sdk_core_analytics_Trace_ == IntPtr.Zero)
				id_trace_Lio_veltezo_sdk_core_analytics_Trace_ = JNIEnv.GetMethodID (class_ref, "trace", "(Lio/veltezo/sdk/core/analytics/Trace;)V");
			JValue* __args = stackalloc JValue [1];
			// A null trace is passed to Java as a zero handle, that is, a Java null.
			__args [0] = new JValue (trace == null ? IntPtr.Zero : ((global::Java.Lang.Object) trace).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trace_Lio_veltezo_sdk_core_analytics_Trace_, __args);
		}

	}
}
