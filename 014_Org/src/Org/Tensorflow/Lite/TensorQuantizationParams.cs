/*
 * Wraps the Java nested QuantizationParams class, which holds a float scale and an int zero point.
 * The public constructor creates a new Java object from those two values, while the protected one
 * wraps an existing reference. Each getter calls its Java method through _members. A matching
 * static handler and n_ callback let Java reach a managed override of that getter.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Tensorflow.Lite
{
    [global::Android.Runtime.Register("org/tensorflow/lite/Tensor$QuantizationParams", DoNotGenerateAcw = true)]
    public class TensorQuantizationParams : global::Java.Lang.Object
    {

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/tensorflow/lite/Tensor$QuantizationParams", typeof(TensorQuantizationParams));

        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. Ownership of the reference follows the transfer argument.
        /// </summary>
        protected TensorQuantizationParams(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(FI)V", "")]
        public unsafe TensorQuantizationParams(float scale, int zeroPoint)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Two argument slots in the order of the (FI)V signature. For example, scale 0.5 and
            // zeroPoint 128 become a float argument and an int argument to the Java constructor.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(scale);
            __args[1] = new JniArgumentValue(zeroPoint);

            // GetType() passes the runtime type, which may be a managed subclass, so creation is
            // based on the actual class. StartCreateInstance returns the new Java reference,
            // SetHandle takes ownership of it, and FinishCreateInstance completes construction
            // with the same signature and arguments.
            var handle = _members.InstanceMethods.StartCreateInstance("(FI)V", GetType(),  __args);
            SetHandle(handle.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(FI)V", this, __args);
        }

        static global::System.Delegate cb_getScale;

        static global::System.Delegate GetGetScaleHandler()
        {
            if (cb_getScale == null)
                cb_getScale = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetScale);
            return cb_getScale;
        }

        /// <summary>
        /// Java-to-managed path for getScale. It finds the managed peer without taking ownership of
        /// the incoming reference and returns its Scale.
        /// </summary>
        static float n_GetScale(IntPtr jnienv, IntPtr native__this)
        {
            TensorQuantizationParams __this = global::Java.Lang.Object.GetObject<TensorQuantizationParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Scale;
        }
        public unsafe virtual float Scale
        {
            // The connector names GetGetScaleHandler in this class, which supplies the delegate
            // for the n_GetScale callback.
            [global::Android.Runtime.Register("getScale", "()F", "GetGetScaleHandler")]
            get
            {
                const string __id = "getScale.()F";

                // A virtual call on the Java side, so an overriding Java getScale is the one that
                // runs.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }
        }

        static global::System.Delegate cb_getZeroPoint;

        static global::System.Delegate GetGetZeroPointHandler()
        {
            if (cb_getZeroPoint == null)
                cb_getZeroPoint = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetZeroPoint);
            return cb_getZeroPoint;
        }

        /// <summary>
        /// Java-to-managed path for getZeroPoint; it works like n_GetScale but returns an int.
        /// </summary>
        static int n_GetZeroPoint(IntPtr jnienv, IntPtr native__this)
        {
            TensorQuantizationParams __this = global::Java.Lang.Object.GetObject<TensorQuantizationParams>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ZeroPoint;
        }
        public unsafe virtual int ZeroPoint
        {
            [global::Android.Runtime.Register("getZeroPoint", "()I", "GetGetZeroPointHandler")]
            get
            {
                const string __id = "getZeroPoint.()I";

                // Virtual int call, dispatched the same way as the Scale getter.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

    }
}
