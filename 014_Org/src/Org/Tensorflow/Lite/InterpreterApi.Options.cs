/*
 * Wraps the Java options object that configures a TensorFlow Lite interpreter: cancellation,
 * thread count, runtime source and NNAPI use. Managed calls go out to Java through the shared
 * _members table, keyed by name-plus-signature strings, and each setter returns the wrapped Java
 * result so calls can chain. Calls come in through the n_ methods. When Java invokes one of these
 * methods on an object whose managed type overrides it, the Register attribute names a
 * Get...Handler whose cached delegate finds the managed peer and runs the override. The nested
 * TfLiteRuntime wrapper supplies the values that SetRuntime accepts and Runtime returns.
 */
using System;

namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>An options class for controlling runtime interpreter behavior.</para>
	/// </summary>
	[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterApi$Options", DoNotGenerateAcw=true)]
	public class InterpreterApiOptions : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for InterpreterApi$Options; the $ marks the nested Java class, and every
		/// key below is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/tensorflow/lite/InterpreterApi$Options", typeof (InterpreterApiOptions));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Tells the base class which Java class matches this managed type, so it can tell a
			// managed subclass apart from this exact type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java options object, for subclasses and for the runtime; transfer
		/// decides who owns the reference.
		/// </summary>
		protected InterpreterApiOptions (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing a zero handle to the base creates nothing, so the body builds the Java object
		/// itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InterpreterApiOptions ()
			: base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, as when Java constructs a
			// subclass and asks for its managed peer, so a second object must not be made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creation has two steps: StartCreateInstance yields a Java object for this runtime
			// type, SetHandle binds it to this wrapper, and only then does FinishCreateInstance
			// run the Java constructor, so a callback during construction already finds the peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds a new Java options object from another one; a null other reaches the Java
		/// constructor as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/tensorflow/lite/InterpreterApi$Options;)V", "")]
		public unsafe InterpreterApiOptions (global::Org.Tensorflow.Lite.InterpreterApiOptions other)
			: base (
				global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/tensorflow/lite/InterpreterApi$Options;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((other == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps other reachable until the Java constructor returns, so a collection cannot
				// release its handle during the call.
				global::System.GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Stays null until Java first needs the isCancellable callback, then holds one marshaling
		/// delegate that every later registration reuses.
		/// </summary>
		static Delegate? cb_isCancellable;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute on IsCancellable; no
		/// code here calls it, which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetIsCancellableHandler ()
		{
			if (cb_isCancellable is null)
				cb_isCancellable = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCancellable));
			return cb_isCancellable;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the Java this without taking over the
		/// borrowed reference, then reads the property, which a subclass may override.
		/// </summary>
		static bool n_IsCancellable (nint jnienv, nint native__this)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancellable;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns whether cancellation is allowed.</para>
		/// </summary>
		public virtual unsafe bool IsCancellable {
			[global::Android.Runtime.Register ("isCancellable", "()Z", "GetIsCancellableHandler")]
			get {
				const string __id = "isCancellable.()Z";
				try {
					// Reads the flag from the Java object on every access; this wrapper stores no
					// copy.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy callback cache as cb_isCancellable, for getNumThreads.
		/// </summary>
		static Delegate? cb_getNumThreads;
#pragma warning disable 0169
		static Delegate GetGetNumThreadsHandler ()
		{
			if (cb_getNumThreads is null)
				cb_getNumThreads = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNumThreads));
			return cb_getNumThreads;
		}

		static int n_GetNumThreads (nint jnienv, nint native__this)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property so an override's value reaches the Java caller.
			return __this.NumThreads;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the number of threads to be used by TFLite ops.</para>
		/// </summary>
		public virtual unsafe int NumThreads {
			[global::Android.Runtime.Register ("getNumThreads", "()I", "GetGetNumThreadsHandler")]
			get {
				const string __id = "getNumThreads.()I";
				try {
					// The count comes straight from Java's getNumThreads, with no managed default
					// or range check.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the getRuntime callback, created on first request.
		/// </summary>
		static Delegate? cb_getRuntime;
#pragma warning disable 0169
		static Delegate GetGetRuntimeHandler ()
		{
			if (cb_getRuntime is null)
				cb_getRuntime = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRuntime));
			return cb_getRuntime;
		}

		static nint n_GetRuntime (nint jnienv, nint native__this)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the returned enum wrapper into a new local reference for Java to receive; a
			// null Runtime becomes a Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Runtime);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the <see cref="T:Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime" /> behavior set.</para>
		/// </summary>
		public virtual unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? Runtime {
			[global::Android.Runtime.Register ("getRuntime", "()Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;", "GetGetRuntimeHandler")]
			get {
				const string __id = "getRuntime.()Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java enum constant; the result is nullable because the Java getter
					// can return null.
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUseNNAPI callback, created the first time Java needs it.
		/// </summary>
		static Delegate? cb_getUseNNAPI;
#pragma warning disable 0169
		static Delegate GetGetUseNNAPIHandler ()
		{
			if (cb_getUseNNAPI is null)
				cb_getUseNNAPI = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetUseNNAPI));
			return cb_getUseNNAPI;
		}

		static bool n_GetUseNNAPI (nint jnienv, nint native__this)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed property, including any subclass override, and hands the bool back
			// to Java.
			return __this.UseNNAPI;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns whether NN API should be used.</para>
		/// <para><c>true</c> if the user wants to run NN API where possible; <c>false</c> otherwise.</para>
		/// </summary>
		public virtual unsafe bool UseNNAPI {
			[global::Android.Runtime.Register ("getUseNNAPI", "()Z", "GetGetUseNNAPIHandler")]
			get {
				const string __id = "getUseNNAPI.()Z";
				try {
					// The flag is read from the Java object each time; this wrapper keeps no state
					// of its own.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setCancellable callback; the _Z suffix follows the JNI code for
		/// its boolean parameter.
		/// </summary>
		static Delegate? cb_setCancellable_Z;
#pragma warning disable 0169
		static Delegate GetSetCancellable_ZHandler ()
		{
			if (cb_setCancellable_Z is null)
				cb_setCancellable_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetCancellable_Z));
			return cb_setCancellable_Z;
		}

		static nint n_SetCancellable_Z (nint jnienv, nint native__this, bool allow)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java receives whatever options object the managed override returns, as a fresh local
			// reference; an override returning null gives Java a null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCancellable (allow));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Advanced: Set if the interpreter is able to be cancelled.</para>
		/// <para>Returns this options object.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setCancellable", "(Z)Lorg/tensorflow/lite/InterpreterApi$Options;", "GetSetCancellable_ZHandler")]
		public virtual unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions? SetCancellable (bool allow)
		{
			const string __id = "setCancellable.(Z)Lorg/tensorflow/lite/InterpreterApi$Options;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (allow);
				// The setting lives only in the Java object; this method returns the wrapped
				// result of the Java call and changes nothing on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setNumThreads callback; the _I suffix follows the JNI code for
		/// its int parameter.
		/// </summary>
		static Delegate? cb_setNumThreads_I;
#pragma warning disable 0169
		static Delegate GetSetNumThreads_IHandler ()
		{
			if (cb_setNumThreads_I is null)
				cb_setNumThreads_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetNumThreads_I));
			return cb_setNumThreads_I;
		}

		static nint n_SetNumThreads_I (nint jnienv, nint native__this, int numThreads)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's int unchanged to the managed method and converts the returned
			// options object into a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetNumThreads (numThreads));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the number of threads to be used for ops that support multi -threading.</para>
		/// <para>Returns this options object.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setNumThreads", "(I)Lorg/tensorflow/lite/InterpreterApi$Options;", "GetSetNumThreads_IHandler")]
		public virtual unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions? SetNumThreads (int numThreads)
		{
			const string __id = "setNumThreads.(I)Lorg/tensorflow/lite/InterpreterApi$Options;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// numThreads goes to Java with no managed range check, so any validation happens
				// in the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue (numThreads);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setRuntime callback; the long name spells out the JNI parameter
		/// type so overloads would not collide.
		/// </summary>
		static Delegate? cb_setRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_;
#pragma warning disable 0169
		static Delegate GetSetRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_Handler ()
		{
			if (cb_setRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_ is null)
				cb_setRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_));
			return cb_setRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_;
		}

		static nint n_SetRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_ (nint jnienv, nint native__this, nint native_runtime)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java argument without taking it over, because the reference belongs to the
			// Java caller.
			global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? runtime = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (native_runtime, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetRuntime (runtime));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Experimental, <see cref="T:Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime" /> to specify TFLite runtime to use.</para>
		/// <para>Returns this options object.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setRuntime", "(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Lorg/tensorflow/lite/InterpreterApi$Options;", "GetSetRuntime_Lorg_tensorflow_lite_InterpreterApi_Options_TfLiteRuntime_Handler")]
		public virtual unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions? SetRuntime (global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? runtime)
		{
			const string __id = "setRuntime.(Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;)Lorg/tensorflow/lite/InterpreterApi$Options;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null runtime reaches Java as null, not as an error raised here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((runtime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) runtime).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the runtime wrapper alive until Java returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (runtime);
			}
		}

		/// <summary>
		/// Cached delegate for the setUseNNAPI callback, built on first request.
		/// </summary>
		static Delegate? cb_setUseNNAPI_Z;
#pragma warning disable 0169
		static Delegate GetSetUseNNAPI_ZHandler ()
		{
			if (cb_setUseNNAPI_Z is null)
				cb_setUseNNAPI_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_SetUseNNAPI_Z));
			return cb_setUseNNAPI_Z;
		}

		static nint n_SetUseNNAPI_Z (nint jnienv, nint native__this, bool useNNAPI)
		{
			global::Org.Tensorflow.Lite.InterpreterApiOptions __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's flag to the managed method, which a subclass may override, and returns
			// its result as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetUseNNAPI (useNNAPI));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets whether to use NN API (if available) for op execution.</para>
		/// <para>If <c>useNNAPI</c> is true, the TFLite <c>Interpreter</c> will try to use NN API for hardware acceleration when executing select ops in a model.</para>
		/// <para>Returns this options object.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setUseNNAPI", "(Z)Lorg/tensorflow/lite/InterpreterApi$Options;", "GetSetUseNNAPI_ZHandler")]
		public virtual unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions? SetUseNNAPI (bool useNNAPI)
		{
			const string __id = "setUseNNAPI.(Z)Lorg/tensorflow/lite/InterpreterApi$Options;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is marshaled as a JNI boolean; the Java method alone decides what to do
				// when NNAPI is not available.
				__args [0] = new global::Java.Interop.JniArgumentValue (useNNAPI);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Java enum that chooses where the TensorFlow Lite runtime is loaded from; this
		/// wrapper exposes three constants and, like DataType, only wraps existing Java references.
		/// </summary>
		[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime", DoNotGenerateAcw=true)]
		public sealed class TfLiteRuntime : global::Java.Lang.Enum {
			/// <summary>
			/// Own lookup table for the doubly nested Java enum, separate from the outer options
			/// table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime", typeof (TfLiteRuntime));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates these wrappers, around constants that Java already holds.
			/// </summary>
			internal TfLiteRuntime (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;", "")]
			public static unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? ValueOf (string name)
			{
				// The Java name string is a local reference, freed in the finally block even when
				// valueOf throws for an unknown name.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;", __args);
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;", "")]
			public static unsafe global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime[] Values ()
			{
				// Copies Java's new values() array into managed wrappers and releases the Java
				// array reference.
				return (global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime));
			}

			[global::Android.Runtime.Register ("FROM_APPLICATION_ONLY")]
			public static global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? FromApplicationOnly {
				// Reads the static field afresh on each access; the key's field name must match
				// the Java constant.
				get {
					const string __id = "FROM_APPLICATION_ONLY.Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("FROM_SYSTEM_ONLY")]
			public static global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? FromSystemOnly {
				// Same static-field read as FromApplicationOnly, for FROM_SYSTEM_ONLY.
				get {
					const string __id = "FROM_SYSTEM_ONLY.Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PREFER_SYSTEM_OVER_APPLICATION")]
			public static global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime? PreferSystemOverApplication {
				// Same static-field read, for PREFER_SYSTEM_OVER_APPLICATION; nothing is cached
				// between accesses.
				get {
					const string __id = "PREFER_SYSTEM_OVER_APPLICATION.Lorg/tensorflow/lite/InterpreterApi$Options$TfLiteRuntime;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.InterpreterApiOptions.TfLiteRuntime> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}

	}
}
