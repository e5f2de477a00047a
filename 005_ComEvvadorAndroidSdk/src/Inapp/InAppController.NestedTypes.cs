/*
 * Managed peers for three Java classes nested in the in-app controller: a Kotlin companion object,
 * a three-valued enum of in-app states, and a when-mapping helper. Each type keeps one static
 * JniPeerMembers table built from its JNI class name. Every member finds its Java counterpart
 * through that table by a "name.signature" key, so these strings must match the Java side
 * character for character. The enum constants, its entries and its values are read from Java on
 * each access rather than cached in managed fields. The internal handle constructors let the
 * runtime wrap Java objects it already holds.
 */
using System;

namespace Com.Evvador.Android.Sdk.Inapp {
	public sealed partial class InAppController {

		/// <summary>
		/// The registered name is the JVM binary name, with "$" marking the nested class;
		/// DoNotGenerateAcw means no Java callable wrapper is generated, so this type only wraps an
		/// existing Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppController$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for every JNI call this type makes, created once per type and shared by
			/// the class, field and method lookups below.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evvador/android/sdk/inapp/InAppController$Companion", typeof (Companion));

			/// <summary>
			/// Raw JNI handle of the Java class, resolved through the table; ThresholdClass returns
			/// it.
			/// </summary>
			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points the binding base class at this type's own table, so inherited calls resolve
			/// against this Java class and not a base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base class which Java class and managed
			/// type this wrapper stands for when it dispatches calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass => class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; transfer says whether this
			/// wrapper takes over the given reference or leaves it alone.
			/// </summary>
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController.Companion']/constructor[@name='InAppController.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor: one DefaultConstructorMarker argument and
				// a void return.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// A nonzero handle means a Java object is already bound to this wrapper, so
				// creating a second Java instance here would orphan it.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					// One argument slot; a null marker is sent to Java as a null reference.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// StartCreateInstance and FinishCreateInstance together create and construct
					// the Java object, with SetHandle between them binding its local reference to
					// this wrapper and taking ownership of it; the three steps must stay in this
					// order.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the marker's wrapper reachable until the JNI call has returned, so its
					// handle cannot be released while Java reads it.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}

		/// <summary>
		/// Wraps a Java enum; its constants are fetched as static fields, and values and entries
		/// through static Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppController$InAppState", DoNotGenerateAcw = true)]
		public sealed class InAppState : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("DISCARDED")]
			public static global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState? Discarded {
				get {
					// Field key in the form "name.type descriptor", where the descriptor is this
					// enum's own class.
					const string __id = "DISCARDED.Lcom/evvador/android/sdk/inapp/InAppController$InAppState;";

					// Each access reads the static field from Java again; GetObject takes
					// ownership of the returned local reference.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESUMED")]
			public static global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState? Resumed {
				get {
					const string __id = "RESUMED.Lcom/evvador/android/sdk/inapp/InAppController$InAppState;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SUSPENDED")]
			public static global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState? Suspended {
				get {
					const string __id = "SUSPENDED.Lcom/evvador/android/sdk/inapp/InAppController$InAppState;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field initializers run before any static member is first used, so the
			/// properties above can use this table even though it is declared below them.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evvador/android/sdk/inapp/InAppController$InAppState", typeof (InAppState));

			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass => class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			internal InAppState (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Kotlin's EnumEntries view of all constants, fetched from Java through a static
			/// getter on each access.
			/// </summary>
			public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController.InAppState']/method[@name='getEntries' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";

					// A null argument pointer, because the getter takes no parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController.InAppState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppController$InAppState;", "")]
			public static unsafe global::Java.Lang.Enum? ValueOf (string? value)
			{
				// The binding exposes the result as the Enum type, so callers must cast to
				// InAppState; a name that matches no constant makes Java throw.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/InAppController$InAppState;";
				// The Java string is a local reference; the finally block deletes it even when
				// valueOf throws.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='InAppController.InAppState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/evvador/android/sdk/inapp/InAppController$InAppState;", "")]
			public static unsafe global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState[]? Values ()
			{
				const string __id = "values.()[Lcom/evvador/android/sdk/inapp/InAppController$InAppState;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the returned Java array into a managed InAppState array and
				// releases the array's local reference; element order is whatever Java's values()
				// returns.
				return (global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evvador.Android.Sdk.Inapp.InAppController.InAppState));
			}
		}

		/// <summary>
		/// Exposes no members of its own beyond the peer plumbing, and its one constructor only
		/// wraps an existing Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/InAppController$WhenMappings", DoNotGenerateAcw = true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evvador/android/sdk/inapp/InAppController$WhenMappings", typeof (WhenMappings));

			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass => class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
