/*
 * Wraps a Java-side template context so managed code can read a template's named arguments, its
 * name and its logger, and can mark the template as presented or dismissed. Every member sends its
 * call through the shared _members table, which maps "name.signature" keys to methods on the Java
 * object behind this wrapper. Each returned reference is handed to a managed wrapper, and that
 * wrapper then owns it. Every named lookup follows the same steps: copy the name into a Java
 * string, pass it as the only argument, wrap the result, and free the Java string in finally even
 * if the call throws. SetPresented is the only member here that Java can call back into, through a
 * native delegate that is built on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evvador.Android.Sdk;
using Java.Lang;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates
{
    // class CustomTemplateContext
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext", DoNotGenerateAcw = true)]
    public abstract class CustomTemplateContext : Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table for the Java class named in the Register attribute. All base-class
        /// calls look up their JNI method through it by the "name.signature" keys used below. A key
        /// that does not match the Java signature exactly fails only at run time, when the lookup
        /// is made.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext", typeof(CustomTemplateContext));

        /// <summary>
        /// Native-callable delegate for setPresented. It stays null until GetSetPresentedHandler
        /// first runs, and the same instance is returned after that.
        /// </summary>
        private static System.Delegate cb_setPresented;

        /// <summary>
        /// Raw JNI class handle for CustomTemplateContext, taken from the peer table. Each nested
        /// subclass hides it with a handle for its own Java class.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's table, so inherited calls resolve
        /// against CustomTemplateContext. Each nested type overrides this with its own table.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding stops. The runtime compares the
        /// object's actual type with ThresholdType to choose between virtual and nonvirtual JNI
        /// dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object rather than creating one. transfer says whether this
        /// wrapper takes over the given reference. The class is abstract, so only subclasses and
        /// the invoker reach this constructor.
        /// </summary>
        protected CustomTemplateContext(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // getArgumentValues
        protected unsafe IDictionary<string, Java.Lang.Object> ArgumentValues
        {
            [global::Android.Runtime.Register("getArgumentValues", "()Ljava/util/Map;", "")]
            get
            {
                // Calls the Java getter with no arguments. The nonvirtual form runs the
                // implementation declared for CustomTemplateContext, not an override in a Java
                // subclass.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getArgumentValues.()Ljava/util/Map;", this, null);
                // Wraps the returned java.util.Map in a dictionary whose reads go through to the
                // Java map. The wrapper takes over the local reference, so it must not be deleted
                // here as well.
                return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // getLogger
        protected unsafe Logger Logger
        {
            [global::Android.Runtime.Register("getLogger", "()Lcom/evvador/android/sdk/Logger;", "")]
            get
            {
                // Uses the same no-argument pattern as ArgumentValues. GetObject reuses a managed
                // peer already registered for the logger object, or else builds a new wrapper.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLogger.()Lcom/evvador/android/sdk/Logger;", this, null);
                return Java.Lang.Object.GetObject<Logger>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // getTemplateName
        public unsafe string TemplateName
        {
            [global::Android.Runtime.Register("getTemplateName", "()Ljava/lang/String;", "")]
            get
            {
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTemplateName.()Ljava/lang/String;", this, null);
                // GetString copies the Java characters into a managed string, and with
                // TransferLocalRef it also releases the returned local reference.
                return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // getBoolean
        [global::Android.Runtime.Register("getBoolean", "(Ljava/lang/String;)Ljava/lang/Boolean;", "")]
        public unsafe Java.Lang.Boolean GetBoolean(string name)
        {
            // Creates a Java string local reference for the name. The finally block deletes it
            // whether the call returns or throws, because JNI local references are limited and
            // would otherwise stay held until the native frame ends.
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                // The argument block holds exactly one value and lives on the stack only for this
                // call, so nothing is heap-allocated or pinned.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                // The Java method returns a boxed java.lang.Boolean, not a primitive, so it may
                // return null.
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBoolean.(Ljava/lang/String;)Ljava/lang/Boolean;", this, args);
                // A zero handle becomes a null wrapper, so callers should check for null before
                // reading the bool value.
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the result has been wrapped, so the name string is freed only once
                // the Java call is fully finished.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getByte
        [global::Android.Runtime.Register("getByte", "(Ljava/lang/String;)Ljava/lang/Byte;", "")]
        public unsafe Java.Lang.Byte GetByte(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getByte.(Ljava/lang/String;)Ljava/lang/Byte;", this, args);
                // Java bytes are signed, so the wrapped value ranges from -128 to 127, unlike a C#
                // byte. For example, a stored 200 comes back as -56.
                return Java.Lang.Object.GetObject<Java.Lang.Byte>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getDouble
        [global::Android.Runtime.Register("getDouble", "(Ljava/lang/String;)Ljava/lang/Double;", "")]
        public unsafe Java.Lang.Double GetDouble(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDouble.(Ljava/lang/String;)Ljava/lang/Double;", this, args);
                // The result is a Java.Lang.Double wrapper, not a C# double. DoubleValue() unboxes
                // it, but only after a null check.
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getFile
        [global::Android.Runtime.Register("getFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string GetFile(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFile.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                // Unlike the boxed getters, this copies the result straight into a managed string.
                // A Java null comes back as a null string.
                return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getFloat
        [global::Android.Runtime.Register("getFloat", "(Ljava/lang/String;)Ljava/lang/Float;", "")]
        public unsafe Java.Lang.Float GetFloat(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFloat.(Ljava/lang/String;)Ljava/lang/Float;", this, args);
                // Java float and C# float are both 32-bit IEEE values, so unboxing loses nothing.
                // The result may still be null.
                return Java.Lang.Object.GetObject<Java.Lang.Float>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getInt
        [global::Android.Runtime.Register("getInt", "(Ljava/lang/String;)Ljava/lang/Integer;", "")]
        public unsafe Java.Lang.Integer GetInt(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInt.(Ljava/lang/String;)Ljava/lang/Integer;", this, args);
                // Java int matches C# int: 32-bit signed, from -2147483648 to 2147483647. It
                // arrives boxed, so null is possible.
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getLong
        [global::Android.Runtime.Register("getLong", "(Ljava/lang/String;)Ljava/lang/Long;", "")]
        public unsafe Java.Lang.Long GetLong(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLong.(Ljava/lang/String;)Ljava/lang/Long;", this, args);
                // Java long is 64-bit signed, the same as C# long, and is boxed in the same way as
                // the other numeric getters.
                return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getMap
        [global::Android.Runtime.Register("getMap", "(Ljava/lang/String;)Ljava/util/Map;", "")]
        public unsafe IDictionary<string, Java.Lang.Object> GetMap(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMap.(Ljava/lang/String;)Ljava/util/Map;", this, args);
                // Works like ArgumentValues, but for the single value looked up by name. The
                // returned dictionary stays linked to the Java map it wraps.
                return global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getShort
        [global::Android.Runtime.Register("getShort", "(Ljava/lang/String;)Ljava/lang/Short;", "")]
        public unsafe Java.Lang.Short GetShort(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getShort.(Ljava/lang/String;)Ljava/lang/Short;", this, args);
                // Java short is signed 16-bit, from -32768 to 32767, the same range as C# short.
                return Java.Lang.Object.GetObject<Java.Lang.Short>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // getString
        [global::Android.Runtime.Register("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string GetString(string name)
        {
            System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeName);
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getString.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                // Copies the result exactly as GetFile does. The two differ only in which Java
                // method they call.
                return global::Android.Runtime.JNIEnv.GetString(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        // setDismissed
        [global::Android.Runtime.Register("setDismissed", "()V", "")]
        public unsafe void SetDismissed()
        {
            // A no-argument void call. It is neither virtual nor given a connector, so a managed
            // subclass cannot intercept Java's own calls to setDismissed, unlike SetPresented.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDismissed.()V", this, null);
        }

        /// <summary>
        /// The connector named in SetPresented's Register attribute. The runtime asks it for the
        /// delegate to register as Java's setPresented when a managed subclass overrides
        /// SetPresented.
        /// </summary>
        private static System.Delegate GetSetPresentedHandler()
        {
            // Built on the first request only. Later registrations all share the same cached
            // delegate.
            if (cb_setPresented == null)
            {
                // JNINativeWrapper.CreateDelegate wraps n_SetPresented so that a managed exception
                // thrown inside the callback is handled by the runtime instead of unwinding
                // through native frames.
                cb_setPresented = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SetPresented));
            }
            return cb_setPresented;
        }

        /// <summary>
        /// The entry point Java calls. jnienv is the raw JNI environment and nativeThis is the Java
        /// object's handle.
        /// </summary>
        private static void n_SetPresented(System.IntPtr jnienv, System.IntPtr nativeThis)
        {
            // Finds or creates the managed peer for nativeThis without taking ownership of the
            // handle, because Java still holds it. It then calls SetPresented virtually, so an
            // override in a managed subclass runs.
            Java.Lang.Object.GetObject<CustomTemplateContext>(jnienv, nativeThis, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).SetPresented();
        }

        // setPresented
        [global::Android.Runtime.Register("setPresented", "()V", "GetSetPresentedHandler")]
        public virtual unsafe void SetPresented()
        {
            // InvokeVirtualVoidMethod uses the threshold type to choose virtual or nonvirtual
            // dispatch. This lets a managed override that calls base.SetPresented reach the Java
            // implementation instead of looping back through n_SetPresented.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPresented.()V", this, null);
        }

        // class CustomTemplateContext
        // class FunctionContext
        [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$FunctionContext", DoNotGenerateAcw = true)]
        public sealed class FunctionContext : CustomTemplateContext
        {
            /// <summary>
            /// FunctionContext's own table, so its class handle and threshold values refer to the
            /// nested Java class and not the outer one.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$FunctionContext", typeof(CustomTemplateContext.FunctionContext));

            /// <summary>
            /// new hides the outer class_ref, so each level reports its own Java class handle.
            /// </summary>
            internal static new System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal constructor: code outside this assembly cannot create these wrappers and
            /// only receives ones the runtime builds around existing Java objects. The class adds
            /// no methods beyond the inherited getters.
            /// </summary>
            internal FunctionContext(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        // class CustomTemplateContext
        // class TemplateContext
        [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$TemplateContext", DoNotGenerateAcw = true)]
        public sealed class TemplateContext : CustomTemplateContext
        {
            /// <summary>
            /// TemplateContext's own table. The nonvirtual call in TriggerActionArgument resolves
            /// against this nested class, not CustomTemplateContext.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$TemplateContext", typeof(CustomTemplateContext.TemplateContext));

            internal static new System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Construction is internal only, for the same reason as FunctionContext.
            /// </summary>
            internal TemplateContext(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // triggerActionArgument
            [global::Android.Runtime.Register("triggerActionArgument", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
            public unsafe void TriggerActionArgument(string actionArgumentName, global::Android.Content.Context activityContext)
            {
                // Java string for the argument name, deleted in the finally block even if the Java
                // call throws.
                System.IntPtr nativeName = global::Android.Runtime.JNIEnv.NewString(actionArgumentName);
                try
                {
                    // Two slots, filled in the order the Java signature declares: the String
                    // first, then the Context.
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                    args[0] = new Java.Interop.JniArgumentValue(nativeName);
                    // A null context is passed as a zero handle, which Java receives as null.
                    args[1] = new Java.Interop.JniArgumentValue(activityContext == null ? System.IntPtr.Zero : activityContext.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("triggerActionArgument.(Ljava/lang/String;Landroid/content/Context;)V", this, args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeName);
                    // Keeps the managed context wrapper reachable until the Java call returns, so
                    // its handle cannot be released by finalization while args[1] still refers to
                    // it.
                    System.GC.KeepAlive(activityContext);
                }
            }
        }

        // class CustomTemplateContext
        // class WhenMappings
        [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : Java.Lang.Object
        {
            /// <summary>
            /// WhenMappings' own peer table, keyed to its nested Java class.
            /// </summary>
            private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext$WhenMappings", typeof(CustomTemplateContext.WhenMappings));

            internal static System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Apart from peer plumbing, WhenMappings has only this internal constructor. Managed
            /// code therefore meets it only as a wrapper around an existing Java object.
            /// </summary>
            internal WhenMappings(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }

    /// <summary>
    /// A concrete subclass the runtime can instantiate when a Java object typed as the abstract
    /// CustomTemplateContext has to be wrapped. It registers the same Java class name as its base.
    /// </summary>
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext", DoNotGenerateAcw = true)]
    internal class CustomTemplateContextInvoker : CustomTemplateContext
    {
        /// <summary>
        /// Keyed to the invoker type, so ThresholdType reports CustomTemplateContextInvoker.
        /// ThresholdClass is not overridden, so the base class handle is inherited.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplateContext", typeof(CustomTemplateContextInvoker));

        public CustomTemplateContextInvoker(System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            // Because the invoker is its own threshold type, calls such as SetPresented on a
            // wrapped Java object dispatch virtually in Java and reach any Java-side override.
            get { return _members.ManagedPeerType; }
        }
    }
}
