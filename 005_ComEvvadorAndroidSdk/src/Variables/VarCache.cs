/*
 * Gives .NET code a managed peer for a Java object and routes every member through JNI. Each
 * property or method looks up its Java field or method by name and signature string in the shared
 * _members table, turns its arguments into JNI references, makes the call and wraps the result
 * back into managed objects. Calls from Java to .NET go through pairs of a cached delegate getter
 * and a static n_ method. The Register attributes name these pairs so that Java can reach a
 * managed subclass that overrides a virtual member. Local references made for arguments are
 * deleted in finally blocks, and GC.KeepAlive holds managed arguments until the Java call has
 * returned. A constructor must have set the Java handle before any instance member is used, since
 * each instance call passes that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evvador.Android.Sdk;

namespace Com.Evvador.Android.Sdk.Variables
{
    /// <summary>
    /// Ties this managed type to the Java class name given here. DoNotGenerateAcw means no Java
    /// callable wrapper class is produced for this type itself, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register("com/evvador/android/sdk/variables/VarCache", DoNotGenerateAcw = true)]
    public class VarCache : Java.Lang.Object
    {
        /// <summary>
        /// One static lookup table shared by all instances. It resolves and caches field IDs,
        /// method IDs and the Java class reference from the name-and-signature strings used below.
        /// Each such string must match the Java side exactly, or the lookup fails when the member
        /// is first used.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/variables/VarCache", typeof(VarCache));

        /// <summary>
        /// No managed storage backs this property. Every get and set goes straight to the Java
        /// field named merged, so a value written on the Java side shows up on the next read.
        /// </summary>
        [global::Android.Runtime.Register("merged")]
        public Java.Lang.Object Merged
        {
            get
            {
                // GetObjectValue returns a new local reference. TransferLocalRef lets GetObject
                // take ownership of it and release it, so repeated reads do not pile up local
                // references. A Java null gives a null result.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceFields.GetObjectValue("merged.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle gives IntPtr.Zero for a null value, which stores a Java null in
                // the field.
                var __v = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("merged.Ljava/lang/Object;", this, new Java.Interop.JniObjectReference(__v));
                }
                finally
                {
                    // The local reference is needed only while SetValue runs, because once stored
                    // the field itself keeps the Java object reachable. Deleting it in finally
                    // stops the local reference table from growing even when SetValue throws.
                    JNIEnv.DeleteLocalRef(__v);
                }
            }
        }

        /// <summary>
        /// Hides the base member of the same name, so code in this assembly gets the Java class of
        /// this type instead of the class of java.lang.Object.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base class invokes members through this table, so it must return this type's
        /// _members and not the base table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class this managed type
        /// stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the managed type registered with _members. The invoke helpers compare the
        /// instance's runtime type against it to tell a plain instance from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, for example
        /// one returned from a Java method. The transfer argument says whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected VarCache(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java object through its three-argument constructor. Any argument may be
        /// null and reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Landroid/content/Context;Ljava/lang/Object;)V", "")]
        public unsafe VarCache(global::Com.Evvador.Android.Sdk.EvvaDorInstanceConfig config, global::Android.Content.Context ctx, global::Java.Lang.Object fileResourcesRepoImpl) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created the object first and is now
            // activating this managed peer. Returning early avoids making a second Java object for
            // the same peer.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument block lives on the stack only for this call, which is all JNI
                // needs.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Each argument is passed as the raw handle of its wrapper, with IntPtr.Zero
                // standing for null.
                __args[0] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                __args[1] = new JniArgumentValue((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ctx).Handle);
                __args[2] = new JniArgumentValue((fileResourcesRepoImpl == null) ? IntPtr.Zero : ((global::Java.Lang.Object)fileResourcesRepoImpl).Handle);
                // Passing GetType() lets a managed subclass get an object of its own Java
                // counterpart class instead of this base class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Landroid/content/Context;Ljava/lang/Object;)V", GetType(), __args);
                // The peer must hold its handle before FinishCreateInstance runs. A Java
                // constructor that calls an overridden method reaches managed code, and that code
                // has to find this peer by its handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evvador/android/sdk/EvvaDorInstanceConfig;Landroid/content/Context;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Only raw handles went into the argument block. These calls keep the wrappers
                // reachable until JNI has returned, so a collected wrapper cannot release a Java
                // reference in the middle of the call.
                GC.KeepAlive(config);
                GC.KeepAlive(ctx);
                GC.KeepAlive(fileResourcesRepoImpl);
            }
        }

        /// <summary>
        /// Built on the first request and reused after that. The Register attribute on
        /// DefineVarsData names GetGetDefineVarsDataHandler, so the runtime can fetch this delegate
        /// when a managed subclass overrides the property and Java calls it.
        /// </summary>
        static Delegate? cb_getDefineVarsData;
        static Delegate GetGetDefineVarsDataHandler()
        {
            if (cb_getDefineVarsData is null)
                cb_getDefineVarsData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDefineVarsData);
            return cb_getDefineVarsData;
        }

        /// <summary>
        /// Entry point for calls from Java to .NET. It finds the managed peer for the Java this
        /// reference without taking ownership, because that reference belongs to the JNI frame. It
        /// then reads the possibly overridden property and returns a new local reference for JNI to
        /// hand back to the Java caller.
        /// </summary>
        static IntPtr n_GetDefineVarsData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DefineVarsData);
        }

        /// <summary>
        /// The Java getter takes no parameters, so the call passes null for the argument block. A
        /// Java null result gives null.
        /// </summary>
        public virtual unsafe Org.Json.JSONObject? DefineVarsData
        {
            [global::Android.Runtime.Register("getDefineVarsData", "()Lorg/json/JSONObject;", "GetGetDefineVarsDataHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature, and _members caches
                // the method ID under it after the first lookup.
                const string __id = "getDefineVarsData.()Lorg/json/JSONObject;";
                // When the instance is a managed subclass, the helper makes a non-virtual JNI
                // call. A Java method reached from an override therefore does not dispatch back
                // into that same override.
                return Java.Lang.Object.GetObject<Org.Json.JSONObject>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The same lazy delegate cache, here for a void method that takes no arguments.
        /// </summary>
        static Delegate? cb_clearUserContent;
        static Delegate GetClearUserContentHandler()
        {
            if (cb_clearUserContent is null)
                cb_clearUserContent = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearUserContent);
            return cb_clearUserContent;
        }

        /// <summary>
        /// Called from Java when a managed subclass overrides ClearUserContent; it forwards the
        /// call to that override.
        /// </summary>
        static void n_ClearUserContent(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearUserContent();
        }

        [global::Android.Runtime.Register("clearUserContent", "()V", "GetClearUserContentHandler")]
        public virtual unsafe void ClearUserContent()
        {
            const string __id = "clearUserContent.()V";
            // With no arguments and no result, only the void invoke is needed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_filePathFromDisk_Ljava_lang_String_;
        static Delegate GetFilePathFromDisk_Ljava_lang_String_Handler()
        {
            if (cb_filePathFromDisk_Ljava_lang_String_ is null)
                cb_filePathFromDisk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_FilePathFromDisk_Ljava_lang_String_);
            return cb_filePathFromDisk_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument into a .NET string without releasing the caller's
        /// reference. The managed result becomes a new Java string, and a null result becomes a
        /// Java null.
        /// </summary>
        static IntPtr n_FilePathFromDisk_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.FilePathFromDisk(url!));
        }

        [global::Android.Runtime.Register("filePathFromDisk", "(Ljava/lang/String;)Ljava/lang/String;", "GetFilePathFromDisk_Ljava_lang_String_Handler")]
        public virtual unsafe string? FilePathFromDisk(string? url)
        {
            const string __id = "filePathFromDisk.(Ljava/lang/String;)Ljava/lang/String;";
            // NewString creates a local reference for url, or gives IntPtr.Zero for null so that
            // Java receives null.
            var native_url = JNIEnv.NewString(url);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_url);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetString with TransferLocalRef copies the returned Java string into a .NET
                // string and frees the reference. A Java null gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument's reference whether or not the call threw.
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        static Delegate? cb_fileVarUpdated_Lcom_evvador_android_sdk_variables_Var_;
        static Delegate GetFileVarUpdated_Lcom_evvador_android_sdk_variables_Var_Handler()
        {
            if (cb_fileVarUpdated_Lcom_evvador_android_sdk_variables_Var_ is null)
                cb_fileVarUpdated_Lcom_evvador_android_sdk_variables_Var_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_FileVarUpdated_Lcom_evvador_android_sdk_variables_Var_);
            return cb_fileVarUpdated_Lcom_evvador_android_sdk_variables_Var_;
        }

        /// <summary>
        /// The Var wrapper is looked up without taking over the reference, because Java still owns
        /// the argument after this call returns.
        /// </summary>
        static void n_FileVarUpdated_Lcom_evvador_android_sdk_variables_Var_(IntPtr jnienv, IntPtr native__this, IntPtr native_fileVar)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var fileVar = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.Var>(native_fileVar, JniHandleOwnership.DoNotTransfer);
            __this.FileVarUpdated(fileVar!);
        }

        [global::Android.Runtime.Register("fileVarUpdated", "(Lcom/evvador/android/sdk/variables/Var;)V", "GetFileVarUpdated_Lcom_evvador_android_sdk_variables_Var_Handler")]
        public virtual unsafe void FileVarUpdated(global::Com.Evvador.Android.Sdk.Variables.Var fileVar)
        {
            const string __id = "fileVarUpdated.(Lcom/evvador/android/sdk/variables/Var;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null fileVar reaches Java as null.
                __args[0] = new JniArgumentValue((fileVar == null) ? IntPtr.Zero : ((global::Java.Lang.Object)fileVar).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the wrapper reachable until the Java call has returned, as in the
                // constructor.
                GC.KeepAlive(fileVar);
            }
        }

        static Delegate? cb_getMergedValue_Ljava_lang_String_;
        static Delegate GetGetMergedValue_Ljava_lang_String_Handler()
        {
            if (cb_getMergedValue_Ljava_lang_String_ is null)
                cb_getMergedValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetMergedValue_Ljava_lang_String_);
            return cb_getMergedValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java passes the variable name as a string reference. The managed result goes back as a
        /// new local reference, and null becomes a Java null.
        /// </summary>
        static IntPtr n_GetMergedValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_variableName)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var variableName = global::Android.Runtime.JNIEnv.GetString(native_variableName, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetMergedValue(variableName!));
        }

        [global::Android.Runtime.Register("getMergedValue", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetMergedValue_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object? GetMergedValue(string? variableName)
        {
            const string __id = "getMergedValue.(Ljava/lang/String;)Ljava/lang/Object;";
            // A null name is passed to Java as null.
            var native_variableName = JNIEnv.NewString(variableName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_variableName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The result comes back as a plain Java.Lang.Object wrapper whatever its Java
                // class. A caller that needs a specific type must convert it.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_variableName);
            }
        }

        static Delegate? cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_;
        static Delegate GetGetMergedValueFromComponentArray_arrayLjava_lang_Object_Handler()
        {
            if (cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_ is null)
                cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetMergedValueFromComponentArray_arrayLjava_lang_Object_);
            return cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// Copies the Java array into a new managed array and calls the override. It then writes
        /// the managed elements back into the Java array, so any element the override replaced is
        /// visible to the Java caller. A null array skips the copy-back.
        /// </summary>
        static IntPtr n_GetMergedValueFromComponentArray_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_components)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var components = (Java.Lang.Object[]?)JNIEnv.GetArray(native_components, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
            var __ret = JNIEnv.ToLocalJniHandle(__this.GetMergedValueFromComponentArray(components!));
            if (components != null)
            {
                JNIEnv.CopyArray(components, native_components);
            }
            return __ret;
        }

        /// <summary>
        /// Records that the Java method declares a type parameter T. Because T is erased in Java,
        /// the managed signature uses Java.Lang.Object for it.
        /// </summary>
        [global::Android.Runtime.Register("getMergedValueFromComponentArray", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetGetMergedValueFromComponentArray_arrayLjava_lang_Object_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object? GetMergedValueFromComponentArray(global::Java.Lang.Object[]? components)
        {
            const string __id = "getMergedValueFromComponentArray.([Ljava/lang/Object;)Ljava/lang/Object;";
            // NewArray builds a Java array holding the same elements. For a null array it returns
            // IntPtr.Zero, and Java receives null.
            var native_components = JNIEnv.NewArray(components);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_components);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (components != null)
                {
                    // Copies the elements back, so any slot Java replaced during the call shows up
                    // in the caller's array. For example, if Java sets element 0 of a two-element
                    // array to a new object, components[0] refers to that object afterwards and
                    // components[1] is unchanged.
                    JNIEnv.CopyArray(native_components, components);
                    // Deleted only when an array was created, since a null array made no
                    // reference.
                    JNIEnv.DeleteLocalRef(native_components);
                }
                GC.KeepAlive(components);
            }
        }

        /// <summary>
        /// Delegate cache for the two-argument overload. Its n_ method keeps the array copy-back of
        /// the one-argument form.
        /// </summary>
        static Delegate? cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_;
        static Delegate GetGetMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_Handler()
        {
            if (cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_ is null)
                cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_);
            return cb_getMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_;
        }

        static IntPtr n_GetMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_components, IntPtr native_values)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var components = (Java.Lang.Object[]?)JNIEnv.GetArray(native_components, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
            // values arrives as a single object, not an array, so it is wrapped without any
            // copy-back.
            var values = Java.Lang.Object.GetObject<Java.Lang.Object>(native_values, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle(__this.GetMergedValueFromComponentArray(components!, values!));
            if (components != null)
            {
                JNIEnv.CopyArray(components, native_components);
            }
            return __ret;
        }

        [global::Android.Runtime.Register("getMergedValueFromComponentArray", "([Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetMergedValueFromComponentArray_arrayLjava_lang_Object_Ljava_lang_Object_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object? GetMergedValueFromComponentArray(global::Java.Lang.Object[]? components, global::Java.Lang.Object? values)
        {
            const string __id = "getMergedValueFromComponentArray.([Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;";
            // Only components is turned into a new Java array. values is passed using the handle
            // it already has.
            var native_components = JNIEnv.NewArray(components);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_components);
                __args[1] = new JniArgumentValue((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object)values).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (components != null)
                {
                    // Same copy-back and cleanup as the one-argument overload. values needs
                    // neither, since it was never copied.
                    JNIEnv.CopyArray(native_components, components);
                    JNIEnv.DeleteLocalRef(native_components);
                }
                GC.KeepAlive(components);
                GC.KeepAlive(values);
            }
        }

        static Delegate? cb_getVariable_Ljava_lang_String_;
        static Delegate GetGetVariable_Ljava_lang_String_Handler()
        {
            if (cb_getVariable_Ljava_lang_String_ is null)
                cb_getVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetVariable_Ljava_lang_String_);
            return cb_getVariable_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the name to a managed override and returns the Var it gives back as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetVariable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var name = global::Android.Runtime.JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetVariable(name!));
        }

        /// <summary>
        /// T is erased here too. The result is always typed as Var, whatever T the Java caller
        /// used.
        /// </summary>
        [global::Android.Runtime.Register("getVariable", "(Ljava/lang/String;)Lcom/evvador/android/sdk/variables/Var;", "GetGetVariable_Ljava_lang_String_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Com.Evvador.Android.Sdk.Variables.Var? GetVariable(string? name)
        {
            const string __id = "getVariable.(Ljava/lang/String;)Lcom/evvador/android/sdk/variables/Var;";
            var native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java object as a Var and frees the local reference. A Java
                // null gives null.
                return Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.Var>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        static Delegate? cb_loadDiffs_Lkotlin_jvm_functions_Function0_;
        static Delegate GetLoadDiffs_Lkotlin_jvm_functions_Function0_Handler()
        {
            if (cb_loadDiffs_Lkotlin_jvm_functions_Function0_ is null)
                cb_loadDiffs_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_LoadDiffs_Lkotlin_jvm_functions_Function0_);
            return cb_loadDiffs_Lkotlin_jvm_functions_Function0_;
        }

        static void n_LoadDiffs_Lkotlin_jvm_functions_Function0_(IntPtr jnienv, IntPtr native__this, IntPtr native_func)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Kotlin function object is wrapped as IFunction0 without taking over the caller's
            // reference.
            var func = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(native_func, JniHandleOwnership.DoNotTransfer);
            __this.LoadDiffs(func!);
        }

        [global::Android.Runtime.Register("loadDiffs", "(Lkotlin/jvm/functions/Function0;)V", "GetLoadDiffs_Lkotlin_jvm_functions_Function0_Handler")]
        public virtual unsafe void LoadDiffs(global::Kotlin.Jvm.Functions.IFunction0 func)
        {
            const string __id = "loadDiffs.(Lkotlin/jvm/functions/Function0;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast needs func to be a Java.Lang.Object. A managed IFunction0
                // implementation that does not derive from it throws InvalidCastException here,
                // before the call is made.
                __args[0] = new JniArgumentValue((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object)func).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the callback wrapper alive while Java may still be using its handle during
                // the call.
                GC.KeepAlive(func);
            }
        }

        static Delegate? cb_loadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_;
        static Delegate GetLoadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_Handler()
        {
            if (cb_loadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_ is null)
                cb_loadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_LoadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_);
            return cb_loadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_;
        }

        /// <summary>
        /// Same shape as the LoadDiffs entry point: the peer and the callback are both looked up
        /// without transfer, then passed to the override.
        /// </summary>
        static void n_LoadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_(IntPtr jnienv, IntPtr native__this, IntPtr native_func)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var func = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(native_func, JniHandleOwnership.DoNotTransfer);
            __this.LoadDiffsAndTriggerHandlers(func!);
        }

        [global::Android.Runtime.Register("loadDiffsAndTriggerHandlers", "(Lkotlin/jvm/functions/Function0;)V", "GetLoadDiffsAndTriggerHandlers_Lkotlin_jvm_functions_Function0_Handler")]
        public virtual unsafe void LoadDiffsAndTriggerHandlers(global::Kotlin.Jvm.Functions.IFunction0 func)
        {
            const string __id = "loadDiffsAndTriggerHandlers.(Lkotlin/jvm/functions/Function0;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The same Java.Lang.Object cast rule as LoadDiffs applies to func.
                __args[0] = new JniArgumentValue((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object)func).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(func);
            }
        }

        static Delegate? cb_registerVariable_Lcom_evvador_android_sdk_variables_Var_;
        static Delegate GetRegisterVariable_Lcom_evvador_android_sdk_variables_Var_Handler()
        {
            if (cb_registerVariable_Lcom_evvador_android_sdk_variables_Var_ is null)
                cb_registerVariable_Lcom_evvador_android_sdk_variables_Var_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RegisterVariable_Lcom_evvador_android_sdk_variables_Var_);
            return cb_registerVariable_Lcom_evvador_android_sdk_variables_Var_;
        }

        /// <summary>
        /// Java passes the variable as a Var wrapper without transferring ownership. A Java null
        /// arrives as null and is passed on unchanged.
        /// </summary>
        static void n_RegisterVariable_Lcom_evvador_android_sdk_variables_Var_(IntPtr jnienv, IntPtr native__this, IntPtr native_var)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @var = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.Var>(native_var, JniHandleOwnership.DoNotTransfer);
            __this.RegisterVariable(@var!);
        }

        [global::Android.Runtime.Register("registerVariable", "(Lcom/evvador/android/sdk/variables/Var;)V", "GetRegisterVariable_Lcom_evvador_android_sdk_variables_Var_Handler")]
        public virtual unsafe void RegisterVariable(global::Com.Evvador.Android.Sdk.Variables.Var @var)
        {
            const string __id = "registerVariable.(Lcom/evvador/android/sdk/variables/Var;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null argument reaches Java as null. Any other value is passed using the handle
                // of its existing wrapper.
                __args[0] = new JniArgumentValue((@var == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@var).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(@var);
            }
        }

        static Delegate? cb_setGlobalCallbacksRunnable_Ljava_lang_Runnable_;
        static Delegate GetSetGlobalCallbacksRunnable_Ljava_lang_Runnable_Handler()
        {
            if (cb_setGlobalCallbacksRunnable_Ljava_lang_Runnable_ is null)
                cb_setGlobalCallbacksRunnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetGlobalCallbacksRunnable_Ljava_lang_Runnable_);
            return cb_setGlobalCallbacksRunnable_Ljava_lang_Runnable_;
        }

        static void n_SetGlobalCallbacksRunnable_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Runnable is wrapped through the IRunnable interface, so a Java object of any
            // class that implements Runnable is accepted.
            var runnable = Java.Lang.Object.GetObject<Java.Lang.IRunnable>(native_runnable, JniHandleOwnership.DoNotTransfer);
            __this.SetGlobalCallbacksRunnable(runnable!);
        }

        [global::Android.Runtime.Register("setGlobalCallbacksRunnable", "(Ljava/lang/Runnable;)V", "GetSetGlobalCallbacksRunnable_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void SetGlobalCallbacksRunnable(global::Java.Lang.IRunnable runnable)
        {
            const string __id = "setGlobalCallbacksRunnable.(Ljava/lang/Runnable;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A managed IRunnable has to derive from Java.Lang.Object for this cast to
                // succeed.
                __args[0] = new JniArgumentValue((runnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object)runnable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(runnable);
            }
        }

        static Delegate? cb_updateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_;
        static Delegate GetUpdateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_Handler()
        {
            if (cb_updateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_ is null)
                cb_updateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_);
            return cb_updateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_;
        }

        /// <summary>
        /// Takes two arguments: a Java Map and a Kotlin function, both looked up without taking
        /// over their references.
        /// </summary>
        static void n_UpdateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_(IntPtr jnienv, IntPtr native__this, IntPtr native_diffs, IntPtr native_func)
        {
            var __this = Java.Lang.Object.GetObject<Com.Evvador.Android.Sdk.Variables.VarCache>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle wraps the Java Map as a dictionary keyed by string without copying it
            // or taking over the reference.
            var diffs = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_diffs, JniHandleOwnership.DoNotTransfer);
            var func = Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction0>(native_func, JniHandleOwnership.DoNotTransfer);
            __this.UpdateDiffsAndTriggerHandlers(diffs!, func!);
        }

        /// <summary>
        /// Passes a map of string keys to Java objects together with a Kotlin callback to Java in a
        /// single call.
        /// </summary>
        [global::Android.Runtime.Register("updateDiffsAndTriggerHandlers", "(Ljava/util/Map;Lkotlin/jvm/functions/Function0;)V", "GetUpdateDiffsAndTriggerHandlers_Ljava_util_Map_Lkotlin_jvm_functions_Function0_Handler")]
        public virtual unsafe void UpdateDiffsAndTriggerHandlers(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? diffs, global::Kotlin.Jvm.Functions.IFunction0 func)
        {
            const string __id = "updateDiffsAndTriggerHandlers.(Ljava/util/Map;Lkotlin/jvm/functions/Function0;)V";
            // ToLocalJniHandle turns the managed dictionary into a java.util.Map local reference.
            // A null dictionary gives IntPtr.Zero, and Java receives null.
            var native_diffs = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(diffs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_diffs);
                // func follows the same cast rule as in LoadDiffs.
                __args[1] = new JniArgumentValue((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object)func).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the Map reference made above. GC.KeepAlive then holds both managed
                // arguments until this point, so neither is collected during the call.
                JNIEnv.DeleteLocalRef(native_diffs);
                GC.KeepAlive(diffs);
                GC.KeepAlive(func);
            }
        }
    }
}
