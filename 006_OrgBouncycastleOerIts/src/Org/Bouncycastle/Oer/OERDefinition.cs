/*
 * Wraps the Java class org.bouncycastle.oer.OERDefinition and its nested types BaseType, Builder,
 * MutableBuilder and ItemProvider so that .NET code can reach them through JNI. The static methods
 * of OERDefinition call Java static methods with the same name and signature and return Builder
 * peers. Builder's instance methods call Java virtual methods and return further Builder peers, so
 * calls can be chained until Build yields an Element. Each type keeps its own static _members
 * table, keyed by JNI class name, which resolves the "name.signature" strings passed on every
 * call. Strings and arrays are passed as local references that are freed in finally blocks, arrays
 * are copied back into the caller's managed array, and wrapper arguments are held with
 * GC.KeepAlive until the call returns; Builder and ItemProvider also expose n_ entry points that
 * Java uses to call managed overrides.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;
using Java.Math;
using Org.Bouncycastle.Oer;

namespace Org.Bouncycastle.Oer
{
    /// <summary>
    /// Ties this managed type to the JNI class name "org/bouncycastle/oer/OERDefinition".
    /// DoNotGenerateAcw marks it as a wrapper of a Java class that already exists, so no Java-side
    /// class is emitted for it. Almost every member is a static factory that forwards to Java and
    /// returns a Builder, so an OERDefinition instance is rarely needed.
    /// </summary>
    [global::Android.Runtime.Register("org/bouncycastle/oer/OERDefinition", DoNotGenerateAcw = true)]
    public class OERDefinition : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared _members table. The table owns
        /// this reference, so callers must not delete it. The new modifier hides the class_ref
        /// inherited from Java.Lang.Object, which would name java.lang.Object instead.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's member table. Base-class helpers on Java.Lang.Object then
        /// resolve fields and methods against OERDefinition rather than against java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime reads this Java class, together with ThresholdType below, to tell where this
        /// binding's own members end when it decides how to dispatch calls on a peer.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. It is the type recorded in _members, which is
        /// OERDefinition itself even when the instance belongs to a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists, for example inside
        /// GetObject. The transfer value decides whether the new peer takes ownership of
        /// javaReference or only copies it.
        /// </summary>
        protected OERDefinition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/constructor[@name='OERDefinition' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe OERDefinition() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero, so a nonzero Handle here means the peer was
            // attached to a Java object during base construction. This happens when Java itself
            // created the object and activated this managed peer. Creating a second Java object in
            // that case would leave the peer bound to the wrong instance.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Creates the Java object for the runtime type of this object, which may be a
                // managed subclass, using the no-argument signature "()V". A null argument pointer
                // matches the empty parameter list.
                JniObjectReference _result = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Binds the new reference to this peer. TransferLocalRef makes the peer keep its
                // own reference and release the local one that StartCreateInstance returned.
                SetHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction through the same "()V" signature. This runs only after
                // SetHandle, so any callback into managed code during the Java constructor already
                // finds this peer registered.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='aSwitch' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.Switch']]"
        [global::Android.Runtime.Register("aSwitch", "(Lorg/bouncycastle/oer/Switch;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder ASwitch(global::Org.Bouncycastle.Oer.ISwitch? p0)
        {
            // Calls the static Java aSwitch method with one Switch argument and wraps the Builder
            // it returns. A null p0 is passed to Java as null. Any other p0 is cast to
            // Java.Lang.Object to get its handle, so an ISwitch implementation that does not
            // derive from Java.Lang.Object fails here with InvalidCastException before Java is
            // reached.
            try
            {
                // Stack-allocated argument block, one slot per Java parameter. It lives only for
                // this call, so nothing needs to be freed for it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The key is the Java method name, a dot, then the JNI signature; here
                // "(Lorg/bouncycastle/oer/Switch;)" is one object parameter and the part after ")"
                // is the Builder return type. The _members table resolves the key to a method ID
                // and reuses that ID on later calls. The name and signature must match the Java
                // method exactly, or the lookup fails at run time.
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("aSwitch.(Lorg/bouncycastle/oer/Switch;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                // Takes ownership of the local reference Java returned. If a peer for that Java
                // object is already registered it is returned; otherwise a new Builder wrapper is
                // created. A null result from Java becomes null here.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the raw handle of p0 was passed to Java. KeepAlive stops the managed
                // wrapper from being collected, and its reference released, while the Java call
                // may still be using it.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='bitString' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("bitString", "(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? BitString(long p0)
        {
            // The single long goes to Java as a JNI long, matching the J in "(J)". No references
            // are created for it, so this overload needs no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The whole call and the wrapping are done in one expression. The returned local
            // reference is handed to GetObject, which owns and releases it.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("bitString.(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='bool' and count(parameter)=0]"
        [global::Android.Runtime.Register("bool", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Bool()
        {
            // Takes no arguments, so a null argument pointer is passed; "()" in the signature
            // records that. The Builder returned by Java is wrapped exactly as in the other
            // factories.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("bool.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='choice' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("choice", "([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Choice(params global::Java.Lang.Object[]? p0)
        {
            // Copies the managed params array into a new Java Object[] local reference. For
            // example, Choice(a, b) yields a Java array of length 2 holding the handles of a and b
            // in order. A call with no arguments still passes an empty array, because params
            // supplies one.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The one parameter is the Java array; "[Ljava/lang/Object;" is the JNI spelling
                // of Object[], which is how Java passes the varargs list.
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("choice.([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copy-back and release happen only for a non-null p0. That is the case in which
                // an array was built from managed elements.
                if (p0 != null) {
                    // Copies the Java array's elements back into p0, so any slot the Java method
                    // replaced is visible to the caller afterwards.
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    // Releases the temporary array. Without this, each call would hold a local
                    // reference until control returned to Java, and repeated calls from one native
                    // frame could exhaust the local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                // The array's elements were passed by handle inside the Java array; keeping p0
                // alive keeps those wrappers alive until the Java call and the copy-back are done.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='deferred' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.ElementSupplier']]"
        [global::Android.Runtime.Register("deferred", "(Lorg/bouncycastle/oer/ElementSupplier;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Deferred(global::Org.Bouncycastle.Oer.IElementSupplier? p0)
        {
            // Forwards an ElementSupplier to the static Java deferred method. As with ASwitch, a
            // null argument becomes Java null, and a non-null value must derive from
            // Java.Lang.Object for the cast to succeed.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("deferred.(Lorg/bouncycastle/oer/ElementSupplier;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='enumItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("enumItem", "(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder EnumItem(string? p0)
        {
            // Turns the managed string into a Java string local reference for the call. The string
            // has no managed peer to protect, so the finally block frees the reference and no
            // KeepAlive is needed.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("enumItem.(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the Java string whether the call returned or threw, so a Java exception
                // raised inside enumItem does not leak the reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='enumItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.math.BigInteger']]"
        [global::Android.Runtime.Register("enumItem", "(Ljava/lang/String;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder EnumItem(string? p0, global::Java.Math.BigInteger? p1)
        {
            // Two-argument enumItem overload, a name plus a BigInteger. Only the string needs a
            // fresh local reference; the BigInteger already is a Java object and is passed by its
            // own handle.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null p1 is sent as Java null. Otherwise the BigInteger wrapper's handle is
                // passed as is, and no new reference is made for it.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("enumItem.(Ljava/lang/String;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the string reference made above. p1 is kept alive on the next line because
                // only its handle crossed into Java.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='enumeration' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("enumeration", "([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Enumeration(params global::Java.Lang.Object[]? p0)
        {
            // Forwards a variable list of items to the static Java enumeration method, using the
            // same array round trip as Choice. Elements the Java side writes into the array are
            // copied back into p0 in the finally block.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("enumeration.([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='extension' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("extension", "(I[Ljava/lang/Object;)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object?> Extension(int p0, params global::Java.Lang.Object[]? p1)
        {
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The int slot is filled directly with no conversion; only the array in slot 1
                // needs creating and freeing.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("extension.(I[Ljava/lang/Object;)Ljava/util/ArrayList;", __args);
                // Exposes the returned java.util.ArrayList as a managed IList and takes ownership
                // of the local reference. A caller sees the list's elements as Java.Lang.Object
                // peers.
                return global::Android.Runtime.JavaList<global::Java.Lang.Object?>.FromJniHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p1 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p1, p1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                }
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='extension' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("extension", "([Ljava/lang/Object;)Ljava/util/ArrayList;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object?> Extension(params global::Java.Lang.Object[]? p0)
        {
            // Overload without the int prefix, bound to "([Ljava/lang/Object;)". The array
            // handling matches the overload above: built before the call, copied back and freed
            // after it.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("extension.([Ljava/lang/Object;)Ljava/util/ArrayList;", __args);
                // As above, the ArrayList result is wrapped as an IList and its local reference is
                // owned by the wrapper.
                return global::Android.Runtime.JavaList<global::Java.Lang.Object?>.FromJniHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='ia5String' and count(parameter)=0]"
        [global::Android.Runtime.Register("ia5String", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Ia5String()
        {
            // No-argument factory that calls the static Java ia5String method and wraps the
            // Builder it returns.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("ia5String.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='integer' and count(parameter)=0]"
        [global::Android.Runtime.Register("integer", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Integer()
        {
            // Parameterless integer overload, chosen by C# whenever Integer is called with no
            // arguments.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("integer.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='integer' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger']]"
        [global::Android.Runtime.Register("integer", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Integer(global::Java.Math.BigInteger? p0, global::Java.Math.BigInteger? p1)
        {
            // Integer overload taking two BigInteger bounds. Each may be null and is then passed
            // as Java null; what Java does with a null bound is not decided here.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("integer.(Ljava/math/BigInteger;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='integer' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("integer", "(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Integer(long p0)
        {
            // Single-long integer overload, "(J)". An int argument such as Integer(5) widens to
            // long and binds here rather than to the BigInteger overload.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("integer.(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='integer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register("integer", "(JJ)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Integer(long p0, long p1)
        {
            // Two-long overload "(JJ)". For example, Integer(0, 255) fills slot 0 with 0 and slot
            // 1 with 255 as JNI longs, in the order the caller gave them.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("integer.(JJ)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='nullValue' and count(parameter)=0]"
        [global::Android.Runtime.Register("nullValue", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder NullValue()
        {
            // Calls the static Java nullValue method. The name describes the Java member and does
            // not mean a null return, though a null result from Java would still come back as
            // null.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("nullValue.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='octets' and count(parameter)=0]"
        [global::Android.Runtime.Register("octets", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Octets()
        {
            // Octets has three overloads, told apart by their signatures: "()" here, "(I)" and
            // "(II)" below. C# picks among them by argument count.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("octets.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='octets' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("octets", "(I)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Octets(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("octets.(I)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='octets' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("octets", "(II)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Octets(int p0, int p1)
        {
            // Two int arguments, "(II)", sent in the order given. For example, Octets(1, 32) fills
            // slot 0 with 1 and slot 1 with 32.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("octets.(II)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='opaque' and count(parameter)=0]"
        [global::Android.Runtime.Register("opaque", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Opaque()
        {
            // No-argument call to the static Java opaque method, wrapped as a Builder.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("opaque.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='optional' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("optional", "([Ljava/lang/Object;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object?> Optional(params global::Java.Lang.Object[]? p0)
        {
            // Returns a managed IList over the java.util.List from the Java optional method. Note
            // the return type is List here, where Extension declares ArrayList. The argument array
            // is handled as in Choice.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("optional.([Ljava/lang/Object;)Ljava/util/List;", __args);
                // The wrapper takes over the returned local reference; a null result yields
                // whatever FromJniHandle gives for a zero handle.
                return global::Android.Runtime.JavaList<global::Java.Lang.Object?>.FromJniHandle(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='placeholder' and count(parameter)=0]"
        [global::Android.Runtime.Register("placeholder", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Placeholder()
        {
            // No-argument call to the static Java placeholder method, wrapped as a Builder.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("placeholder.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='seq' and count(parameter)=0]"
        [global::Android.Runtime.Register("seq", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Seq()
        {
            // C# prefers this non-params overload for Seq(), so calling Seq with no arguments
            // never goes through the params overload below with an empty array.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("seq.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='seq' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("seq", "([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Seq(params global::Java.Lang.Object[]? p0)
        {
            // Params overload of seq. Even Seq(x) with one item builds a one-element Java array,
            // since Java receives the items as an Object[].
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("seq.([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='seqof' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
        [global::Android.Runtime.Register("seqof", "([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Seqof(params global::Java.Lang.Object[]? p0)
        {
            // Calls the static Java seqof method with the items as an Object[], with the same
            // copy-back of elements after the call as the other varargs factories.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object>(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod("seqof.([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args);
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null) {
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object>(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='utf8String' and count(parameter)=0]"
        [global::Android.Runtime.Register("utf8String", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Utf8String()
        {
            // Utf8String follows the same three-overload pattern as Octets: "()" here, "(I)" and
            // "(II)" below.
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("utf8String.()Lorg/bouncycastle/oer/OERDefinition$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='utf8String' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("utf8String", "(I)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Utf8String(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("utf8String.(I)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition']/method[@name='utf8String' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("utf8String", "(II)Lorg/bouncycastle/oer/OERDefinition$Builder;", "")]
        public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Utf8String(int p0, int p1)
        {
            // Two int arguments sent in the order given, "(II)".
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder>(_members.StaticMethods.InvokeObjectMethod("utf8String.(II)Lorg/bouncycastle/oer/OERDefinition$Builder;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Member table shared by every static call in OERDefinition, and by the overrides above
        /// that report the JNI class. It is keyed by the JNI class name, and the nested types each
        /// keep their own table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/oer/OERDefinition", typeof(OERDefinition));

        /// <summary>
        /// Wrapper for the nested Java enum OERDefinition$BaseType. It is sealed and has no public
        /// constructor, so instances come only from the static properties, ValueOf and Values, each
        /// of which asks Java for an existing constant.
        /// </summary>
        [global::Android.Runtime.Register ("org/bouncycastle/oer/OERDefinition$BaseType", DoNotGenerateAcw=true)]
        public sealed class BaseType : global::Java.Lang.Enum
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='BIT_STRING']"
            [global::Android.Runtime.Register ("BIT_STRING")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType BitString {
                // Each read fetches the Java static field BIT_STRING through JNI; nothing is
                // cached in managed code. The key keeps the Java spelling, so renaming the
                // property is harmless but changing the string breaks the lookup.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("BIT_STRING.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='BMPString']"
            [global::Android.Runtime.Register ("BMPString")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType BMPString {
                // Reads the Java field BMPString, whose managed name matches the Java spelling
                // exactly.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("BMPString.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='BOOLEAN']"
            [global::Android.Runtime.Register ("BOOLEAN")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Boolean {
                // The managed name Boolean maps to the Java field BOOLEAN; only the string key has
                // to match Java.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("BOOLEAN.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='CHOICE']"
            [global::Android.Runtime.Register ("CHOICE")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Choice {
                // Reads the Java static CHOICE field. It shares its name with the static Choice
                // factory on OERDefinition, but that method belongs to the outer class and does
                // not clash with this property.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("CHOICE.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='ENUM']"
            [global::Android.Runtime.Register ("ENUM")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Enum {
                // Maps the property Enum to the Java field ENUM, read through JNI on every access.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("ENUM.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='ENUM_ITEM']"
            [global::Android.Runtime.Register ("ENUM_ITEM")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType EnumItem {
                // Maps EnumItem to ENUM_ITEM. The underscore is kept only in the string key, which
                // must stay identical to the Java field name.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("ENUM_ITEM.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='EXTENSION']"
            [global::Android.Runtime.Register ("EXTENSION")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Extension {
                // Maps Extension to the Java field EXTENSION. The same name on OERDefinition is a
                // static method, which lives on the outer class and does not conflict.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("EXTENSION.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='IA5String']"
            [global::Android.Runtime.Register ("IA5String")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType IA5String {
                // Reads the Java field IA5String, spelled identically on both sides.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("IA5String.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='INT']"
            [global::Android.Runtime.Register ("INT")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Int {
                // Maps Int to the Java field INT. The field's descriptor names the BaseType class,
                // so the lookup expects an object field, not an int.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("INT.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='IS0646String']"
            [global::Android.Runtime.Register ("IS0646String")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType IS0646String {
                // Reads the Java field IS0646String. The key spells it exactly as Java does, and
                // any change to that spelling makes the lookup fail.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("IS0646String.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='NULL']"
            [global::Android.Runtime.Register ("NULL")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Null {
                // Maps Null to the Java field NULL. The property returns the BaseType constant of
                // that name, not a null reference.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("NULL.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='NumericString']"
            [global::Android.Runtime.Register ("NumericString")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType NumericString {
                // Reads the Java field NumericString, spelled identically on both sides.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("NumericString.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='OCTET_STRING']"
            [global::Android.Runtime.Register ("OCTET_STRING")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType OctetString {
                // Maps OctetString to OCTET_STRING.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("OCTET_STRING.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='OPAQUE']"
            [global::Android.Runtime.Register ("OPAQUE")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Opaque {
                // Maps Opaque to OPAQUE.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("OPAQUE.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='PrintableString']"
            [global::Android.Runtime.Register ("PrintableString")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType PrintableString {
                // Reads the Java field PrintableString.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("PrintableString.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='SEQ']"
            [global::Android.Runtime.Register ("SEQ")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Seq {
                // Maps Seq to SEQ.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("SEQ.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='SEQ_OF']"
            [global::Android.Runtime.Register ("SEQ_OF")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType SeqOf {
                // Maps SeqOf to SEQ_OF, the only constant here whose key joins two words with an
                // underscore after SEQ.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("SEQ_OF.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='Supplier']"
            [global::Android.Runtime.Register ("Supplier")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Supplier {
                // Reads the Java field Supplier, whose mixed-case spelling is kept in the key.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("Supplier.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='Switch']"
            [global::Android.Runtime.Register ("Switch")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Switch {
                // Reads the Java field Switch. The property name is a contextual fit in C#, and
                // the key keeps Java's capitalisation.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("Switch.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='UniversalString']"
            [global::Android.Runtime.Register ("UniversalString")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType UniversalString {
                // Reads the Java field UniversalString.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("UniversalString.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='UTF8_STRING']"
            [global::Android.Runtime.Register ("UTF8_STRING")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType Utf8String {
                // Maps Utf8String to UTF8_STRING.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("UTF8_STRING.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/field[@name='VisibleString']"
            [global::Android.Runtime.Register ("VisibleString")]
            public static global::Org.Bouncycastle.Oer.OERDefinition.BaseType VisibleString {
                // Reads the Java field VisibleString. Like all the getters above, it passes the
                // local reference from GetObjectValue to GetObject, which owns it from then on.
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_members.StaticFields.GetObjectValue("VisibleString.Lorg/bouncycastle/oer/OERDefinition$BaseType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Class handle of OERDefinition$BaseType, hiding the one Java.Lang.Enum would report.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points base-class member lookups at this enum's own table rather than at
            /// java.lang.Enum's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Java class the runtime treats as this binding's boundary when dispatching calls.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type matching ThresholdClass for this enum.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so only this assembly and the runtime's wrapping path can create peers;
            /// managed code cannot make new enum constants and must obtain existing ones.
            /// </summary>
            internal BaseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$BaseType;", "")]
            public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.BaseType ValueOf (string? p0)
            {
                // Looks up a constant by its Java name through the enum's static valueOf. For
                // example, ValueOf("SEQ_OF") returns the same constant as the SeqOf property,
                // while ValueOf("SeqOf") does not match, because the Java name is required.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // For a name matching no constant, Java's enum valueOf throws
                    // IllegalArgumentException, and the error reaches the managed caller as an
                    // exception from this call.
                    JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$BaseType;", __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the Java string built from p0, whether or not valueOf succeeded.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.BaseType']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lorg/bouncycastle/oer/OERDefinition$BaseType;", "")]
            public static unsafe global::Org.Bouncycastle.Oer.OERDefinition.BaseType[] Values ()
            {
                // Calls the enum's static values method, which returns an array of all constants.
                const string __id = "values.()[Lorg/bouncycastle/oer/OERDefinition$BaseType;";
                try {
                    JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Converts the Java array into a new managed BaseType[] and takes ownership of
                    // the array's local reference, so each call gives the caller a separate array
                    // that it may change freely.
                    return (global::Org.Bouncycastle.Oer.OERDefinition.BaseType[]) global::Android.Runtime.JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Bouncycastle.Oer.OERDefinition.BaseType));
                } finally {
                }
            }

            /// <summary>
            /// Member table for the nested enum, keyed by its JNI name with the $ separator used
            /// for nested classes.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/OERDefinition$BaseType", typeof (global::Org.Bouncycastle.Oer.OERDefinition.BaseType));
        }

        /// <summary>
        /// Wrapper for the nested Java class OERDefinition$Builder. Its protected properties read
        /// and write Java instance fields directly. Each virtual method calls the matching Java
        /// method and also has an n_ entry point, which lets Java reach a managed override when a
        /// subclass replaces the method.
        /// </summary>
        [global::Android.Runtime.Register ("org/bouncycastle/oer/OERDefinition$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Protected view of the Java instance field aSwitch. Each get and set crosses into
            /// Java, so the value is never cached in managed code.
            /// </summary>
            [global::Android.Runtime.Register ("aSwitch")]
            protected ISwitch? ASwitch {
                get {
                    // Reads the field as a local reference and wraps it. If the field is null in
                    // Java the result is null.
                    return global::Java.Lang.Object.GetObject<ISwitch> (_members.InstanceFields.GetObjectValue ("aSwitch.Lorg/bouncycastle/oer/Switch;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Makes a local reference for the value; a null value stores Java null in the
                    // field.
                    var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("aSwitch.Lorg/bouncycastle/oer/Switch;", this, new JniObjectReference (native_value));
                    } finally {
                        // SetValue has already stored the reference in the Java field, which holds
                        // the object from then on, so the temporary local reference can be freed
                        // straight away.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Shares its name with the nested type BaseType. Inside Builder a bare BaseType would
            /// name this property, which is why type uses here are written in full with the
            /// global:: prefix.
            /// </summary>
            [global::Android.Runtime.Register ("baseType")]
            protected global::Org.Bouncycastle.Oer.OERDefinition.BaseType? BaseType {
                get {
                    // The field descriptor uses $ for the nested enum; the descriptor must match
                    // the Java field's declared type or the lookup fails.
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType> (_members.InstanceFields.GetObjectValue ("baseType.Lorg/bouncycastle/oer/OERDefinition$BaseType;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("baseType.Lorg/bouncycastle/oer/OERDefinition$BaseType;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Children is exposed as a non-generic IList over the Java ArrayList field, so its
            /// elements come back untyped.
            /// </summary>
            [global::Android.Runtime.Register ("children")]
            protected global::System.Collections.IList? Children  {
                get {
                    return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("children.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Converts the managed list into a Java list local reference before storing
                    // it. A managed list that does not already wrap a Java list has to be turned
                    // into one before it can be placed in the ArrayList field.
                    var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("children.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Protected access to the Java BigInteger field lowerBound. Together with upperBound
            /// below it is read and written only through JNI.
            /// </summary>
            [global::Android.Runtime.Register ("lowerBound")]
            protected global::Java.Math.BigInteger? LowerBound {
                get {
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (_members.InstanceFields.GetObjectValue ("lowerBound.Ljava/math/BigInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("lowerBound.Ljava/math/BigInteger;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Field placeholderValue, typed as another Builder. A Builder can therefore refer to a
            /// second Builder held in this field.
            /// </summary>
            [global::Android.Runtime.Register ("placeholderValue")]
            protected global::Org.Bouncycastle.Oer.OERDefinition.Builder? PlaceholderValue {
                get {
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.InstanceFields.GetObjectValue ("placeholderValue.Lorg/bouncycastle/oer/OERDefinition$Builder;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("placeholderValue.Lorg/bouncycastle/oer/OERDefinition$Builder;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Exposes the Java Map field supplierMap as a non-generic IDictionary; keys and values
            /// come back untyped.
            /// </summary>
            [global::Android.Runtime.Register ("supplierMap")]
            protected global::System.Collections.IDictionary? SupplierMap  {
                get {
                    return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("supplierMap.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Converts the managed dictionary into a Java map local reference before
                    // storing it, mirroring the Children setter.
                    var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("supplierMap.Ljava/util/Map;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Protected access to the Java BigInteger field upperBound, read and written each time
            /// through JNI.
            /// </summary>
            [global::Android.Runtime.Register ("upperBound")]
            protected global::Java.Math.BigInteger? UpperBound {
                get {
                    return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (_members.InstanceFields.GetObjectValue ("upperBound.Ljava/math/BigInteger;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("upperBound.Ljava/math/BigInteger;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Class handle for OERDefinition$Builder, hiding Java.Lang.Object's.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns this class's table so base-class helpers resolve members on Builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Java class that the runtime treats as this binding's boundary when dispatching.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type matching ThresholdClass. Subclasses such as MutableBuilder override it
            /// with their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java Builder reference; used by GetObject and by subclass wrapping
            /// constructors.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/constructor[@name='OERDefinition.Builder' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.OERDefinition.BaseType']]"
            [global::Android.Runtime.Register (".ctor", "(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", "")]
            public unsafe Builder (global::Org.Bouncycastle.Oer.OERDefinition.BaseType? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in OERDefinition's constructor. A peer that is already attached to
                // a Java object, such as one created by Java and then activated, must not create a
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The BaseType argument goes by handle, or as Java null, and is kept alive in
                    // the finally block below.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Creation uses this.GetType(), so a managed subclass of Builder gets a Java
                    // object of its own Java-side type rather than a plain Builder. The overrides
                    // of that subclass are then reachable from Java.
                    JniObjectReference _result = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", this.GetType (), __args);
                    SetHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the block callback. It is created on first request and reused
            /// after that, so the static method gets a single wrapper.
            /// </summary>
            static Delegate? cb_block_I;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute on Block. The runtime calls it when registering
            /// native methods for a managed subclass that overrides Block, and uses the returned
            /// delegate as the implementation Java calls.
            /// </summary>
            static Delegate GetBlock_IHandler ()
            {
                // JNINativeWrapper wraps n_Block_I so that a managed exception thrown by an
                // override is turned into a Java exception instead of escaping across the native
                // boundary.
                if (cb_block_I == null)
                    cb_block_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Block_I);
                return cb_block_I;
            }

            static IntPtr n_Block_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                // DoNotTransfer because the reference to this object belongs to Java's call frame;
                // the lookup finds the registered managed peer without taking ownership.
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Calls the managed virtual method, so an override runs. The result is turned into
                // a new local reference, which Java owns once this method returns.
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Block (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='block' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register ("block", "(I)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetBlock_IHandler")]
            protected virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Block (int p0)
            {
                // Protected, so only subclasses can call it. Because it is virtual, an override
                // both changes managed calls and, through n_Block_I, changes what Java sees when
                // it calls block.
                const string __id = "block.(I)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    // For a plain Builder peer this is a normal virtual Java call. When the peer's
                    // type is a managed subclass, the call goes non-virtually to Builder's Java
                    // implementation. That stops base.Block(...) inside an override from going
                    // back through Java's dispatch into the same override.
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the build callback, created once by GetBuildHandler.
            /// </summary>
            static Delegate? cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Returns the build callback delegate when the runtime registers a managed override of
            /// Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java's entry point for build on a peer with a managed override. It has no arguments
            /// beyond the JNI environment and the object.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Passes back the Element the managed Build returned as a new local reference, or
                // a zero handle when it returned null.
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register ("build", "()Lorg/bouncycastle/oer/Element;", "GetBuildHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.Element? Build ()
            {
                // Unlike the chaining methods, build returns org/bouncycastle/oer/Element rather
                // than a Builder, so this call ends a chain.
                const string __id = "build.()Lorg/bouncycastle/oer/Element;";
                try {
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned Element. A null result from Java yields null, as the
                    // nullable return type allows.
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.Element> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the copy callback.
            /// </summary>
            static Delegate? cb_copy;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the copy callback delegate when the runtime registers a managed override of
            /// Copy.
            /// </summary>
            static Delegate GetCopyHandler ()
            {
                if (cb_copy == null)
                    cb_copy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Copy);
                return cb_copy;
            }

            /// <summary>
            /// Java's entry point for copy; it returns whatever Builder the managed Copy produced.
            /// </summary>
            static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Copy ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='copy' and count(parameter)=0]"
            [global::Android.Runtime.Register ("copy", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetCopyHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? Copy ()
            {
                // Calls Java copy. Whether the returned Builder is a separate object is up to the
                // Java method; the wrapper just returns whatever peer matches the returned
                // reference.
                const string __id = "copy.()Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the decodeSwitch callback.
            /// </summary>
            static Delegate? cb_decodeSwitch_Lorg_bouncycastle_oer_Switch_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the decodeSwitch callback delegate when the runtime registers a managed
            /// override of DecodeSwitch.
            /// </summary>
            static Delegate GetDecodeSwitch_Lorg_bouncycastle_oer_Switch_Handler ()
            {
                if (cb_decodeSwitch_Lorg_bouncycastle_oer_Switch_ == null)
                    cb_decodeSwitch_Lorg_bouncycastle_oer_Switch_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DecodeSwitch_Lorg_bouncycastle_oer_Switch_);
                return cb_decodeSwitch_Lorg_bouncycastle_oer_Switch_;
            }

            /// <summary>
            /// Java's entry point for decodeSwitch. Both the object and the Switch argument are
            /// looked up without taking ownership, since both references belong to Java's frame.
            /// </summary>
            static IntPtr n_DecodeSwitch_Lorg_bouncycastle_oer_Switch_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A zero native_p0 gives a null p0 here; the ! operator only silences the
                // compiler's nullability warning and does not stop null reaching the override.
                global::Org.Bouncycastle.Oer.ISwitch? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.ISwitch> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DecodeSwitch (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='decodeSwitch' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.Switch']]"
            [global::Android.Runtime.Register ("decodeSwitch", "(Lorg/bouncycastle/oer/Switch;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetDecodeSwitch_Lorg_bouncycastle_oer_Switch_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder DecodeSwitch (global::Org.Bouncycastle.Oer.ISwitch? p0)
            {
                // Calls Java decodeSwitch with the Switch handle, or Java null. As in ASwitch, a
                // non-Java ISwitch fails at the cast below.
                const string __id = "decodeSwitch.(Lorg/bouncycastle/oer/Switch;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the elementSupplier callback.
            /// </summary>
            static Delegate? cb_elementSupplier_Lorg_bouncycastle_oer_ElementSupplier_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the elementSupplier callback delegate when the runtime registers a managed
            /// override of ElementSupplier.
            /// </summary>
            static Delegate GetElementSupplier_Lorg_bouncycastle_oer_ElementSupplier_Handler ()
            {
                if (cb_elementSupplier_Lorg_bouncycastle_oer_ElementSupplier_ == null)
                    cb_elementSupplier_Lorg_bouncycastle_oer_ElementSupplier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ElementSupplier_Lorg_bouncycastle_oer_ElementSupplier_);
                return cb_elementSupplier_Lorg_bouncycastle_oer_ElementSupplier_;
            }

            /// <summary>
            /// Java's entry point for elementSupplier. It looks up the supplier argument's peer and
            /// passes it to the managed virtual method.
            /// </summary>
            static IntPtr n_ElementSupplier_Lorg_bouncycastle_oer_ElementSupplier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Org.Bouncycastle.Oer.IElementSupplier? p0 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.IElementSupplier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ElementSupplier (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='elementSupplier' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.ElementSupplier']]"
            [global::Android.Runtime.Register ("elementSupplier", "(Lorg/bouncycastle/oer/ElementSupplier;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetElementSupplier_Lorg_bouncycastle_oer_ElementSupplier_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder ElementSupplier (global::Org.Bouncycastle.Oer.IElementSupplier? p0)
            {
                // Forwards an IElementSupplier to Java elementSupplier and returns the Builder
                // Java hands back for chaining.
                const string __id = "elementSupplier.(Lorg/bouncycastle/oer/ElementSupplier;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the enumValue callback.
            /// </summary>
            static Delegate? cb_enumValue_Ljava_math_BigInteger_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the enumValue callback delegate when the runtime registers a managed
            /// override of EnumValue.
            /// </summary>
            static Delegate GetEnumValue_Ljava_math_BigInteger_Handler ()
            {
                if (cb_enumValue_Ljava_math_BigInteger_ == null)
                    cb_enumValue_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EnumValue_Ljava_math_BigInteger_);
                return cb_enumValue_Ljava_math_BigInteger_;
            }

            /// <summary>
            /// Java's entry point for enumValue with one BigInteger argument, looked up without
            /// taking ownership.
            /// </summary>
            static IntPtr n_EnumValue_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Math.BigInteger? p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EnumValue (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='enumValue' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
            [global::Android.Runtime.Register ("enumValue", "(Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetEnumValue_Ljava_math_BigInteger_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder EnumValue (global::Java.Math.BigInteger? p0)
            {
                // Sends the BigInteger by its existing handle; no new reference is made, and p0 is
                // kept alive until Java returns.
                const string __id = "enumValue.(Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the explicit callback. Z is the JNI letter for a boolean
            /// parameter.
            /// </summary>
            static Delegate? cb_explicit_Z;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the explicit callback delegate when the runtime registers a managed
            /// override of Explicit.
            /// </summary>
            static Delegate GetExplicit_ZHandler ()
            {
                if (cb_explicit_Z == null)
                    cb_explicit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_Explicit_Z);
                return cb_explicit_Z;
            }

            /// <summary>
            /// Java's entry point for explicit. The jboolean arrives already converted to a managed
            /// bool.
            /// </summary>
            static IntPtr n_Explicit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Explicit (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='explicit' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("explicit", "(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetExplicit_ZHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Explicit (bool p0)
            {
                // Calls Java explicit with a boolean. Primitive-only calls like this create no
                // references, so the finally block has nothing to release.
                const string __id = "explicit.(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the fixedSize callback; J is the JNI letter for long.
            /// </summary>
            static Delegate? cb_fixedSize_J;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the fixedSize callback delegate when the runtime registers a managed
            /// override of FixedSize.
            /// </summary>
            static Delegate GetFixedSize_JHandler ()
            {
                if (cb_fixedSize_J == null)
                    cb_fixedSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_FixedSize_J);
                return cb_fixedSize_J;
            }

            /// <summary>
            /// Java's entry point for fixedSize with its long argument.
            /// </summary>
            static IntPtr n_FixedSize_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FixedSize (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='fixedSize' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("fixedSize", "(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetFixedSize_JHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder FixedSize (long p0)
            {
                // Passes the long unchanged to Java fixedSize. The managed side does no range
                // check, so negative or zero values reach Java as given.
                const string __id = "fixedSize.(J)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the inScope callback.
            /// </summary>
            static Delegate? cb_inScope_Z;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the inScope callback delegate when the runtime registers a managed override
            /// of InScope.
            /// </summary>
            static Delegate GetInScope_ZHandler ()
            {
                if (cb_inScope_Z == null)
                    cb_inScope_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_InScope_Z);
                return cb_inScope_Z;
            }

            /// <summary>
            /// Java's entry point for inScope, passing the boolean to the managed virtual method.
            /// </summary>
            static IntPtr n_InScope_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InScope (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='inScope' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("inScope", "(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetInScope_ZHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder InScope (bool p0)
            {
                // Calls Java inScope with one boolean and returns the resulting Builder.
                const string __id = "inScope.(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the items callback, whose single parameter is an Object[].
            /// </summary>
            static Delegate? cb_items_arrayLjava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the items callback delegate when the runtime registers a managed override
            /// of Items.
            /// </summary>
            static Delegate GetItems_arrayLjava_lang_Object_Handler ()
            {
                if (cb_items_arrayLjava_lang_Object_ == null)
                    cb_items_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Items_arrayLjava_lang_Object_);
                return cb_items_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Java's entry point for items. The Java array is copied into a managed array for the
            /// override, and afterwards any changes are copied back.
            /// </summary>
            static IntPtr n_Items_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // DoNotTransfer because the array reference belongs to Java's frame. The copy
                // gives the override an ordinary Java.Lang.Object[] it can read and change.
                global::Java.Lang.Object[]? p0 = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Items (p0));
                // After the override returns, its changes to p0's slots are written back into the
                // Java array, so the Java caller sees them as if the array had been passed
                // directly.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='items' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
            [global::Android.Runtime.Register ("items", "([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetItems_arrayLjava_lang_Object_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Items (params global::Java.Lang.Object[]? p0)
            {
                // Instance counterpart of the static varargs factories: the items go to Java items
                // as an Object[] built from p0.
                const string __id = "items.([Ljava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                // Builds the Java array from p0; for Items(a, b, c) it has three elements in that
                // order.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Java.Lang.Object> (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Copy-back and release run only when p0 is non-null, as in the static varargs
                    // methods.
                    if (p0 != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Object> (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the label callback.
            /// </summary>
            static Delegate? cb_label_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the label callback delegate when the runtime registers a managed override
            /// of Label.
            /// </summary>
            static Delegate GetLabel_Ljava_lang_String_Handler ()
            {
                if (cb_label_Ljava_lang_String_ == null)
                    cb_label_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Label_Ljava_lang_String_);
                return cb_label_Ljava_lang_String_;
            }

            /// <summary>
            /// Java's entry point for label. It turns the Java string into a managed string before
            /// calling the override.
            /// </summary>
            static IntPtr n_Label_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Makes a managed copy of the Java string without taking ownership of the
                // reference, which Java releases itself.
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Label (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='label' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("label", "(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetLabel_Ljava_lang_String_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Label (string? p0)
            {
                // Calls Java label with a new Java string built from p0, freed in the finally
                // block.
                const string __id = "label.(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the labelPrefix callback.
            /// </summary>
            static Delegate? cb_labelPrefix_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the labelPrefix callback delegate when the runtime registers a managed
            /// override of LabelPrefix.
            /// </summary>
            static Delegate GetLabelPrefix_Ljava_lang_String_Handler ()
            {
                if (cb_labelPrefix_Ljava_lang_String_ == null)
                    cb_labelPrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LabelPrefix_Ljava_lang_String_);
                return cb_labelPrefix_Ljava_lang_String_;
            }

            /// <summary>
            /// Java's entry point for labelPrefix, converting the string argument as Label does.
            /// </summary>
            static IntPtr n_LabelPrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LabelPrefix (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='labelPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("labelPrefix", "(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetLabelPrefix_Ljava_lang_String_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder LabelPrefix (string? p0)
            {
                // Calls Java labelPrefix with a string built from p0; the reference is freed
                // afterwards whether or not the call throws.
                const string __id = "labelPrefix.(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the limitScopeTo callback, whose parameter is a String[].
            /// </summary>
            static Delegate? cb_limitScopeTo_arrayLjava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the limitScopeTo callback delegate when the runtime registers a managed
            /// override of LimitScopeTo.
            /// </summary>
            static Delegate GetLimitScopeTo_arrayLjava_lang_String_Handler ()
            {
                if (cb_limitScopeTo_arrayLjava_lang_String_ == null)
                    cb_limitScopeTo_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LimitScopeTo_arrayLjava_lang_String_);
                return cb_limitScopeTo_arrayLjava_lang_String_;
            }

            /// <summary>
            /// Java's entry point for limitScopeTo; the String[] is copied into a managed string[]
            /// for the override.
            /// </summary>
            static IntPtr n_LimitScopeTo_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Each Java string element becomes a managed string, and a null Java array gives a
                // null p0.
                string[]? p0 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LimitScopeTo (p0));
                // Writes the managed strings back into the Java array after the override, so any
                // slot it replaced is visible to the Java caller.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='limitScopeTo' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
            [global::Android.Runtime.Register ("limitScopeTo", "([Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetLimitScopeTo_arrayLjava_lang_String_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder LimitScopeTo (params string[]? p0)
            {
                // Sends the names as a Java String[], the JNI form of Java's String varargs.
                const string __id = "limitScopeTo.([Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                // The non-generic NewArray overload for string[] builds a Java String[] with one
                // new Java string per element.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        // Copies the Java array back into p0 before releasing it, so strings the
                        // Java side replaced appear in the caller's array.
                        global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the mayRecurse callback.
            /// </summary>
            static Delegate? cb_mayRecurse_Z;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the mayRecurse callback delegate when the runtime registers a managed
            /// override of MayRecurse.
            /// </summary>
            static Delegate GetMayRecurse_ZHandler ()
            {
                if (cb_mayRecurse_Z == null)
                    cb_mayRecurse_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MayRecurse_Z);
                return cb_mayRecurse_Z;
            }

            /// <summary>
            /// Java's entry point for mayRecurse, passing the boolean through unchanged.
            /// </summary>
            static IntPtr n_MayRecurse_Z (IntPtr jnienv, IntPtr native__this, bool p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MayRecurse (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='mayRecurse' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("mayRecurse", "(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetMayRecurse_ZHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder MayRecurse (bool p0)
            {
                // Calls Java mayRecurse with one boolean and returns the Builder for chaining.
                const string __id = "mayRecurse.(Z)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the range callback, which takes two BigInteger arguments.
            /// </summary>
            static Delegate? cb_range_Ljava_math_BigInteger_Ljava_math_BigInteger_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the range callback delegate when the runtime registers a managed override
            /// of Range.
            /// </summary>
            static Delegate GetRange_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler ()
            {
                if (cb_range_Ljava_math_BigInteger_Ljava_math_BigInteger_ == null)
                    cb_range_Ljava_math_BigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Range_Ljava_math_BigInteger_Ljava_math_BigInteger_);
                return cb_range_Ljava_math_BigInteger_Ljava_math_BigInteger_;
            }

            /// <summary>
            /// Java's entry point for range. Both bounds are looked up without taking ownership,
            /// and each is null when Java passed null.
            /// </summary>
            static IntPtr n_Range_Ljava_math_BigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Math.BigInteger? p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Math.BigInteger? p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Range (p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='range' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.math.BigInteger']]"
            [global::Android.Runtime.Register ("range", "(Ljava/math/BigInteger;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetRange_Ljava_math_BigInteger_Ljava_math_BigInteger_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Range (global::Java.Math.BigInteger? p0, global::Java.Math.BigInteger? p1)
            {
                // Sends both bounds by handle, p0 first, then p1, and keeps both wrappers alive
                // until Java returns. The managed side does not check that p0 is at most p1.
                const string __id = "range.(Ljava/math/BigInteger;Ljava/math/BigInteger;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }

            /// <summary>
            /// Cached delegate for the rangeToMAXFrom callback.
            /// </summary>
            static Delegate? cb_rangeToMAXFrom_J;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the rangeToMAXFrom callback delegate when the runtime registers a managed
            /// override of RangeToMAXFrom.
            /// </summary>
            static Delegate GetRangeToMAXFrom_JHandler ()
            {
                if (cb_rangeToMAXFrom_J == null)
                    cb_rangeToMAXFrom_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RangeToMAXFrom_J);
                return cb_rangeToMAXFrom_J;
            }

            /// <summary>
            /// Java's entry point for rangeToMAXFrom with one long argument.
            /// </summary>
            static IntPtr n_RangeToMAXFrom_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RangeToMAXFrom (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='rangeToMAXFrom' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("rangeToMAXFrom", "(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetRangeToMAXFrom_JHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder RangeToMAXFrom (long p0)
            {
                // Calls Java rangeToMAXFrom with a single long, sent as is.
                const string __id = "rangeToMAXFrom.(J)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the rangeZeroTo callback.
            /// </summary>
            static Delegate? cb_rangeZeroTo_J;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the rangeZeroTo callback delegate when the runtime registers a managed
            /// override of RangeZeroTo.
            /// </summary>
            static Delegate GetRangeZeroTo_JHandler ()
            {
                if (cb_rangeZeroTo_J == null)
                    cb_rangeZeroTo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_RangeZeroTo_J);
                return cb_rangeZeroTo_J;
            }

            /// <summary>
            /// Java's entry point for rangeZeroTo with one long argument.
            /// </summary>
            static IntPtr n_RangeZeroTo_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RangeZeroTo (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='rangeZeroTo' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("rangeZeroTo", "(J)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetRangeZeroTo_JHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder RangeZeroTo (long p0)
            {
                // Calls Java rangeZeroTo with a single long. Unlike Range, it takes a primitive,
                // so no BigInteger wrapper is needed.
                const string __id = "rangeZeroTo.(J)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the replaceChild callback, whose parameters are an int and a
            /// Builder.
            /// </summary>
            static Delegate? cb_replaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the replaceChild callback delegate when the runtime registers a managed
            /// override of ReplaceChild.
            /// </summary>
            static Delegate GetReplaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_Handler ()
            {
                if (cb_replaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ == null)
                    cb_replaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReplaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_);
                return cb_replaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_;
            }

            /// <summary>
            /// Java's entry point for replaceChild. The int arrives as is, and the Builder is
            /// looked up as a peer without taking ownership.
            /// </summary>
            static IntPtr n_ReplaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Org.Bouncycastle.Oer.OERDefinition.Builder p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReplaceChild (p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='replaceChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.bouncycastle.oer.OERDefinition.Builder']]"
            [global::Android.Runtime.Register ("replaceChild", "(ILorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetReplaceChild_ILorg_bouncycastle_oer_OERDefinition_Builder_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder ReplaceChild (int p0, global::Org.Bouncycastle.Oer.OERDefinition.Builder? p1)
            {
                // Sends the int and the Builder's handle, or Java null. Only the Builder wrapper
                // needs keeping alive, since the int carries no reference. The index is passed
                // unchecked; any range check is left to Java.
                const string __id = "replaceChild.(ILorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p1);
                }
            }

            /// <summary>
            /// Cached delegate for the typeName callback.
            /// </summary>
            static Delegate? cb_typeName_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the typeName callback delegate when the runtime registers a managed
            /// override of TypeName.
            /// </summary>
            static Delegate GetTypeName_Ljava_lang_String_Handler ()
            {
                if (cb_typeName_Ljava_lang_String_ == null)
                    cb_typeName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TypeName_Ljava_lang_String_);
                return cb_typeName_Ljava_lang_String_;
            }

            /// <summary>
            /// Java's entry point for typeName, converting the Java string into a managed one for
            /// the override.
            /// </summary>
            static IntPtr n_TypeName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TypeName (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='typeName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("typeName", "(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetTypeName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder TypeName (string? p0)
            {
                // Calls Java typeName with a string built from p0 and frees that string
                // afterwards.
                const string __id = "typeName.(Ljava/lang/String;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the unbounded callback.
            /// </summary>
            static Delegate? cb_unbounded;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the unbounded callback delegate when the runtime registers a managed
            /// override of Unbounded.
            /// </summary>
            static Delegate GetUnboundedHandler ()
            {
                if (cb_unbounded == null)
                    cb_unbounded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Unbounded);
                return cb_unbounded;
            }

            /// <summary>
            /// Java's entry point for unbounded, which has no arguments.
            /// </summary>
            static IntPtr n_Unbounded (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Unbounded ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='unbounded' and count(parameter)=0]"
            [global::Android.Runtime.Register ("unbounded", "()Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetUnboundedHandler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Unbounded ()
            {
                // Calls Java unbounded with no arguments and returns the Builder Java hands back.
                const string __id = "unbounded.()Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the wrap callback, which takes a boolean and an Object.
            /// </summary>
            static Delegate? cb_wrap_ZLjava_lang_Object_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the wrap callback delegate when the runtime registers a managed override of
            /// Wrap.
            /// </summary>
            static Delegate GetWrap_ZLjava_lang_Object_Handler ()
            {
                if (cb_wrap_ZLjava_lang_Object_ == null)
                    cb_wrap_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_Wrap_ZLjava_lang_Object_);
                return cb_wrap_ZLjava_lang_Object_;
            }

            /// <summary>
            /// Java's entry point for wrap. The boolean arrives as is, and the Object argument is
            /// looked up as a peer without taking ownership.
            /// </summary>
            static IntPtr n_Wrap_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.Builder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Wrap (p0, p1));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.Builder']/method[@name='wrap' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Object']]"
            [global::Android.Runtime.Register ("wrap", "(ZLjava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetWrap_ZLjava_lang_Object_Handler")]
            protected virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder Wrap (bool p0, global::Java.Lang.Object? p1)
            {
                // Protected, like Block, so only subclasses call it. The boolean and the object
                // handle go to Java wrap in that order, and the object wrapper is kept alive until
                // the call returns.
                const string __id = "wrap.(ZLjava/lang/Object;)Lorg/bouncycastle/oer/OERDefinition$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p1);
                }
            }

            /// <summary>
            /// Member table for Builder. Every instance field access and virtual call above
            /// resolves through it, whatever the peer's runtime type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/OERDefinition$Builder", typeof (global::Org.Bouncycastle.Oer.OERDefinition.Builder));
        }

        /// <summary>
        /// Wrapper for OERDefinition$MutableBuilder, which derives from Builder. It inherits all of
        /// Builder's chaining methods and adds AddItemsAndFreeze, which returns a MutableBuilder
        /// rather than a Builder.
        /// </summary>
        [global::Android.Runtime.Register ("org/bouncycastle/oer/OERDefinition$MutableBuilder", DoNotGenerateAcw=true)]
        public class MutableBuilder : global::Org.Bouncycastle.Oer.OERDefinition.Builder
        {
            /// <summary>
            /// Class handle for MutableBuilder, hiding the one inherited from Builder.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports MutableBuilder's own table, so lookups made through this property target the
            /// subclass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Java class that the runtime treats as this binding's boundary for MutableBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Managed type matching ThresholdClass for MutableBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java MutableBuilder reference, passing it unchanged to Builder's
            /// matching constructor.
            /// </summary>
            protected MutableBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.MutableBuilder']/constructor[@name='OERDefinition.MutableBuilder' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.OERDefinition.BaseType']]"
            [global::Android.Runtime.Register (".ctor", "(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", "")]
            public unsafe MutableBuilder (global::Org.Bouncycastle.Oer.OERDefinition.BaseType? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builder's constructor was called with a zero handle, so Handle is zero here
                // unless the peer was attached during base construction. A nonzero Handle is the
                // same activation case guarded in Builder's constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Uses MutableBuilder's own table and constructor signature, so the Java
                    // object is created as a MutableBuilder rather than a plain Builder.
                    JniObjectReference _result = _members.InstanceMethods.StartCreateInstance ("(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", this.GetType (), __args);
                    SetHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lorg/bouncycastle/oer/OERDefinition$BaseType;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the addItemsAndFreeze callback, whose parameter is a Builder[].
            /// </summary>
            static Delegate? cb_addItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies the addItemsAndFreeze callback delegate when the runtime registers a
            /// managed override of AddItemsAndFreeze.
            /// </summary>
            static Delegate GetAddItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_Handler ()
            {
                if (cb_addItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_ == null)
                    cb_addItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_);
                return cb_addItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_;
            }

            /// <summary>
            /// Java's entry point for addItemsAndFreeze. It copies the Builder[] into a managed
            /// array, calls the override, then copies the array back.
            /// </summary>
            static IntPtr n_AddItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Bouncycastle.Oer.OERDefinition.MutableBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.MutableBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Each Java element becomes a Builder peer, and a null Java array gives a null p0.
                global::Org.Bouncycastle.Oer.OERDefinition.Builder[]? p0 = (global::Org.Bouncycastle.Oer.OERDefinition.Builder[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Bouncycastle.Oer.OERDefinition.Builder));
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddItemsAndFreeze (p0));
                // After the override, its changes to the slots of p0 are copied back into the Java
                // array so the Java caller sees them.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (p0, native_p0);
                return __ret;
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.oer']/class[@name='OERDefinition.MutableBuilder']/method[@name='addItemsAndFreeze' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.oer.OERDefinition.Builder...']]"
            [global::Android.Runtime.Register ("addItemsAndFreeze", "([Lorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$MutableBuilder;", "GetAddItemsAndFreeze_arrayLorg_bouncycastle_oer_OERDefinition_Builder_Handler")]
            public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.MutableBuilder AddItemsAndFreeze (params global::Org.Bouncycastle.Oer.OERDefinition.Builder[]? p0)
            {
                // The return type in the signature is MutableBuilder, so chained calls on the
                // result keep access to this method.
                const string __id = "addItemsAndFreeze.([Lorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$MutableBuilder;";
                // The typed NewArray builds a Java Builder[] rather than an Object[], matching the
                // signature's "[Lorg/bouncycastle/oer/OERDefinition$Builder;".
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the result as a MutableBuilder; GetObject returns the registered peer
                    // when Java hands back a known object.
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.MutableBuilder> (_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        global::Android.Runtime.JNIEnv.CopyArray<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (native_p0, p0);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Member table for MutableBuilder, separate from Builder's, so calls declared here
            /// resolve against the subclass.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/OERDefinition$MutableBuilder", typeof (global::Org.Bouncycastle.Oer.OERDefinition.MutableBuilder));
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.oer']/interface[@name='OERDefinition.ItemProvider']"
        [global::Android.Runtime.Register ("org/bouncycastle/oer/OERDefinition$ItemProvider", "", "Org.Bouncycastle.Oer.OERDefinition/IItemProviderInvoker")]
        public interface IItemProvider : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {

            /// <summary>
            /// The third Register argument names the handler method, the invoker type and the
            /// assembly "bcutil". The runtime uses them to reach n_ExistingChild when Java calls
            /// existingChild on a managed implementation of this interface.
            /// </summary>
            [global::Android.Runtime.Register ("existingChild", "(ILorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$Builder;", "GetExistingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_Handler:Org.Bouncycastle.Oer.OERDefinition/IItemProviderInvoker, bcutil")]
            global::Org.Bouncycastle.Oer.OERDefinition.Builder? ExistingChild (int p0, global::Org.Bouncycastle.Oer.OERDefinition.Builder? p1);
        }

        /// <summary>
        /// Wraps a Java object that implements OERDefinition$ItemProvider so that it can be used
        /// through IItemProvider. Unlike the classes above, it calls Java with method IDs taken
        /// from the object's own concrete class.
        /// </summary>
        [global::Android.Runtime.Register ("org/bouncycastle/oer/OERDefinition$ItemProvider", DoNotGenerateAcw=true)]
        internal class IItemProviderInvoker : global::Java.Lang.Object, IItemProvider {
            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object. It is created in
            /// the constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Handle of the ItemProvider interface itself, used by Validate for the instance
            /// check. It differs from class_ref, which is the concrete class.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the interface's member table to base-class helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                // Reports the object's concrete class rather than the interface, since interfaces
                // have no implementation to stop dispatch at.
                get {
                    return class_ref;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                // Managed type recorded in _members, which is this invoker type.
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Returns the peer for a Java handle as IItemProvider, creating the wrapper if none is
            /// registered. transfer decides whether the handle is consumed.
            /// </summary>
            public static global::Org.Bouncycastle.Oer.OERDefinition.IItemProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.IItemProvider>(handle, transfer)!;
            }

            /// <summary>
            /// Runs before the base constructor, so a handle of the wrong Java type is rejected
            /// before any peer is bound to it.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // IsInstanceOf checks against the interface class. Any Java object implementing
                // ItemProvider passes, whatever its concrete class.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                {
                    // The message includes the actual Java class name of the instance so the
                    // failed conversion can be traced.
                    throw new global::System.InvalidCastException (
                        $"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle))}' to type 'org.bouncycastle.oer.OERDefinition.ItemProvider'."
                    );
                }
                // Returns the handle unchanged so it can be passed straight on to the base
                // constructor.
                return handle;
            }

            /// <summary>
            /// Releases the class reference taken in the constructor before the base releases the
            /// object itself.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The zero check, along with the reset that follows, means a second Dispose does
                // not delete the same global reference twice.
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                // The base Dispose runs last, after the class reference has been released.
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs first in the base call, so by the time this body runs Handle is known
            /// to implement ItemProvider.
            /// </summary>
            public IItemProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference to the instance's class; it is promoted
                // to a global reference so it survives beyond the current native frame.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local class reference is no longer needed once the global copy exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for the existingChild callback, used when a managed class implements
            /// IItemProvider.
            /// </summary>
            static Delegate? cb_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_;
#pragma warning disable 0169
            /// <summary>
            /// Named in the interface's Register attribute. It gives the runtime the delegate for a
            /// managed IItemProvider's existingChild.
            /// </summary>
            static Delegate GetExistingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_Handler ()
            {
                if (cb_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ == null)
                    cb_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ExistingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_);
                return cb_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_;
            }

            /// <summary>
            /// Java's entry point when existingChild is called on a managed implementation. It
            /// finds the managed object by interface and calls its ExistingChild.
            /// </summary>
            static IntPtr n_ExistingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                // Looks up the managed implementation without taking ownership; the reference
                // belongs to Java's call frame.
                global::Org.Bouncycastle.Oer.OERDefinition.IItemProvider __this = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.IItemProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Org.Bouncycastle.Oer.OERDefinition.Builder p1 = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (native_p1, JniHandleOwnership.DoNotTransfer)!;
                // Returns the managed result as a new local reference, which Java owns, or a zero
                // handle for null.
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExistingChild (p0, p1));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for existingChild on this instance's class. It starts at zero and is
            /// filled on first use, then reused for later calls on the same invoker.
            /// </summary>
            IntPtr id_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_;
            public unsafe global::Org.Bouncycastle.Oer.OERDefinition.Builder? ExistingChild (int p0, global::Org.Bouncycastle.Oer.OERDefinition.Builder? p1)
            {
                // The lookup is done against class_ref, the concrete class, so the ID matches the
                // implementation actually being called.
                if (id_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ == IntPtr.Zero)
                    id_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_ = JNIEnv.GetMethodID (class_ref, "existingChild", "(ILorg/bouncycastle/oer/OERDefinition$Builder;)Lorg/bouncycastle/oer/OERDefinition$Builder;");
                try {
                    // This path uses JValue argument slots and the older JNIEnv call helpers
                    // rather than the _members table used by the classes above.
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    // CallObjectMethod makes a virtual Java call on Handle. GetObject then takes
                    // ownership of the returned local reference and returns null when Java
                    // returned null.
                    return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (JNIEnv.CallObjectMethod (Handle, id_existingChild_ILorg_bouncycastle_oer_OERDefinition_Builder_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Member table for the interface, keyed by the interface's JNI name. java_class_ref
            /// and JniPeerMembers both read it.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("org/bouncycastle/oer/OERDefinition$ItemProvider", typeof (IItemProviderInvoker));
        }
    }
}
