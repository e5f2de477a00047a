/*
 * Exposes a Java class to C# that is built from two SharedPreferences objects, a Class object and
 * a Kotlin one-argument function, and whose Migrate method takes no arguments. The constructor
 * hands all four objects to Java through JNI, so Migrate works only with what was supplied there.
 * The Java class is generic in T but this C# view is not, so the type reaches Java only as the
 * Class argument.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evvador.Android.Sdk.Inapp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='SharedPreferencesMigration']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/SharedPreferencesMigration", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class SharedPreferencesMigration : global::Java.Lang.Object {
		// JNI class handle taken from the _members cache.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

		// Wraps an existing Java object; no Java constructor runs.
		internal SharedPreferencesMigration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='SharedPreferencesMigration']/constructor[@name='SharedPreferencesMigration' and count(parameter)=4 and parameter[1][@type='android.content.SharedPreferences'] and parameter[2][@type='android.content.SharedPreferences?'] and parameter[3][@type='java.lang.Class'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/SharedPreferences;Landroid/content/SharedPreferences;Ljava/lang/Class;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe SharedPreferencesMigration (global::Android.Content.ISharedPreferences oldSharedPreferences, global::Android.Content.ISharedPreferences? newSharedPreferences, global::Java.Lang.Class? valueType, global::Kotlin.Jvm.Functions.IFunction1? condition) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Each of the four objects is passed as a handle, and a null one reaches Java as null,
			// including oldSharedPreferences despite its non-nullable C# type.
			const string __id = "(Landroid/content/SharedPreferences;Landroid/content/SharedPreferences;Ljava/lang/Class;Lkotlin/jvm/functions/Function1;)V";
			try {
				// Skips creation when a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __ps = stackalloc JniArgumentValue [4];
				__ps [0] = new JniArgumentValue ((oldSharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oldSharedPreferences).Handle);
				__ps [1] = new JniArgumentValue ((newSharedPreferences == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newSharedPreferences).Handle);
				__ps [2] = new JniArgumentValue ((valueType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueType).Handle);
				// A C# IFunction1 implementation is passed through its Java peer's handle.
				__ps [3] = new JniArgumentValue ((condition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) condition).Handle);
				// Start creates the Java instance, SetHandle takes over its local reference, and
				// Finish completes the constructor call with the same arguments.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __ps);
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __ps);
			} finally {
				// Keeps all four wrappers alive while only their raw handles sit in __ps.
				global::System.GC.KeepAlive (oldSharedPreferences);
				global::System.GC.KeepAlive (newSharedPreferences);
				global::System.GC.KeepAlive (valueType);
				global::System.GC.KeepAlive (condition);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='SharedPreferencesMigration']/method[@name='migrate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("migrate", "()V", "")]
		public unsafe void Migrate ()
		{
			const string __id = "migrate.()V";
			// Calls this class's Java migrate directly, with no arguments and no return value, so
			// its inputs are the objects given to the constructor.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Caches the class and member IDs, keyed by the Java class name and this managed type.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/SharedPreferencesMigration", typeof (SharedPreferencesMigration));
	}
}
