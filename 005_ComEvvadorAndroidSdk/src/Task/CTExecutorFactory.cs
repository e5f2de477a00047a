using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Task {

	/// <summary>
	/// <para>Factory that returns the {@code CTExecutors} instance.</para>
	/// </summary>
	/// <remarks>
	/// <para>Factory that returns the {@code CTExecutors} instance.</para>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute("com/evvador/android/sdk/task/CTExecutorFactory", DoNotGenerateAcw=true)]
	public sealed class CTExecutorFactory : global::Java.Lang.Object {

		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[Register ("INSTANCE")]
		public static global::Com.Evvador.Android.Sdk.Task.CTExecutorFactory Instance {
			get {
				// This reads the Java static field on every access, so no managed copy of the
				// singleton is cached here.
				var __v = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evvador/android/sdk/task/CTExecutorFactory;");
				// GetObject takes ownership of the field's local reference while producing the
				// managed wrapper.
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.CTExecutorFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This returns the shared member cache that is keyed by the Java class name.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference and is used when the runtime surfaces
		/// the INSTANCE object.
		/// </summary>
		internal CTExecutorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		#region Call executorResourceDownloader - ExecutorResourceDownloader()
		/// <summary>
		/// <para>Provides an instance of {@code CTExecutors} that is configured for Resource Download operations..</para>
		/// </summary>
		/// <remarks>
		/// <para>Provides an instance of {@code CTExecutors} that is configured for Resource Download operations..</para>
		/// </remarks>
		/// <jni-signature>()Lcom/evvador/android/sdk/task/CTExecutors;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.task']/class[@name='CTExecutorFactory']/method[@name='executorResourceDownloader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executorResourceDownloader", "()Lcom/evvador/android/sdk/task/CTExecutors;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.Task.CTExecutors? ExecutorResourceDownloader ()
		{
			const string __id = "executorResourceDownloader.()Lcom/evvador/android/sdk/task/CTExecutors;";
			// This static call passes no arguments, so null is given for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The return type is nullable because a null Java result passes straight through as
			// null.
			return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.CTExecutors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		#endregion

		#region Call executorResourceDownloader - ExecutorResourceDownloader(Integer)
		/// <summary>
		/// <para>Provides an instance of {@code CTExecutors} that is configured for Resource Download operations.</para>
		/// </summary>
		/// <param name="ioPoolSize">the number of io thread for resource downloading</param>
		/// <remarks>
		/// <para>Provides an instance of {@code CTExecutors} that is configured for Resource Download operations.</para>
		/// </remarks>
		/// <jni-signature>(I)Lcom/evvador/android/sdk/task/CTExecutors;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.task']/class[@name='CTExecutorFactory']/method[@name='executorResourceDownloader' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("executorResourceDownloader", "(I)Lcom/evvador/android/sdk/task/CTExecutors;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.Task.CTExecutors? ExecutorResourceDownloader (int ioPoolSize)
		{
			const string __id = "executorResourceDownloader.(I)Lcom/evvador/android/sdk/task/CTExecutors;";
			var __args = stackalloc JniArgumentValue [1];
			// ioPoolSize is passed unchanged, and no range check happens on the managed side.
			__args [0] = new JniArgumentValue (ioPoolSize);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.CTExecutors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		#endregion

		#region Call executors - Executors(EvvaDorInstanceConfig)
		/// <summary>
		/// <para>Provides an instance of {@code CTExecutors} that is configured according to the {@code EvvaDorInstanceConfig}.</para>
		/// </summary>
		/// <param name="config">the {@code EvvaDorInstanceConfig} object</param>
		/// <remarks>
		/// <para>Provides an instance of {@code CTExecutors} that is configured according to the {@code EvvaDorInstanceConfig}.</para>
		/// </remarks>
		/// <jni-signature>(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Lcom/evvador/android/sdk/task/CTExecutors;</jni-signature>

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.task']/class[@name='CTExecutorFactory']/method[@name='executors' and count(parameter)=1 and parameter[1][@type='com.evvador.android.sdk.EvvaDorInstanceConfig']]"
		[global::Android.Runtime.Register ("executors", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Lcom/evvador/android/sdk/task/CTExecutors;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.Task.CTExecutors? Executors (global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig config)
		{
			const string __id = "executors.(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;)Lcom/evvador/android/sdk/task/CTExecutors;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a null Java reference rather than being rejected here.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Task.CTExecutors> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps config reachable until the Java call returns, so its handle cannot be
				// collected while the call is still using it.
				global::System.GC.KeepAlive (config);
			}
		}
		#endregion

		#region Call removeExecutor - RemoveExecutor(String)
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.task']/class[@name='CTExecutorFactory']/method[@name='removeExecutor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeExecutor", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RemoveExecutor (string? accountId)
		{
			const string __id = "removeExecutor.(Ljava/lang/String;)Z";
			// The account id becomes a local reference owned by this method. The finally block
			// always deletes it, whether the call returns or throws.
			IntPtr native_accountId = JNIEnv.NewString (accountId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accountId);
				// The boolean comes straight from the Java method, and its meaning is defined on
				// the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_accountId);
			}
		}
		#endregion

		/// <summary>
		/// The JNI class name must match the Register attribute, because all static field and
		/// method lookups resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/task/CTExecutorFactory", typeof (CTExecutorFactory));
	}
}
