/*
 * Wraps a Java object that holds a trigger value and exposes its Java accessors to C# over JNI.
 * The constructors create the Java object and bind it to this managed peer. Every accessor then
 * calls the matching Java method nonvirtually through the shared _members table. It converts the
 * returned local reference into a .NET string, a Number, a list or a plain object wrapper. Any
 * choosing or cleaning of values happens in the called Java methods, not in this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp.Evaluation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/evaluation/TriggerValue", DoNotGenerateAcw=true)]
	public sealed class TriggerValue : global::Java.Lang.Object {





		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/constructor[@name='TriggerValue' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TriggerValue () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so the
			// constructor returns early instead of creating a second Java object for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Creation runs in three steps that must stay in this order. StartCreateInstance
			// obtains the Java object, and SetHandle binds it to this wrapper and takes over the
			// local reference. FinishCreateInstance then completes construction with the same
			// signature.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/constructor[@name='TriggerValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/util/List;)V", "")]
		public unsafe TriggerValue (global::Java.Lang.Object? value, global::System.Collections.Generic.IList<global::Java.Lang.Object>? listValue) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The .NET list is turned into a Java list whose local reference this constructor owns
			// and frees in the finally block.
			var native_listValue = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (listValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null value is passed to Java as a null reference (IntPtr.Zero), so Handle is
				// never read on null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (native_listValue);
				Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finish receives the same argument block as Start, so both steps see the same
				// value and list handles.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_listValue);
				// KeepAlive holds value and listValue reachable until the Java constructor has
				// returned, so the garbage collector cannot release their Java handles while Java
				// still reads them.
				GC.KeepAlive (value);
				GC.KeepAlive (listValue);
			}
		}

		/// <summary>
		/// Binds the JNI class path to this managed type; every constructor, accessor and
		/// class-handle lookup in this class uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/evaluation/TriggerValue", typeof (TriggerValue));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Wraps a Java TriggerValue that already exists, such as one returned from a Java call,
		/// without running either public constructor.
		/// </summary>
		internal TriggerValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='isList' and count(parameter)=0]"
		public unsafe bool IsList {
			[global::Android.Runtime.Register ("isList", "()Z", "")]
			get {
				const string __id = "isList.()Z";
			
				// A nonvirtual call targets exactly this class's Java method, and because the
				// class is sealed no override is bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='getValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result stays a plain Java.Lang.Object wrapper, and unlike StringValue or
				// NumberValue no conversion to a more specific type is done here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='listValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("listValue", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<object> ListValue ()
		{
			const string __id = "listValue.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned Java list in a JavaList and takes over its local
			// reference.
			return global::Android.Runtime.JavaList<object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='listValueWithCleanedStringIfPresent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("listValueWithCleanedStringIfPresent", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<object> ListValueWithCleanedStringIfPresent ()
		{
			const string __id = "listValueWithCleanedStringIfPresent.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Uses the same conversion as ListValue; only the Java method called differs, and any
			// string cleaning happens there.
			return global::Android.Runtime.JavaList<object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='numberValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("numberValue", "()Ljava/lang/Number;", "")]
		public unsafe global::Java.Lang.Number? NumberValue ()
		{
			const string __id = "numberValue.()Ljava/lang/Number;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The result is declared nullable, unlike Value, so callers should check for null
			// before use.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='stringValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "")]
		public unsafe string? StringValue ()
		{
			const string __id = "stringValue.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string and, because of
			// TransferLocalRef, releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.evaluation']/class[@name='TriggerValue']/method[@name='stringValueCleaned' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stringValueCleaned", "()Ljava/lang/String;", "")]
		public unsafe string? StringValueCleaned ()
		{
			const string __id = "stringValueCleaned.()Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Has the same call shape as StringValue; only the Java method, and so any cleaning it
			// applies, differs.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
