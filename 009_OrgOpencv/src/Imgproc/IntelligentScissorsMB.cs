/*
 * Exposes OpenCV's Java class org/opencv/imgproc/IntelligentScissorsMB to managed code as a
 * Java.Lang.Object peer. Each public method packs its arguments into JNI values and invokes the
 * Java method of the same name through the shared _members table. Calls can also run the other
 * way: each bound Java method has a static n_ callback and a handler getter, named in its Register
 * attribute, which the Android runtime uses to route a Java call into a managed override. Methods
 * returning IntelligentScissorsMB wrap whatever object the Java side hands back. The static cb_
 * delegates are caches shared by all instances, and the Java field nativeObj is read and written
 * through JNI rather than held in managed memory.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Opencv.Imgproc
{
    /// <summary>
    /// Binds this type to the JNI class name org/opencv/imgproc/IntelligentScissorsMB, and
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper for this type itself;
    /// managed subclasses are not affected by this flag.
    /// </summary>
    [Register("org/opencv/imgproc/IntelligentScissorsMB", DoNotGenerateAcw = true)]
    public class IntelligentScissorsMB : Java.Lang.Object
    {
        /// <summary>
        /// Delegates handed to the Android runtime for Java-to-managed dispatch, one per bound Java
        /// method or overload. Each stays null until its Get...Handler method first asks for it and
        /// is reused after that. The suffix after the method name spells out the JNI parameter
        /// codes, so _DDIZ means double, double, int, boolean.
        /// </summary>
        private static Delegate cb_getNativeObjAddr;
        private static Delegate cb_applyImage_Lorg_opencv_core_Mat_;
        private static Delegate cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
        private static Delegate cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
        private static Delegate cb_buildMap_Lorg_opencv_core_Point_;
        private static Delegate cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_;
        private static Delegate cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z;
        private static Delegate cb_setEdgeFeatureCannyParameters_DD;
        private static Delegate cb_setEdgeFeatureCannyParameters_DDI;
        private static Delegate cb_setEdgeFeatureCannyParameters_DDIZ;
        private static Delegate cb_setEdgeFeatureZeroCrossingParameters;
        private static Delegate cb_setEdgeFeatureZeroCrossingParameters_F;
        private static Delegate cb_setGradientMagnitudeMaxLimit;
        private static Delegate cb_setGradientMagnitudeMaxLimit_F;
        private static Delegate cb_setWeights_FFF;
        /// <summary>
        /// Maps the Java instance field nativeObj, whose JNI type code J means long; both accessors
        /// go through JNI on every use, so a value set here is seen by the Java object at once.
        /// </summary>
        [Register("nativeObj")]
        protected long NativeObj
        {
            get {
                // The key "nativeObj.J" is field name plus JNI type, and it must match the Java
                // field exactly or the field lookup fails at runtime.
                return _members.InstanceFields.GetInt64Value("nativeObj.J", this);
            }
            set {
                _members.InstanceFields.SetValue("nativeObj.J", this, value);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared _members table; it is the same
        /// value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base class which Java class and managed type this
        /// binding stops at, so the runtime can tell a plain instance from a managed subclass when
        /// it dispatches calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the managed type registered in _members, which is IntelligentScissorsMB, not
        /// GetType(), so a managed subclass still reports this class as its threshold.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer decides whether
        /// this wrapper takes over the given reference, and no Java constructor runs.
        /// </summary>
        protected IntelligentScissorsMB(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor, signature ()V; the base
        /// call passes a zero handle so the real one can be set below.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe IntelligentScissorsMB() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the runtime has already paired this object with a Java
            // instance, as happens when construction starts on the Java side, so no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance receives GetType() rather than this class, so a managed
                // subclass gets an instance of its own Java wrapper class rather than the base
                // Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The handle is stored before FinishCreateInstance runs the Java constructor, so
                // if that constructor calls a method a managed subclass overrides, the runtime can
                // already find this peer. TransferLocalRef lets the wrapper take over the local
                // reference returned above.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Builds the Java object from a long address through the (J)V constructor, with the same
        /// handle check and two-step creation as the no-argument constructor.
        /// </summary>
        [Register(".ctor", "(J)V", "")]
        protected unsafe IntelligentScissorsMB(long addr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // stackalloc keeps the argument block on this stack frame; its length must equal
                // the number of Java parameters, which is one here.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue(addr);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(J)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(J)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Handler getter named in the Register attribute on NativeObjAddr. The runtime asks for it
        /// when it registers native methods for a managed subclass. JNINativeWrapper.CreateDelegate
        /// wraps n_GetNativeObjAddr so a managed exception is dealt with at the JNI boundary
        /// instead of unwinding through Java frames.
        /// </summary>
        static Delegate GetGetNativeObjAddrHandler()
        {
            if (cb_getNativeObjAddr == null)
                cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetNativeObjAddr);
            return cb_getNativeObjAddr;
        }

        /// <summary>
        /// Runs when Java calls getNativeObjAddr on an object whose managed type overrides
        /// NativeObjAddr. DoNotTransfer is used because the this reference belongs to the JNI
        /// caller; the lookup returns the existing managed peer, and the ! asserts it is present.
        /// </summary>
        static long n_GetNativeObjAddr(IntPtr jnienv, IntPtr native__this)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Going through the virtual property reaches the managed override, and its long result
            // goes back to Java unchanged.
            return __this.NativeObjAddr;
        }

        /// <summary>
        /// Gets its value by calling Java getNativeObjAddr, signature ()J with no arguments and a
        /// long result, rather than reading the nativeObj field, so an override of that Java method
        /// takes effect.
        /// </summary>
        public virtual unsafe long NativeObjAddr
        {
            [Register("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
            get {
                const string __id = "getNativeObjAddr.()J";
            
                // When this object's type is exactly this class, the call is an ordinary virtual
                // Java call. For a managed subclass, the member table calls this class's Java
                // method non-virtually, so an override that calls base is not routed back into
                // itself.
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
        }

        /// <summary>
        /// Static Java factory that turns a long address into a Java IntelligentScissorsMB and
        /// wraps it. TransferLocalRef means the local reference returned by the call is consumed by
        /// the wrapper lookup.
        /// </summary>
        [Register("__fromPtr__", "(J)Lorg/opencv/imgproc/IntelligentScissorsMB;", "")]
        public static unsafe IntelligentScissorsMB __fromPtr__(long addr)
        {
            // Each __id is the Java method name, a dot, then its JNI signature. (J) takes one
            // long, and L...; names the returned object type between L and the semicolon. A
            // mismatch with the Java class makes the method lookup fail at runtime.
            const string __id = "__fromPtr__.(J)Lorg/opencv/imgproc/IntelligentScissorsMB;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (addr);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Same lazy pattern as the getter above, for applyImage. The Func shape is JNIEnv pointer,
        /// Java this, one object argument, object result.
        /// </summary>
        static Delegate GetApplyImage_Lorg_opencv_core_Mat_Handler()
        {
            if (cb_applyImage_Lorg_opencv_core_Mat_ == null)
                cb_applyImage_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyImage_Lorg_opencv_core_Mat_);
            return cb_applyImage_Lorg_opencv_core_Mat_;
        }

        /// <summary>
        /// Java-to-managed path for applyImage. Both references are borrowed from the JNI caller,
        /// hence DoNotTransfer, and image is null when Java passed null.
        /// </summary>
        static IntPtr n_ApplyImage_Lorg_opencv_core_Mat_(IntPtr jnienv, IntPtr native__this, IntPtr native_image)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Mat? image = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a fresh local reference for the returned wrapper, so the Java
            // caller gets a reference valid in its own frame while the managed wrapper keeps its
            // own.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ApplyImage (image));
            return __ret;
        }

        /// <summary>
        /// Forwards the image Mat to Java applyImage and wraps the IntelligentScissorsMB the Java
        /// method returns. If that is the Java object this wrapper already stands for, the peer
        /// lookup yields this existing wrapper instead of a new one.
        /// </summary>
        [Register("applyImage", "(Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetApplyImage_Lorg_opencv_core_Mat_Handler")]
        public virtual unsafe IntelligentScissorsMB? ApplyImage(Org.Opencv.Core.Mat? image)
        {
            const string __id = "applyImage.(Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null image is sent as a zero handle, which JNI reads as Java null; otherwise
                // the Mat wrapper's own JNI handle is passed.
                __args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive holds the Mat wrapper until the Java call has returned. Without it,
                // the collector could finalize the wrapper and release the reference whose raw
                // handle was passed above.
                GC.KeepAlive (image);
            }
        }

        /// <summary>
        /// Handler for the three-Mat applyImageFeatures overload, cached in its own field because
        /// JNI tells overloads apart only by signature.
        /// </summary>
        static Delegate GetApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler()
        {
            if (cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
                cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
            return cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
        }

        /// <summary>
        /// Borrows all three Mat references from the JNI caller and hands them to the managed
        /// method in the same order Java passed them.
        /// </summary>
        static IntPtr n_ApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_(IntPtr jnienv, IntPtr native__this, IntPtr native_non_edge, IntPtr native_gradient_direction, IntPtr native_gradient_magnitude)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Mat? non_edge = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_non_edge, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? gradient_direction = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_gradient_direction, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? gradient_magnitude = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_gradient_magnitude, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ApplyImageFeatures (non_edge, gradient_direction, gradient_magnitude));
            return __ret;
        }

        /// <summary>
        /// Sends three Mats in the fixed order non_edge, gradient_direction, gradient_magnitude,
        /// matching the Java parameter order. All three have the same type, so swapping two would
        /// still pass the JNI lookup but give Java the wrong data.
        /// </summary>
        [Register("applyImageFeatures", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
        public virtual unsafe IntelligentScissorsMB? ApplyImageFeatures(Org.Opencv.Core.Mat? non_edge, Org.Opencv.Core.Mat? gradient_direction, Org.Opencv.Core.Mat? gradient_magnitude)
        {
            const string __id = "applyImageFeatures.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((non_edge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) non_edge).Handle);
                __args [1] = new JniArgumentValue ((gradient_direction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gradient_direction).Handle);
                __args [2] = new JniArgumentValue ((gradient_magnitude == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gradient_magnitude).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Each Mat gets its own KeepAlive, since any one of them could otherwise be
                // collected while its raw handle is in use.
                GC.KeepAlive (non_edge);
                GC.KeepAlive (gradient_direction);
                GC.KeepAlive (gradient_magnitude);
            }
        }

        /// <summary>
        /// Handler for the four-Mat overload; its Func carries one more IntPtr than the three-Mat
        /// version.
        /// </summary>
        static Delegate GetApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler()
        {
            if (cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
                cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
            return cb_applyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
        }

        /// <summary>
        /// Same borrowing as the three-Mat callback, with image read from the fourth argument.
        /// </summary>
        static IntPtr n_ApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_(IntPtr jnienv, IntPtr native__this, IntPtr native_non_edge, IntPtr native_gradient_direction, IntPtr native_gradient_magnitude, IntPtr native_image)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Mat? non_edge = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_non_edge, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? gradient_direction = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_gradient_direction, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? gradient_magnitude = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_gradient_magnitude, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? image = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ApplyImageFeatures (non_edge, gradient_direction, gradient_magnitude, image));
            return __ret;
        }

        /// <summary>
        /// Overload with a fourth Mat, image, passed last. It has a separate __id, delegate and
        /// handler so the runtime binds it to the four-argument Java method only.
        /// </summary>
        [Register("applyImageFeatures", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetApplyImageFeatures_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
        public virtual unsafe IntelligentScissorsMB? ApplyImageFeatures(Org.Opencv.Core.Mat? non_edge, Org.Opencv.Core.Mat? gradient_direction, Org.Opencv.Core.Mat? gradient_magnitude, Org.Opencv.Core.Mat? image)
        {
            const string __id = "applyImageFeatures.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)Lorg/opencv/imgproc/IntelligentScissorsMB;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((non_edge == null) ? IntPtr.Zero : ((global::Java.Lang.Object) non_edge).Handle);
                __args [1] = new JniArgumentValue ((gradient_direction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gradient_direction).Handle);
                __args [2] = new JniArgumentValue ((gradient_magnitude == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gradient_magnitude).Handle);
                __args [3] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (non_edge);
                GC.KeepAlive (gradient_direction);
                GC.KeepAlive (gradient_magnitude);
                GC.KeepAlive (image);
            }
        }

        /// <summary>
        /// Uses Action rather than Func because buildMap returns void, the V at the end of its
        /// signature.
        /// </summary>
        static Delegate GetBuildMap_Lorg_opencv_core_Point_Handler()
        {
            if (cb_buildMap_Lorg_opencv_core_Point_ == null)
                cb_buildMap_Lorg_opencv_core_Point_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_BuildMap_Lorg_opencv_core_Point_);
            return cb_buildMap_Lorg_opencv_core_Point_;
        }

        /// <summary>
        /// Java-to-managed path for buildMap. The point is borrowed with DoNotTransfer, and nothing
        /// is returned to Java.
        /// </summary>
        static void n_BuildMap_Lorg_opencv_core_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_sourcePt)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Point? sourcePt = Java.Lang.Object.GetObject<Org.Opencv.Core.Point> (native_sourcePt, JniHandleOwnership.DoNotTransfer);
            __this.BuildMap (sourcePt);
        }

        /// <summary>
        /// Passes sourcePt to Java buildMap. The call returns nothing, so any effect it has stays
        /// with the Java object rather than being handed back here.
        /// </summary>
        [Register("buildMap", "(Lorg/opencv/core/Point;)V", "GetBuildMap_Lorg_opencv_core_Point_Handler")]
        public virtual unsafe void BuildMap(Org.Opencv.Core.Point? sourcePt)
        {
            const string __id = "buildMap.(Lorg/opencv/core/Point;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null point is sent as Java null; any check on it is left to the Java side,
                // since none is made here.
                __args [0] = new JniArgumentValue ((sourcePt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourcePt).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (sourcePt);
            }
        }

        /// <summary>
        /// Handler for the two-argument getContour, again an Action because the Java method is
        /// void.
        /// </summary>
        static Delegate GetGetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Handler()
        {
            if (cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_ == null)
                cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_);
            return cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_;
        }

        /// <summary>
        /// Borrows the point and the Mat from the JNI caller and forwards both to the managed
        /// override.
        /// </summary>
        static void n_GetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_(IntPtr jnienv, IntPtr native__this, IntPtr native_targetPt, IntPtr native_contour)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Point? targetPt = Java.Lang.Object.GetObject<Org.Opencv.Core.Point> (native_targetPt, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? contour = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_contour, JniHandleOwnership.DoNotTransfer);
            __this.GetContour (targetPt, contour);
        }

        /// <summary>
        /// Void call whose only channel for output is the Mat passed in. Because contour wraps the
        /// same Java Mat object, whatever Java writes into it is visible through this managed Mat
        /// afterwards.
        /// </summary>
        [Register("getContour", "(Lorg/opencv/core/Point;Lorg/opencv/core/Mat;)V", "GetGetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Handler")]
        public virtual unsafe void GetContour(Org.Opencv.Core.Point? targetPt, Org.Opencv.Core.Mat? contour)
        {
            const string __id = "getContour.(Lorg/opencv/core/Point;Lorg/opencv/core/Mat;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((targetPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetPt).Handle);
                __args [1] = new JniArgumentValue ((contour == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contour).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (targetPt);
                GC.KeepAlive (contour);
            }
        }

        /// <summary>
        /// Handler for the getContour overload with backward; the bool maps to the JNI boolean,
        /// signature code Z.
        /// </summary>
        static Delegate GetGetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_ZHandler()
        {
            if (cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z == null)
                cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_GetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z);
            return cb_getContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z;
        }

        /// <summary>
        /// Here backward arrives as a plain value, so only the two object arguments need a peer
        /// lookup.
        /// </summary>
        static void n_GetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_targetPt, IntPtr native_contour, bool backward)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Org.Opencv.Core.Point? targetPt = Java.Lang.Object.GetObject<Org.Opencv.Core.Point> (native_targetPt, JniHandleOwnership.DoNotTransfer);
            Org.Opencv.Core.Mat? contour = Java.Lang.Object.GetObject<Org.Opencv.Core.Mat> (native_contour, JniHandleOwnership.DoNotTransfer);
            __this.GetContour (targetPt, contour, backward);
        }

        /// <summary>
        /// Adds backward as the third JNI argument. Only the point and the Mat get KeepAlive,
        /// because the bool is a value copied into the argument block.
        /// </summary>
        [Register("getContour", "(Lorg/opencv/core/Point;Lorg/opencv/core/Mat;Z)V", "GetGetContour_Lorg_opencv_core_Point_Lorg_opencv_core_Mat_ZHandler")]
        public virtual unsafe void GetContour(Org.Opencv.Core.Point? targetPt, Org.Opencv.Core.Mat? contour, bool backward)
        {
            const string __id = "getContour.(Lorg/opencv/core/Point;Lorg/opencv/core/Mat;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((targetPt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetPt).Handle);
                __args [1] = new JniArgumentValue ((contour == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contour).Handle);
                __args [2] = new JniArgumentValue (backward);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (targetPt);
                GC.KeepAlive (contour);
            }
        }

        /// <summary>
        /// Handler for the two-double Canny overload; its Func returns IntPtr because the Java
        /// method returns an object.
        /// </summary>
        static Delegate GetSetEdgeFeatureCannyParameters_DDHandler()
        {
            if (cb_setEdgeFeatureCannyParameters_DD == null)
                cb_setEdgeFeatureCannyParameters_DD = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double, double, IntPtr>) n_SetEdgeFeatureCannyParameters_DD);
            return cb_setEdgeFeatureCannyParameters_DD;
        }

        /// <summary>
        /// Primitive arguments arrive by value, so only this needs a lookup before the managed
        /// override runs.
        /// </summary>
        static IntPtr n_SetEdgeFeatureCannyParameters_DD(IntPtr jnienv, IntPtr native__this, double threshold1, double threshold2)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEdgeFeatureCannyParameters (threshold1, threshold2));
            return __ret;
        }

        /// <summary>
        /// Only primitives are passed, so there is no try/finally and no KeepAlive. The doubles go
        /// in as threshold1 then threshold2, the order fixed by (DD).
        /// </summary>
        [Register("setEdgeFeatureCannyParameters", "(DD)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetEdgeFeatureCannyParameters_DDHandler")]
        public virtual unsafe IntelligentScissorsMB? SetEdgeFeatureCannyParameters(double threshold1, double threshold2)
        {
            const string __id = "setEdgeFeatureCannyParameters.(DD)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (threshold1);
            __args [1] = new JniArgumentValue (threshold2);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the overload that adds apertureSize as a JNI int.
        /// </summary>
        static Delegate GetSetEdgeFeatureCannyParameters_DDIHandler()
        {
            if (cb_setEdgeFeatureCannyParameters_DDI == null)
                cb_setEdgeFeatureCannyParameters_DDI = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_SetEdgeFeatureCannyParameters_DDI);
            return cb_setEdgeFeatureCannyParameters_DDI;
        }

        static IntPtr n_SetEdgeFeatureCannyParameters_DDI(IntPtr jnienv, IntPtr native__this, double threshold1, double threshold2, int apertureSize)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEdgeFeatureCannyParameters (threshold1, threshold2, apertureSize));
            return __ret;
        }

        /// <summary>
        /// Adds apertureSize as the third argument. The value is passed through with no range check
        /// here, so any limit on it is enforced, if at all, by the Java side.
        /// </summary>
        [Register("setEdgeFeatureCannyParameters", "(DDI)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetEdgeFeatureCannyParameters_DDIHandler")]
        public virtual unsafe IntelligentScissorsMB? SetEdgeFeatureCannyParameters(double threshold1, double threshold2, int apertureSize)
        {
            const string __id = "setEdgeFeatureCannyParameters.(DDI)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (threshold1);
            __args [1] = new JniArgumentValue (threshold2);
            __args [2] = new JniArgumentValue (apertureSize);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the full four-argument Canny overload.
        /// </summary>
        static Delegate GetSetEdgeFeatureCannyParameters_DDIZHandler()
        {
            if (cb_setEdgeFeatureCannyParameters_DDIZ == null)
                cb_setEdgeFeatureCannyParameters_DDIZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double, double, int, bool, IntPtr>) n_SetEdgeFeatureCannyParameters_DDIZ);
            return cb_setEdgeFeatureCannyParameters_DDIZ;
        }

        static IntPtr n_SetEdgeFeatureCannyParameters_DDIZ(IntPtr jnienv, IntPtr native__this, double threshold1, double threshold2, int apertureSize, bool L2gradient)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEdgeFeatureCannyParameters (threshold1, threshold2, apertureSize, L2gradient));
            return __ret;
        }

        /// <summary>
        /// Worked example of a signature: (DDIZ) reads as double, double, int, boolean. The
        /// four-element block below must therefore hold threshold1, threshold2, apertureSize and
        /// L2gradient in exactly that order.
        /// </summary>
        [Register("setEdgeFeatureCannyParameters", "(DDIZ)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetEdgeFeatureCannyParameters_DDIZHandler")]
        public virtual unsafe IntelligentScissorsMB? SetEdgeFeatureCannyParameters(double threshold1, double threshold2, int apertureSize, bool L2gradient)
        {
            const string __id = "setEdgeFeatureCannyParameters.(DDIZ)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (threshold1);
            __args [1] = new JniArgumentValue (threshold2);
            __args [2] = new JniArgumentValue (apertureSize);
            __args [3] = new JniArgumentValue (L2gradient);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the zero-argument zero-crossing overload; the Func has only the JNIEnv and
        /// this parameters before its result.
        /// </summary>
        static Delegate GetSetEdgeFeatureZeroCrossingParametersHandler()
        {
            if (cb_setEdgeFeatureZeroCrossingParameters == null)
                cb_setEdgeFeatureZeroCrossingParameters = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_SetEdgeFeatureZeroCrossingParameters);
            return cb_setEdgeFeatureZeroCrossingParameters;
        }

        /// <summary>
        /// No arguments to convert, so the callback only looks up this and wraps the returned
        /// object.
        /// </summary>
        static IntPtr n_SetEdgeFeatureZeroCrossingParameters(IntPtr jnienv, IntPtr native__this)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEdgeFeatureZeroCrossingParameters ());
            return __ret;
        }

        /// <summary>
        /// Calls the Java method with the signature (), so null is passed for the argument block
        /// instead of an empty stackalloc.
        /// </summary>
        [Register("setEdgeFeatureZeroCrossingParameters", "()Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetEdgeFeatureZeroCrossingParametersHandler")]
        public virtual unsafe IntelligentScissorsMB? SetEdgeFeatureZeroCrossingParameters()
        {
            const string __id = "setEdgeFeatureZeroCrossingParameters.()Lorg/opencv/imgproc/IntelligentScissorsMB;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the zero-crossing overload that takes one float.
        /// </summary>
        static Delegate GetSetEdgeFeatureZeroCrossingParameters_FHandler()
        {
            if (cb_setEdgeFeatureZeroCrossingParameters_F == null)
                cb_setEdgeFeatureZeroCrossingParameters_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>) n_SetEdgeFeatureZeroCrossingParameters_F);
            return cb_setEdgeFeatureZeroCrossingParameters_F;
        }

        static IntPtr n_SetEdgeFeatureZeroCrossingParameters_F(IntPtr jnienv, IntPtr native__this, float gradient_magnitude_min_value)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEdgeFeatureZeroCrossingParameters (gradient_magnitude_min_value));
            return __ret;
        }

        /// <summary>
        /// Sends gradient_magnitude_min_value as a JNI float, code F; it is not widened to double
        /// on the way.
        /// </summary>
        [Register("setEdgeFeatureZeroCrossingParameters", "(F)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetEdgeFeatureZeroCrossingParameters_FHandler")]
        public virtual unsafe IntelligentScissorsMB? SetEdgeFeatureZeroCrossingParameters(float gradient_magnitude_min_value)
        {
            const string __id = "setEdgeFeatureZeroCrossingParameters.(F)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (gradient_magnitude_min_value);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the zero-argument setGradientMagnitudeMaxLimit overload.
        /// </summary>
        static Delegate GetSetGradientMagnitudeMaxLimitHandler()
        {
            if (cb_setGradientMagnitudeMaxLimit == null)
                cb_setGradientMagnitudeMaxLimit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_SetGradientMagnitudeMaxLimit);
            return cb_setGradientMagnitudeMaxLimit;
        }

        /// <summary>
        /// Looks up this and returns a fresh local reference to whatever the managed override
        /// returns.
        /// </summary>
        static IntPtr n_SetGradientMagnitudeMaxLimit(IntPtr jnienv, IntPtr native__this)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGradientMagnitudeMaxLimit ());
            return __ret;
        }

        /// <summary>
        /// No-argument form, so null is passed as the argument block, as in
        /// SetEdgeFeatureZeroCrossingParameters().
        /// </summary>
        [Register("setGradientMagnitudeMaxLimit", "()Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetGradientMagnitudeMaxLimitHandler")]
        public virtual unsafe IntelligentScissorsMB? SetGradientMagnitudeMaxLimit()
        {
            const string __id = "setGradientMagnitudeMaxLimit.()Lorg/opencv/imgproc/IntelligentScissorsMB;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for the float overload of setGradientMagnitudeMaxLimit.
        /// </summary>
        static Delegate GetSetGradientMagnitudeMaxLimit_FHandler()
        {
            if (cb_setGradientMagnitudeMaxLimit_F == null)
                cb_setGradientMagnitudeMaxLimit_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>) n_SetGradientMagnitudeMaxLimit_F);
            return cb_setGradientMagnitudeMaxLimit_F;
        }

        static IntPtr n_SetGradientMagnitudeMaxLimit_F(IntPtr jnienv, IntPtr native__this, float gradient_magnitude_threshold_max)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGradientMagnitudeMaxLimit (gradient_magnitude_threshold_max));
            return __ret;
        }

        /// <summary>
        /// Sends gradient_magnitude_threshold_max as a single JNI float with no checking on the
        /// managed side.
        /// </summary>
        [Register("setGradientMagnitudeMaxLimit", "(F)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetGradientMagnitudeMaxLimit_FHandler")]
        public virtual unsafe IntelligentScissorsMB? SetGradientMagnitudeMaxLimit(float gradient_magnitude_threshold_max)
        {
            const string __id = "setGradientMagnitudeMaxLimit.(F)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (gradient_magnitude_threshold_max);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Handler for setWeights; three float parameters sit between this and the object result in
        /// the Func.
        /// </summary>
        static Delegate GetSetWeights_FFFHandler()
        {
            if (cb_setWeights_FFF == null)
                cb_setWeights_FFF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, float, IntPtr>) n_SetWeights_FFF);
            return cb_setWeights_FFF;
        }

        /// <summary>
        /// The three weights arrive by value and are forwarded in the order Java passed them.
        /// </summary>
        static IntPtr n_SetWeights_FFF(IntPtr jnienv, IntPtr native__this, float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude)
        {
            IntelligentScissorsMB __this = Java.Lang.Object.GetObject<IntelligentScissorsMB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetWeights (weight_non_edge, weight_gradient_direction, weight_gradient_magnitude));
            return __ret;
        }

        /// <summary>
        /// Sends three float weights in the order non_edge, gradient_direction, gradient_magnitude,
        /// as (FFF) requires. Like the other setters, the values reach Java unscaled and unchecked.
        /// </summary>
        [Register("setWeights", "(FFF)Lorg/opencv/imgproc/IntelligentScissorsMB;", "GetSetWeights_FFFHandler")]
        public virtual unsafe IntelligentScissorsMB? SetWeights(float weight_non_edge, float weight_gradient_direction, float weight_gradient_magnitude)
        {
            const string __id = "setWeights.(FFF)Lorg/opencv/imgproc/IntelligentScissorsMB;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (weight_non_edge);
            __args [1] = new JniArgumentValue (weight_gradient_direction);
            __args [2] = new JniArgumentValue (weight_gradient_magnitude);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Org.Opencv.Imgproc.IntelligentScissorsMB> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared member table for every wrapper of this class, keyed by the JNI class name; each
        /// name.signature id used above is resolved through it and the resulting ID reused. C# runs
        /// this initializer before any static member is first used, so its place at the end of the
        /// class does not matter.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/imgproc/IntelligentScissorsMB", typeof (IntelligentScissorsMB));
    }
}
