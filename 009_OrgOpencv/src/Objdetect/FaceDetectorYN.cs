/*
 * Wraps a Java face detector object for .NET. Each property read or write, each Create overload
 * and Detect forwards through JNI to a Java method of the same name, looked up in the shared
 * _members table by a "name.descriptor" key. Managed arguments become JNI values: object handles,
 * new Java strings, or raw floats and ints. Returned Java objects are wrapped again by GetObject,
 * which takes over the returned local reference. The n_ methods and their cached handler delegates
 * handle the other direction: when Java calls a registered method on a managed subclass, they find
 * the managed peer and run its virtual member.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Java.Lang;
using Org.Opencv.Core;

namespace Org.Opencv.Objdetect
{
    /// <summary>
    /// Binds this class to the existing Java class named in the attribute; DoNotGenerateAcw means
    /// no Java wrapper class is produced for this type itself.
    /// </summary>
    [Register("org/opencv/objdetect/FaceDetectorYN", DoNotGenerateAcw = true)]
    public class FaceDetectorYN : Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java instance field nativeObj, a long (descriptor J), through
        /// direct JNI field access, so no Java method runs on get or set; NativeObjAddr, by
        /// contrast, goes through a Java getter.
        /// </summary>
        [Register("nativeObj")]
        protected long NativeObj
        {
            get => _members.InstanceFields.GetInt64Value("nativeObj.J", this);
            set => _members.InstanceFields.SetValue("nativeObj.J", this, value);
        }

        /// <summary>
        /// JNI handle of the Java class from the shared _members table, internal so other types in
        /// this assembly can reach it.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Hands the base class the same _members table, so base-class JNI calls resolve against
        /// this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the Java.Lang.Object base, which compares them with the runtime type of the instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over the reference or leaves it with the caller. GetObject uses this path when it wraps
        /// handles returned from Java.
        /// </summary>
        protected FaceDetectorYN(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Creates a new Java object through its constructor that takes a long address, then
        /// attaches this managed instance to it as its peer.
        /// </summary>
        [Register(".ctor", "(J)V", "")]
        protected unsafe FaceDetectorYN(long addr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this instance, so
            // creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot is enough, because the Java constructor takes a single long.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(addr);
            // GetType() is passed rather than this class, so a managed subclass is paired with its
            // own Java class.
            var __v = _members.InstanceMethods.StartCreateInstance("(J)V", GetType(), __args);
            // The handle has to be set before FinishCreateInstance runs the Java constructor, so a
            // callback into overridden members during construction already finds this peer.
            SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(J)V", this, __args);
        }

        /// <summary>
        /// Cached callback for getInputSize; stays null until the handler below first runs.
        /// </summary>
        static Delegate? cb_getInputSize;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the same one afterwards; the Register
        /// attribute on the InputSize getter names this method, and it is used when an override in
        /// a managed subclass is bound to Java.
        /// </summary>
        static Delegate GetGetInputSizeHandler()
        {
            if (cb_getInputSize == null)
                cb_getInputSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetInputSize);
            return cb_getInputSize;
        }

        /// <summary>
        /// Runs when Java calls getInputSize on a managed subclass. It finds the managed peer of
        /// native__this without taking over that reference, reads the possibly overridden
        /// InputSize, and returns a new local JNI handle for Java.
        /// </summary>
        static IntPtr n_GetInputSize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.InputSize);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setInputSize, built lazily like the getter's.
        /// </summary>
        static Delegate? cb_setInputSize_Lorg_opencv_core_Size_;
#pragma warning disable 0169
        static Delegate GetSetInputSize_Lorg_opencv_core_Size_Handler()
        {
            if (cb_setInputSize_Lorg_opencv_core_Size_ == null)
                cb_setInputSize_Lorg_opencv_core_Size_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetInputSize_Lorg_opencv_core_Size_);
            return cb_setInputSize_Lorg_opencv_core_Size_;
        }

        /// <summary>
        /// Java-to-managed path for setInputSize. The receiver and the argument are both wrapped
        /// without ownership, since those references belong to the calling Java frame, and then the
        /// managed setter runs.
        /// </summary>
        static void n_SetInputSize_Lorg_opencv_core_Size_(IntPtr jnienv, IntPtr native__this, IntPtr native_input_size)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var input_size = GetObject<global::Org.Opencv.Core.Size>(native_input_size, JniHandleOwnership.DoNotTransfer)!;
            __this.InputSize = input_size;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for getNMSThreshold.
        /// </summary>
        static Delegate? cb_getNMSThreshold;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy build-once pattern, with a delegate type whose float return matches the Java
        /// getter.
        /// </summary>
        static Delegate GetGetNMSThresholdHandler()
        {
            if (cb_getNMSThreshold == null)
                cb_getNMSThreshold = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F) n_GetNMSThreshold);
            return cb_getNMSThreshold;
        }

        /// <summary>
        /// The float goes back to Java as a plain value, so no handle conversion is needed, unlike
        /// n_GetInputSize.
        /// </summary>
        static float n_GetNMSThreshold(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NMSThreshold;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setNMSThreshold.
        /// </summary>
        static Delegate? cb_setNMSThreshold_F;
#pragma warning disable 0169
        static Delegate GetSetNMSThreshold_FHandler()
        {
            if (cb_setNMSThreshold_F == null)
                cb_setNMSThreshold_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V) n_SetNMSThreshold_F);
            return cb_setNMSThreshold_F;
        }

        /// <summary>
        /// The primitive float arrives from Java unchanged and is handed to the managed setter.
        /// </summary>
        static void n_SetNMSThreshold_F(IntPtr jnienv, IntPtr native__this, float nms_threshold)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NMSThreshold = nms_threshold;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for getNativeObjAddr. No setter handler exists, because NativeObjAddr is
        /// read-only.
        /// </summary>
        static Delegate? cb_getNativeObjAddr;
#pragma warning disable 0169
        static Delegate GetGetNativeObjAddrHandler()
        {
            if (cb_getNativeObjAddr == null)
                cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J) n_GetNativeObjAddr);
            return cb_getNativeObjAddr;
        }

        /// <summary>
        /// Returns the long from the possibly overridden NativeObjAddr directly to Java.
        /// </summary>
        static long n_GetNativeObjAddr(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NativeObjAddr;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for getScoreThreshold.
        /// </summary>
        static Delegate? cb_getScoreThreshold;
#pragma warning disable 0169
        static Delegate GetGetScoreThresholdHandler()
        {
            if (cb_getScoreThreshold == null)
                cb_getScoreThreshold = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F) n_GetScoreThreshold);
            return cb_getScoreThreshold;
        }

        /// <summary>
        /// Hands the managed ScoreThreshold value back to Java as a raw float.
        /// </summary>
        static float n_GetScoreThreshold(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ScoreThreshold;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setScoreThreshold.
        /// </summary>
        static Delegate? cb_setScoreThreshold_F;
#pragma warning disable 0169
        static Delegate GetSetScoreThreshold_FHandler()
        {
            if (cb_setScoreThreshold_F == null)
                cb_setScoreThreshold_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V) n_SetScoreThreshold_F);
            return cb_setScoreThreshold_F;
        }

        /// <summary>
        /// Passes the float from Java straight to the managed ScoreThreshold setter.
        /// </summary>
        static void n_SetScoreThreshold_F(IntPtr jnienv, IntPtr native__this, float score_threshold)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ScoreThreshold = score_threshold;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for getTopK; its delegate type returns an int.
        /// </summary>
        static Delegate? cb_getTopK;
#pragma warning disable 0169
        static Delegate GetGetTopKHandler()
        {
            if (cb_getTopK == null)
                cb_getTopK = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetTopK);
            return cb_getTopK;
        }

        /// <summary>
        /// Returns the managed TopK to Java as a plain int.
        /// </summary>
        static int n_GetTopK(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TopK;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setTopK.
        /// </summary>
        static Delegate? cb_setTopK_I;
#pragma warning disable 0169
        static Delegate GetSetTopK_IHandler()
        {
            if (cb_setTopK_I == null)
                cb_setTopK_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetTopK_I);
            return cb_setTopK_I;
        }

        /// <summary>
        /// Assigns the int from Java to the managed TopK setter.
        /// </summary>
        static void n_SetTopK_I(IntPtr jnienv, IntPtr native__this, int top_k)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TopK = top_k;
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared lookup table for this Java class. Every field, constructor and method call in
        /// this type resolves through it, keyed by the "name.descriptor" strings used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/opencv/objdetect/FaceDetectorYN", typeof(FaceDetectorYN));

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='__fromPtr__'][@static='true' and parameter[1][@type='long']]"
        [Register("__fromPtr__", "(J)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? __fromPtr__(long addr)
        {
            // A single stack slot carries the long address to the static Java method __fromPtr__,
            // whose descriptor says it returns a Java FaceDetectorYN.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(addr);
            var __rm = _members.StaticMethods.InvokeObjectMethod("__fromPtr__.(J)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
            // TransferLocalRef hands the returned local reference to the wrapper; a zero handle
            // gives null, which is why the return type is nullable.
            return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Nothing is cached on the managed side: every read and write crosses into Java. The
        /// Register attributes on the accessors name the handlers above, which lets subclasses
        /// override them for Java callers.
        /// </summary>
        public virtual unsafe global::Org.Opencv.Core.Size? InputSize
        {
            [global::Android.Runtime.Register("getInputSize", "()Lorg/opencv/core/Size;", "GetGetInputSizeHandler")]
            get
            {
                const string __id = "getInputSize.()Lorg/opencv/core/Size;";



                // No argument array is passed, because the Java getter takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference is taken over by the wrapper; a Java null comes
                // back as null.
                return GetObject<global::Org.Opencv.Core.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);

            }
            [global::Android.Runtime.Register("setInputSize", "(Lorg/opencv/core/Size;)V", "GetSetInputSize_Lorg_opencv_core_Size_Handler")]
            set
            {
                const string __id = "setInputSize.(Lorg/opencv/core/Size;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The cast to object makes this a plain reference check; a null value goes to
                    // Java as a zero handle, that is, a Java null.
                    __args[0] = new JniArgumentValue(((object)value) == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value reachable until the JNI call returns, so its Java reference
                    // cannot be released by collection while Java is still reading it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Unlike InputSize, the setter needs no try/finally: a float carries no handle that must
        /// be kept alive.
        /// </summary>
        public virtual unsafe float NMSThreshold
        {
            [global::Android.Runtime.Register("getNMSThreshold", "()F", "GetGetNMSThresholdHandler")]
            get
            {
                const string __id = "getNMSThreshold.()F";



                // The float result comes back as a raw value and is returned without conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;

            }
            [global::Android.Runtime.Register("setNMSThreshold", "(F)V", "GetSetNMSThreshold_FHandler")]
            set
            {
                const string __id = "setNMSThreshold.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Read-only. It calls the Java getter getNativeObjAddr, whereas NativeObj reads the
        /// nativeObj field directly.
        /// </summary>
        public virtual unsafe long NativeObjAddr
        {
            [global::Android.Runtime.Register("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
            get
            {
                const string __id = "getNativeObjAddr.()J";



                // The long result is returned exactly as Java gives it.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                return __rm;

            }
        }

        /// <summary>
        /// Forwards to the Java getScoreThreshold and setScoreThreshold methods, carrying plain
        /// floats both ways.
        /// </summary>
        public virtual unsafe float ScoreThreshold
        {
            [global::Android.Runtime.Register("getScoreThreshold", "()F", "GetGetScoreThresholdHandler")]
            get
            {
                const string __id = "getScoreThreshold.()F";



                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;

            }
            [global::Android.Runtime.Register("setScoreThreshold", "(F)V", "GetSetScoreThreshold_FHandler")]
            set
            {
                const string __id = "setScoreThreshold.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Forwards to the Java getTopK and setTopK methods; the value crosses as a JNI int
        /// (descriptor I).
        /// </summary>
        public virtual unsafe int TopK
        {
            [global::Android.Runtime.Register("getTopK", "()I", "GetGetTopKHandler")]
            get
            {
                const string __id = "getTopK.()I";



                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;

            }
            [global::Android.Runtime.Register("setTopK", "(I)V", "GetSetTopK_IHandler")]
            set
            {
                const string __id = "setTopK.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size)
        {
            // NewString makes Java copies of the managed strings as local references. They are
            // deleted in finally even if the call throws, because local references otherwise stay
            // until the JNI frame ends.
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                // input_size is passed by its existing handle, so no new reference is made; it
                // needs only KeepAlive afterwards, not a delete.
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                // Calls the Java create overload that takes only these three values, so whatever
                // the Java side uses for the remaining settings applies.
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                // The wrapper takes over the returned local reference; a zero handle yields null.
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes only the two references created by NewString above, never the caller's
                // input_size handle.
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='float']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;F)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size, float score_threshold)
        {
            // Same conversion as the three-argument overload; this one adds score_threshold as a
            // fourth slot.
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                // Slot order must match the descriptor. Here "...Size;F)" declares four
                // parameters, so the float goes in __args[3].
                __args[3] = new JniArgumentValue(score_threshold);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;F)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FF)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size, float score_threshold, float nms_threshold)
        {
            // Adds nms_threshold as a fifth argument; the strings are converted and released the
            // same way.
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                // The descriptor ends in "FF)", so __args[3] and __args[4] must hold
                // score_threshold and then nms_threshold. Swapping them would still compile, but
                // each value would reach the other Java parameter.
                __args[3] = new JniArgumentValue(score_threshold);
                __args[4] = new JniArgumentValue(nms_threshold);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FF)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFI)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size, float score_threshold, float nms_threshold, int top_k)
        {
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                __args[3] = new JniArgumentValue(score_threshold);
                __args[4] = new JniArgumentValue(nms_threshold);
                // top_k fills slot 5, after the two floats, matching "FFI" in the descriptor.
                __args[5] = new JniArgumentValue(top_k);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFI)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFII)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size, float score_threshold, float nms_threshold, int top_k, int backend_id)
        {
            // Adds backend_id as a seventh argument; the other slots are filled as in the shorter
            // overloads.
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                __args[3] = new JniArgumentValue(score_threshold);
                __args[4] = new JniArgumentValue(nms_threshold);
                __args[5] = new JniArgumentValue(top_k);
                __args[6] = new JniArgumentValue(backend_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFII)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        // Metadata.xml XPath method reference: path="/android-symbols/class[@name='FaceDetectorYN']/method[@name='create'][@static='true' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
        [Register("create", "(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFIII)Lorg/opencv/objdetect/FaceDetectorYN;", "")]
        public static unsafe global::Org.Opencv.Objdetect.FaceDetectorYN? Create(string? model, string? config, global::Org.Opencv.Core.Size? input_size, float score_threshold, float nms_threshold, int top_k, int backend_id, int target_id)
        {
            // The fullest overload, with eight arguments. Its descriptor "FFIII" lists float,
            // float, int, int, int, in the order score_threshold, nms_threshold, top_k,
            // backend_id, target_id.
            IntPtr native_model = JNIEnv.NewString(model);
            IntPtr native_config = JNIEnv.NewString(config);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(native_model);
                __args[1] = new JniArgumentValue(native_config);
                __args[2] = new JniArgumentValue(input_size == null ? IntPtr.Zero : ((global::Java.Lang.Object)input_size).Handle);
                __args[3] = new JniArgumentValue(score_threshold);
                __args[4] = new JniArgumentValue(nms_threshold);
                __args[5] = new JniArgumentValue(top_k);
                __args[6] = new JniArgumentValue(backend_id);
                // target_id fills the last slot, index 7, of the eight-slot array.
                __args[7] = new JniArgumentValue(target_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;Ljava/lang/String;Lorg/opencv/core/Size;FFIII)Lorg/opencv/objdetect/FaceDetectorYN;", __args);
                return GetObject<global::Org.Opencv.Objdetect.FaceDetectorYN>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Cleanup matches the other overloads: delete both string references, then keep
                // input_size alive until this point.
                JNIEnv.DeleteLocalRef(native_model);
                JNIEnv.DeleteLocalRef(native_config);
                GC.KeepAlive(input_size);
            }
        }

        /// <summary>
        /// Cached callback for detect, whose delegate type takes two object handles and returns an
        /// int.
        /// </summary>
        static Delegate? cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
        static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler()
        {
            if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
                cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
            return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
        }

        /// <summary>
        /// Runs when Java calls detect on a managed subclass. It wraps both matrices without
        /// ownership and returns the int from the possibly overridden Detect.
        /// </summary>
        static int n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_(IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_faces)
        {
            var __this = GetObject<FaceDetectorYN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var image = GetObject<global::Org.Opencv.Core.Mat>(native_image, JniHandleOwnership.DoNotTransfer)!;
            var faces = GetObject<global::Org.Opencv.Core.Mat>(native_faces, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.Detect(image, faces);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java detect with both matrices and returns its int unchanged. faces is passed
        /// by handle, so anything the Java method writes into that object is seen through the same
        /// managed wrapper.
        /// </summary>
        [global::Android.Runtime.Register("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
        public virtual unsafe int Detect(global::Org.Opencv.Core.Mat? image, global::Org.Opencv.Core.Mat? faces)
        {
            const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)I";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Either matrix may be null; a null is sent as a zero handle, that is, a Java
                // null.
                __args[0] = new JniArgumentValue(((object)image) == null ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
                __args[1] = new JniArgumentValue(((object)faces) == null ? IntPtr.Zero : ((global::Java.Lang.Object)faces).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Both wrappers stay reachable until the JNI call has finished using their
                // handles.
                GC.KeepAlive(image);
                GC.KeepAlive(faces);
            }
        }
    }
}
