/*
 * Wraps a Java variable class so .NET code can call it through JNI, and lets Java calls reach
 * managed overrides. For calls from .NET, each public method packs its arguments into JNI argument
 * slots, invokes the Java method through the shared `_members` table, and turns the returned local
 * reference into a managed value. For calls from Java, each overridable method has a static `n_`
 * bridge that wraps the raw handles and calls the virtual managed method. The `Get…Handler` method
 * named in each `Register` attribute builds that bridge delegate on first request and caches it in
 * a `cb_` field. The two static `Define` overloads create instances on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Variables {

	/// <summary>
	///   <para>The variable.
	/// 
	///           When you are not using annotations you define a variable by calling define static method: <code data-lang="java">public static Var&lt;Integer&gt; counter = Var.define(&quot;SomeKey/counter&quot;, 0);</code>/</para>
	/// </summary>
	/// <java-name>
	/// com/clevertap/android/sdk/variables/Var
	/// </java-name>
	[global::Android.Runtime.Register ("com/clevertap/android/sdk/variables/Var", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class Var : global::Java.Lang.Object {
		// Built once for the type from the Java class name; it resolves the class and caches
		// method IDs by their "name.signature" keys. Every invocation below, and the three peer
		// overrides, read from this one table.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/clevertap/android/sdk/variables/Var", typeof (Var));

		// Each `cb_` field stays null until its `Get…Handler` is first called, then holds the
		// delegate built there, so later requests return the same instance.
		static global::System.Delegate? cb_addFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		static global::System.Delegate? cb_addValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		static global::System.Delegate? cb_defaultValue;
		static global::System.Delegate? cb_kind;
		static global::System.Delegate? cb_name;
		static global::System.Delegate? cb_nameComponents;
		static global::System.Delegate? cb_numberValue;
		static global::System.Delegate? cb_removeFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		static global::System.Delegate? cb_removeValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		static global::System.Delegate? cb_stringValue;
		static global::System.Delegate? cb_triggerFileIsReady;
		static global::System.Delegate? cb_update;
		static global::System.Delegate? cb_value;
			// Raw JNI handle of the bound Java class, taken from the shared peer table; `new`
			// hides the base type's member of the same name.
			internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the base object resolve members against this Java
			// class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Paired with `ThresholdType`, this gives the runtime the Java class and managed type
			// this binding was generated for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with `_members`, which is `Var` itself.
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java reference; `transfer` says whether the
		// wrapper takes over that reference or leaves it with the caller.
		protected Var (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/clevertap/android/sdk/variables/CTVariables;)V", "")]
		public unsafe Var (global::Com.Evvador.Android.Sdk.Variables.CTVariables? ctVariables) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this object, so creating
			// a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot on the stack for the single constructor argument; a null `ctVariables`
				// is passed as `IntPtr.Zero`, which Java sees as null.
				var __dummies = stackalloc global::Java.Interop.JniArgumentValue[1];
				__dummies[0] = new global::Java.Interop.JniArgumentValue (ctVariables is null ? IntPtr.Zero : ((global::Java.Lang.Object) ctVariables).Handle);
				// Passing `this.GetType()` lets a managed subclass have its own Java class
				// constructed instead of the plain bound class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/clevertap/android/sdk/variables/CTVariables;)V", this.GetType (), __dummies);
				// The handle is attached between the start and finish steps so that any callback
				// into managed code during the Java constructor finds this object already bound;
				// `TransferLocalRef` hands ownership of the local reference to the wrapper.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/clevertap/android/sdk/variables/CTVariables;)V", this, __dummies);
			} finally {
				// Keeps the argument reachable until the JNI call has finished using its raw
				// handle.
				global::System.GC.KeepAlive (ctVariables);
			}
		}

		// Named in the `Register` attribute of `AddFileReadyHandler`; the delegate wraps
		// `n_AddFileReadyHandler…` and is built only on the first call.
		static Delegate GetAddFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler ()
		{
			if (cb_addFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ is null)
				cb_addFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_);
			return cb_addFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		}

		static void n_AddFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ (
			IntPtr jnienv,
			IntPtr native__this,
			IntPtr native_handler)
		{
			// `DoNotTransfer` because both references belong to the Java caller and must not be
			// freed here; a zero handler handle yields a null wrapper despite the `!`.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var handler = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback> (native_handler, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so an override in a managed subclass is what runs when
			// Java invokes it.
			__this.AddFileReadyHandler (handler);
		}

		[global::Android.Runtime.Register ("addFileReadyHandler", "(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", "GetAddFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler")]

		public virtual unsafe void AddFileReadyHandler (global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback? handler)
		{
			try {
				var __dummies = stackalloc global::Java.Interop.JniArgumentValue[1];
				__dummies[0] = new global::Java.Interop.JniArgumentValue (handler is null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// The key joins the Java method name and its JNI signature; `_members` looks up
				// and caches the method ID under it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFileReadyHandler.(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", this, __dummies);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		// Same lazy, cached pattern as the file-ready handler, here for the value-changed callback
		// registration.
		static Delegate GetAddValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler ()
		{
			if (cb_addValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ is null)
				cb_addValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_);
			return cb_addValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		}

		static void n_AddValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ (
			IntPtr jnienv,
			IntPtr native__this,
			IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Delegates to the virtual managed method, so a subclass override receives the
			// callback wrapper.
			__this.AddValueChangedCallback (callback);
		}

		[global::Android.Runtime.Register ("addValueChangedCallback", "(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", "GetAddValueChangedCallback_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler")]

		public virtual unsafe void AddValueChangedCallback (global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback? callback)
		{
			try {
				var __dummies = stackalloc global::Java.Interop.JniArgumentValue[1];
				__dummies[0] = new global::Java.Interop.JniArgumentValue (callback is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Registers the callback on the Java object; a null callback is passed through as
				// a Java null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addValueChangedCallback.(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", this, __dummies);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Builds the delegate for `n_DefaultValue` once; `_JniMarshal_PP_L` matches its
		// environment and this pointer with an object result.
		static Delegate GetDefaultValueHandler ()
		{
			if (cb_defaultValue is null)
				cb_defaultValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DefaultValue);
			return cb_defaultValue;
		}

		static IntPtr n_DefaultValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a fresh local reference that the Java caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DefaultValue ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.variables']/class[@name='Var']/method[@name='defaultValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("defaultValue", "()Ljava/lang/Object;", "GetDefaultValueHandler")]
		public virtual unsafe global::Java.Lang.Object DefaultValue ()
		{
			const string __id = "defaultValue.()Ljava/lang/Object;";
			// Null for the arguments because `defaultValue()` takes none.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` lets the wrapper take over the returned local reference, so no
			// separate delete is needed.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.variables']/class[@name='Var']/method[@name='define' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='T'] and parameter[3][@type='com.clevertap.android.sdk.variables.CTVariables']]"
		[global::Android.Runtime.Register ("define", "(Ljava/lang/String;Ljava/lang/Object;Lcom/clevertap/android/sdk/variables/CTVariables;)Lcom/clevertap/android/sdk/variables/Var;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Evvador.Android.Sdk.Variables.Var? Define (string? name, global::Java.Lang.Object? defaultValue, global::Com.Evvador.Android.Sdk.Variables.CTVariables? ctVariables)
		{
			// Creates a Java string local reference from the managed name; these handles exist
			// only for this call and are deleted in the `finally` block.
			IntPtr native_name = JNIEnv.NewString (name);
			// A second local reference to the default value, owned by this method and released
			// below even if the call throws.
			IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultValue);
				// `ctVariables` is passed by its existing handle rather than a new local
				// reference, so it is only kept alive afterwards, not deleted.
				__args [2] = new JniArgumentValue (ctVariables is null ? IntPtr.Zero : ((global::Java.Lang.Object) ctVariables).Handle);
				// Static call, so no instance is involved; the Java method returns the new
				// variable object.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("define.(Ljava/lang/String;Ljava/lang/Object;Lcom/clevertap/android/sdk/variables/CTVariables;)Lcom/clevertap/android/sdk/variables/Var;", __args);
				// A null result from Java comes back as a null `Var`, which matches the nullable
				// return type.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the two local references keeps repeated calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultValue);
				global::System.GC.KeepAlive (defaultValue);
				global::System.GC.KeepAlive (ctVariables);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.variables']/class[@name='Var']/method[@name='define' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='T'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.clevertap.android.sdk.variables.CTVariables']]"
		[global::Android.Runtime.Register ("define", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;Lcom/clevertap/android/sdk/variables/CTVariables;)Lcom/clevertap/android/sdk/variables/Var;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Evvador.Android.Sdk.Variables.Var? Define (string? name, global::Java.Lang.Object? defaultValue, string? kind, global::Com.Evvador.Android.Sdk.Variables.CTVariables? ctVariables)
		{
			// The four-argument overload follows the same steps as the three-argument one, with an
			// added `kind` string passed third.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			// A null `kind` is passed to Java as a null string.
			IntPtr native_kind = JNIEnv.NewString (kind);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_defaultValue);
				__args [2] = new JniArgumentValue (native_kind);
				__args [3] = new JniArgumentValue (ctVariables is null ? IntPtr.Zero : ((global::Java.Lang.Object) ctVariables).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("define.(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/String;Lcom/clevertap/android/sdk/variables/CTVariables;)Lcom/clevertap/android/sdk/variables/Var;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references created above are released here, whether the call
				// succeeds or throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_defaultValue);
				JNIEnv.DeleteLocalRef (native_kind);
				global::System.GC.KeepAlive (defaultValue);
				global::System.GC.KeepAlive (ctVariables);
			}
		}

		// Lazily builds and caches the delegate for `n_Kind`.
		static Delegate GetKindHandler ()
		{
			if (cb_kind is null)
				cb_kind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Kind);
			return cb_kind;
		}

		static IntPtr n_Kind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string local reference for the Java
			// caller.
			return JNIEnv.NewString (__this.Kind ());
		}

		[global::Android.Runtime.Register ("kind", "()Ljava/lang/String;", "GetKindHandler")]
		public virtual unsafe string? Kind ()
		{
			const string __id = "kind.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetString` reads the Java string into a managed one and frees the local reference;
			// a Java null gives a null result.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetNameHandler ()
		{
			if (cb_name is null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string round trip as `n_Kind`, for the name.
			return JNIEnv.NewString (__this.Name ());
		}

		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
		public virtual unsafe string? Name ()
		{
			const string __id = "name.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reads the returned Java string and frees its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetNameComponentsHandler ()
		{
			if (cb_nameComponents is null)
				cb_nameComponents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NameComponents);
			return cb_nameComponents;
		}

		static IntPtr n_NameComponents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `NewArray` builds a Java `String[]` from the managed array returned by the override.
			return JNIEnv.NewArray (__this.NameComponents ());
		}

		[global::Android.Runtime.Register ("nameComponents", "()[Ljava/lang/String;", "GetNameComponentsHandler")]
		public virtual unsafe string [] NameComponents ()
		{
			const string __id = "nameComponents.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetArray` copies the Java array elements into a new managed `string[]` and releases
			// the reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetNumberValueHandler ()
		{
			if (cb_numberValue is null)
				cb_numberValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NumberValue);
			return cb_numberValue;
		}

		static IntPtr n_NumberValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned number wrapper becomes a new local reference handed back to Java.
			return JNIEnv.ToLocalJniHandle (__this.NumberValue ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.variables']/class[@name='Var']/method[@name='numberValue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("numberValue", "()Ljava/lang/Number;", "GetNumberValueHandler")]
		public virtual unsafe global::Java.Lang.Number? NumberValue ()
		{
			const string __id = "numberValue.()Ljava/lang/Number;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java null result becomes a null `Number`.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemoveFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler ()
		{
			if (cb_removeFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ is null)
				cb_removeFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_);
			return cb_removeFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		}

		static void n_RemoveFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ (
			IntPtr jnienv,
			IntPtr native__this,
			IntPtr native_handler)
		{
			// Both references are borrowed from the Java caller, so neither wrapper takes
			// ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var handler = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback> (native_handler, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFileReadyHandler (handler);
		}

		[global::Android.Runtime.Register ("removeFileReadyHandler", "(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", "GetRemoveFileReadyHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler")]

		public virtual unsafe void RemoveFileReadyHandler (global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback? handler)
		{
			try {
				var __dummies = stackalloc global::Java.Interop.JniArgumentValue[1];
				__dummies[0] = new global::Java.Interop.JniArgumentValue (handler is null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// The handler is passed by its existing handle; Java decides how a handler that
				// was never added is treated.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeFileReadyHandler.(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", this, __dummies);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		static Delegate GetRemoveValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler ()
		{
			if (cb_removeValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ is null)
				cb_removeValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_);
			return cb_removeValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_;
		}

		static void n_RemoveValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_ (
			IntPtr jnienv,
			IntPtr native__this,
			IntPtr native_handler)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var handler = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback> (native_handler, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java call to the virtual removal method so a managed override can run.
			__this.RemoveValueChangedHandler (handler);
		}

		[global::Android.Runtime.Register ("removeValueChangedHandler", "(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", "GetRemoveValueChangedHandler_Lcom_clevertap_android_sdk_variables_callbacks_VariableCallback_Handler")]

		public virtual unsafe void RemoveValueChangedHandler (global::Com.Evvador.Android.Sdk.Variables.Callbacks.VariableCallback? handler)
		{
			try {
				var __dummies = stackalloc global::Java.Interop.JniArgumentValue[1];
				__dummies[0] = new global::Java.Interop.JniArgumentValue (handler is null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// Mirrors `AddValueChangedCallback`, passing the same kind of callback object for
				// removal.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeValueChangedHandler.(Lcom/clevertap/android/sdk/variables/callbacks/VariableCallback;)V", this, __dummies);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		static Delegate GetStringValueHandler ()
		{
			if (cb_stringValue is null)
				cb_stringValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StringValue);
			return cb_stringValue;
		}

		static IntPtr n_StringValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's string result back into a Java string for the caller.
			return JNIEnv.NewString (__this.StringValue ());
		}

		[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "GetStringValueHandler")]
		public virtual unsafe string? StringValue ()
		{
			const string __id = "stringValue.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Frees the returned local reference after copying the string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetTriggerFileIsReadyHandler ()
		{
			if (cb_triggerFileIsReady is null)
				cb_triggerFileIsReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerFileIsReady);
			return cb_triggerFileIsReady;
		}

		static void n_TriggerFileIsReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments or result, so the bridge only wraps `this` and calls the virtual
			// method.
			__this.TriggerFileIsReady ();
		}

		[global::Android.Runtime.Register ("triggerFileIsReady", "()V", "GetTriggerFileIsReadyHandler")]
		public virtual unsafe void TriggerFileIsReady ()
		{
			const string __id = "triggerFileIsReady.()V";
			// A void call with no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetUpdateHandler ()
		{
			if (cb_update is null)
				cb_update = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Update);
			return cb_update;
		}

		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java call to the virtual `Update`.
			__this.Update ();
		}

		[global::Android.Runtime.Register ("update", "()V", "GetUpdateHandler")]
		public virtual unsafe void Update ()
		{
			const string __id = "update.()V";
			// Invokes the Java `update()` with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetValueHandler ()
		{
			if (cb_value is null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Variables.Var> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object returned by the managed override is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Value ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.clevertap.android.sdk.variables']/class[@name='Var']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Object;", "GetValueHandler")]
		public virtual unsafe global::Java.Lang.Object? Value ()
		{
			const string __id = "value.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Unlike `DefaultValue`, the result is declared nullable, so a Java null passes
			// through as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
