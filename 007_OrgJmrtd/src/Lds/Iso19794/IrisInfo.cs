/*
 * Wraps the Java class org.jmrtd.lds.iso19794.IrisInfo so .NET code on Android can build, read and
 * serialize iris image metadata that lives in a Java object. Every property and method forwards
 * through JNI to the Java method named in its Register attribute. It finds that method by a
 * "name.signature" key in the shared static _members table. Each member also has a cached static
 * delegate and an n_ callback that route calls from Java back into the managed member, so a
 * managed subclass that overrides it is reached from Java. Constructors create the Java object in
 * three steps, then release the JNI local references they made, while GC.KeepAlive holds the
 * managed arguments until the Java call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Jmrtd.Cbeff;

namespace Org.Jmrtd.Lds.Iso19794
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']"
    [global::Android.Runtime.Register("org/jmrtd/lds/iso19794/IrisInfo", DoNotGenerateAcw=true)]
    public class IrisInfo : global::Org.Jmrtd.Lds.AbstractListInfo, global::Org.Jmrtd.Cbeff.IBiometricDataBlock, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Returns the JNI handle of the Java class object held by _members; the "new" modifier
        /// hides the base class's class_ref, so code in this type resolves to IrisInfo's Java class
        /// and not to AbstractListInfo's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's own member table. Base-class code that dispatches through
        /// JniPeerMembers then resolves method IDs against the IrisInfo Java class rather than the
        /// base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report the Java class handle and the managed type this wrapper
        /// binds, which the runtime uses to tell a plain IrisInfo instance apart from an instance
        /// of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object instead of creating one; transfer states whether
        /// this wrapper takes over the given reference or leaves it with the caller, and the
        /// GetObject calls in this file produce wrappers of this kind.
        /// </summary>
        protected IrisInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the delegate for the Java-to-managed getBoundaryExtraction path, created on first
        /// request and then reused; it stays null until a handler is asked for.
        /// </summary>
        static Delegate? cb_getBoundaryExtraction;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this handler, named as the third argument of the Register attribute on
        /// the getter, when it registers native methods for a managed subclass; the null check
        /// makes later calls return the same delegate.
        /// </summary>
        static Delegate GetGetBoundaryExtractionHandler ()
        {
            if (cb_getBoundaryExtraction is null)
                cb_getBoundaryExtraction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBoundaryExtraction);
            return cb_getBoundaryExtraction;
        }

        /// <summary>
        /// Entry point when Java calls getBoundaryExtraction on an object with a managed peer. The
        /// peer is looked up with DoNotTransfer because the this reference belongs to the JNI call
        /// frame. Reading the property then dispatches to any managed override.
        /// </summary>
        static int n_GetBoundaryExtraction (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.BoundaryExtraction;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getter through a virtual JNI invocation, so a Java-side override is
        /// honoured, and returns the int unchanged; the IRBNDY_ constants hold the values 0 and 1
        /// declared for this family of fields.
        /// </summary>
        public virtual unsafe int BoundaryExtraction {
            [Register ("getBoundaryExtraction", "()I", "GetGetBoundaryExtractionHandler")]
            get {
                // The key is the Java method name, a dot, then the JNI signature; "()I" means no
                // arguments and an int result, and it must agree with the signature in the
                // Register attribute or the lookup fails.
                const string __id = "getBoundaryExtraction.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Mirrors the Java static field CAPTURE_DEVICE_UNDEF by value, 0.
        /// </summary>
        [global::Android.Runtime.Register ("CAPTURE_DEVICE_UNDEF")]
        public const int CaptureDeviceUndef = (int) 0;

        /// <summary>
        /// Cached delegate for the Java-to-managed getCaptureDeviceId path, filled by the handler
        /// below on first use.
        /// </summary>
        static Delegate? cb_getCaptureDeviceId;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once from n_GetCaptureDeviceId; the cast to _JniMarshal_PP_I fixes
        /// the native shape as (env, this) returning int.
        /// </summary>
        static Delegate GetGetCaptureDeviceIdHandler ()
        {
            if (cb_getCaptureDeviceId is null)
                cb_getCaptureDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCaptureDeviceId);
            return cb_getCaptureDeviceId;
        }

        /// <summary>
        /// Resolves the managed peer of the Java this reference without taking ownership, then
        /// returns whatever the possibly overridden CaptureDeviceId property yields.
        /// </summary>
        static int n_GetCaptureDeviceId (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CaptureDeviceId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the capture device id from the Java object through JNI; no range check or mapping
        /// happens on the managed side, and 0 equals CaptureDeviceUndef.
        /// </summary>
        public virtual unsafe int CaptureDeviceId {
            [Register ("getCaptureDeviceId", "()I", "GetGetCaptureDeviceIdHandler")]
            get {
                const string __id = "getCaptureDeviceId.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// The eight IMAGEFORMAT_ constants come in mono/RGB pairs where each RGB value is its mono
        /// partner plus 2: MONO_RAW 2 and RGB_RAW 4, MONO_JPEG 6 and RGB_JPEG 8, MONO_JPEG_LS 10
        /// and RGB_JPEG_LS 12, MONO_JPEG2000 14 and RGB_JPEG2000 16.
        /// </summary>
        [global::Android.Runtime.Register ("IMAGEFORMAT_MONO_JPEG")]
        public const int ImageformatMonoJpeg = (int) 6;

        [global::Android.Runtime.Register ("IMAGEFORMAT_MONO_JPEG2000")]
        public const int ImageformatMonoJpeg2000 = (int) 14;

        [global::Android.Runtime.Register ("IMAGEFORMAT_MONO_JPEG_LS")]
        public const int ImageformatMonoJpegLs = (int) 10;

        [global::Android.Runtime.Register ("IMAGEFORMAT_MONO_RAW")]
        public const int ImageformatMonoRaw = (int) 2;

        [global::Android.Runtime.Register ("IMAGEFORMAT_RGB_JPEG")]
        public const int ImageformatRgbJpeg = (int) 8;

        [global::Android.Runtime.Register ("IMAGEFORMAT_RGB_JPEG2000")]
        public const int ImageformatRgbJpeg2000 = (int) 16;

        [global::Android.Runtime.Register ("IMAGEFORMAT_RGB_JPEG_LS")]
        public const int ImageformatRgbJpegLs = (int) 12;

        [global::Android.Runtime.Register ("IMAGEFORMAT_RGB_RAW")]
        public const int ImageformatRgbRaw = (int) 4;

        /// <summary>
        /// Mirrors the Java field INTENSITY_DEPTH_UNDEF; 0 is the only intensity depth value this
        /// class names.
        /// </summary>
        [global::Android.Runtime.Register ("INTENSITY_DEPTH_UNDEF")]
        public const int IntensityDepthUndef = (int) 0;

        /// <summary>
        /// Pairs with IrbndyUndef below: 1 for IRBNDY_PROCESSED and 0 for IRBNDY_UNDEF, the two
        /// values named for the boundary extraction field.
        /// </summary>
        [global::Android.Runtime.Register ("IRBNDY_PROCESSED")]
        public const int IrbndyProcessed = (int) 1;

        [global::Android.Runtime.Register ("IRBNDY_UNDEF")]
        public const int IrbndyUndef = (int) 0;

        /// <summary>
        /// IROCC_PROCESSED is 1 and IROCC_UNDEF is 0, following the same undefined-is-zero pattern
        /// as the other _UNDEF constants.
        /// </summary>
        [global::Android.Runtime.Register ("IROCC_PROCESSED")]
        public const int IroccProcessed = (int) 1;

        [global::Android.Runtime.Register ("IROCC_UNDEF")]
        public const int IroccUndef = (int) 0;

        /// <summary>
        /// IROCC_ZEROFILL has the same value, 0, as IROCC_UNDEF, so a field holding 0 matches both
        /// names and the two cannot be told apart by value.
        /// </summary>
        [global::Android.Runtime.Register ("IROCC_ZEROFILL")]
        public const int IroccZerofill = (int) 0;

        /// <summary>
        /// Registered under the Java name IROC_UNITFILL, with a single C, so a search for the
        /// IROCC_ prefix does not find it; its value is 1.
        /// </summary>
        [global::Android.Runtime.Register ("IROC_UNITFILL")]
        public const int IrocUnitfill = (int) 1;

        /// <summary>
        /// Cached delegate for the Java-to-managed getHorizontalOrientation path.
        /// </summary>
        static Delegate? cb_getHorizontalOrientation;
#pragma warning disable 0169
        /// <summary>
        /// Builds the horizontal orientation callback delegate once and returns the cached one
        /// afterwards.
        /// </summary>
        static Delegate GetGetHorizontalOrientationHandler ()
        {
            if (cb_getHorizontalOrientation is null)
                cb_getHorizontalOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHorizontalOrientation);
            return cb_getHorizontalOrientation;
        }

        /// <summary>
        /// Java-to-managed path for getHorizontalOrientation: wraps the Java this reference without
        /// ownership transfer and reads the managed property.
        /// </summary>
        static int n_GetHorizontalOrientation (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HorizontalOrientation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the horizontal orientation int from the Java object through a virtual JNI call;
        /// the ORIENTATION_ constants define 0, 1 and 2.
        /// </summary>
        public virtual unsafe int HorizontalOrientation {
            [Register ("getHorizontalOrientation", "()I", "GetGetHorizontalOrientationHandler")]
            get {
                const string __id = "getHorizontalOrientation.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// ORIENTATION_BASE is 1, ORIENTATION_FLIPPED is 2 and ORIENTATION_UNDEF is 0, so the named
        /// orientation values run 0 to 2.
        /// </summary>
        [global::Android.Runtime.Register ("ORIENTATION_BASE")]
        public const int OrientationBase = (int) 1;

        [global::Android.Runtime.Register ("ORIENTATION_FLIPPED")]
        public const int OrientationFlipped = (int) 2;

        [global::Android.Runtime.Register ("ORIENTATION_UNDEF")]
        public const int OrientationUndef = (int) 0;

        /// <summary>
        /// The SCAN_TYPE_ constants cover 0 to 4 without gaps: UNDEF 0, PROGRESSIVE 1,
        /// INTERLACE_FRAME 2, INTERLACE_FIELD 3 and CORRECTED 4.
        /// </summary>
        [global::Android.Runtime.Register ("SCAN_TYPE_CORRECTED")]
        public const int ScanTypeCorrected = (int) 4;

        [global::Android.Runtime.Register ("SCAN_TYPE_INTERLACE_FIELD")]
        public const int ScanTypeInterlaceField = (int) 3;

        [global::Android.Runtime.Register ("SCAN_TYPE_INTERLACE_FRAME")]
        public const int ScanTypeInterlaceFrame = (int) 2;

        [global::Android.Runtime.Register ("SCAN_TYPE_PROGRESSIVE")]
        public const int ScanTypeProgressive = (int) 1;

        [global::Android.Runtime.Register ("SCAN_TYPE_UNDEF")]
        public const int ScanTypeUndef = (int) 0;

        /// <summary>
        /// TRANS_STD is 1 and TRANS_UNDEF is 0, the two named values for the image transformation
        /// field.
        /// </summary>
        [global::Android.Runtime.Register ("TRANS_STD")]
        public const int TransStd = (int) 1;

        [global::Android.Runtime.Register ("TRANS_UNDEF")]
        public const int TransUndef = (int) 0;

        /// <summary>
        /// Cached delegate for the Java-to-managed getImageFormat path.
        /// </summary>
        static Delegate? cb_getImageFormat;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getImageFormat callback delegate on first request.
        /// </summary>
        static Delegate GetGetImageFormatHandler ()
        {
            if (cb_getImageFormat is null)
                cb_getImageFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageFormat);
            return cb_getImageFormat;
        }

        /// <summary>
        /// Resolves the managed peer and returns its ImageFormat, so a managed override answers
        /// Java callers too.
        /// </summary>
        static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ImageFormat;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java object's image format code unchanged; it can be compared with the
        /// IMAGEFORMAT_ constants above, for example 8 for RGB JPEG.
        /// </summary>
        public virtual unsafe int ImageFormat {
            [Register ("getImageFormat", "()I", "GetGetImageFormatHandler")]
            get {
                const string __id = "getImageFormat.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getImageTransformation path.
        /// </summary>
        static Delegate? cb_getImageTransformation;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getImageTransformation callback delegate once.
        /// </summary>
        static Delegate GetGetImageTransformationHandler ()
        {
            if (cb_getImageTransformation is null)
                cb_getImageTransformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageTransformation);
            return cb_getImageTransformation;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed ImageTransformation property.
        /// </summary>
        static int n_GetImageTransformation (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ImageTransformation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the image transformation int through JNI; TRANS_UNDEF (0) and TRANS_STD (1) are
        /// the values this class names.
        /// </summary>
        public virtual unsafe int ImageTransformation {
            [Register ("getImageTransformation", "()I", "GetGetImageTransformationHandler")]
            get {
                const string __id = "getImageTransformation.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getIntensityDepth path.
        /// </summary>
        static Delegate? cb_getIntensityDepth;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getIntensityDepth callback delegate once.
        /// </summary>
        static Delegate GetGetIntensityDepthHandler ()
        {
            if (cb_getIntensityDepth is null)
                cb_getIntensityDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIntensityDepth);
            return cb_getIntensityDepth;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed IntensityDepth property.
        /// </summary>
        static int n_GetIntensityDepth (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IntensityDepth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the intensity depth through JNI; 0 equals IntensityDepthUndef.
        /// </summary>
        public virtual unsafe int IntensityDepth {
            [Register ("getIntensityDepth", "()I", "GetGetIntensityDepthHandler")]
            get {
                const string __id = "getIntensityDepth.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getIrisBiometricSubtypeInfos path; it uses the
        /// object-returning shape _JniMarshal_PP_L rather than the int shape.
        /// </summary>
        static Delegate? cb_getIrisBiometricSubtypeInfos;
#pragma warning disable 0169
        /// <summary>
        /// Creates the list callback delegate once; the _L suffix marks a native function that
        /// returns an object reference.
        /// </summary>
        static Delegate GetGetIrisBiometricSubtypeInfosHandler ()
        {
            if (cb_getIrisBiometricSubtypeInfos is null)
                cb_getIrisBiometricSubtypeInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIrisBiometricSubtypeInfos);
            return cb_getIrisBiometricSubtypeInfos;
        }

        /// <summary>
        /// Turns the managed IList returned by the property into a new JNI local reference to a
        /// java.util.List, which Java receives as the native method's result.
        /// </summary>
        static IntPtr n_GetIrisBiometricSubtypeInfos (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo>.ToLocalJniHandle (__this.IrisBiometricSubtypeInfos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Exposes the Java object's list of subtype entries as a managed IList of
        /// IrisBiometricSubtypeInfo wrappers.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> IrisBiometricSubtypeInfos {
            [Register ("getIrisBiometricSubtypeInfos", "()Ljava/util/List;", "GetGetIrisBiometricSubtypeInfosHandler")]
            get {
                const string __id = "getIrisBiometricSubtypeInfos.()Ljava/util/List;";
                // The Java method returns a java.util.List reference; the element type exists only
                // in the managed wrapper, since the JNI signature carries no generic type.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference to the JavaList wrapper, which then
                // owns it, so it is not deleted here.
                return Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getIrisDiameter path.
        /// </summary>
        static Delegate? cb_getIrisDiameter;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getIrisDiameter callback delegate once.
        /// </summary>
        static Delegate GetGetIrisDiameterHandler ()
        {
            if (cb_getIrisDiameter is null)
                cb_getIrisDiameter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIrisDiameter);
            return cb_getIrisDiameter;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed IrisDiameter property.
        /// </summary>
        static int n_GetIrisDiameter (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IrisDiameter;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the iris diameter int held by the Java object without any conversion.
        /// </summary>
        public virtual unsafe int IrisDiameter {
            [Register ("getIrisDiameter", "()I", "GetGetIrisDiameterHandler")]
            get {
                const string __id = "getIrisDiameter.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getIrisOcclusion path.
        /// </summary>
        static Delegate? cb_getIrisOcclusion;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getIrisOcclusion callback delegate once.
        /// </summary>
        static Delegate GetGetIrisOcclusionHandler ()
        {
            if (cb_getIrisOcclusion is null)
                cb_getIrisOcclusion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIrisOcclusion);
            return cb_getIrisOcclusion;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed IrisOcclusion property.
        /// </summary>
        static int n_GetIrisOcclusion (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IrisOcclusion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the iris occlusion int through JNI; IROCC_UNDEF (0) and IROCC_PROCESSED (1) are
        /// the values named in this class.
        /// </summary>
        public virtual unsafe int IrisOcclusion {
            [Register ("getIrisOcclusion", "()I", "GetGetIrisOcclusionHandler")]
            get {
                const string __id = "getIrisOcclusion.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getOcclusionFilling path.
        /// </summary>
        static Delegate? cb_getOcclusionFilling;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getOcclusionFilling callback delegate once.
        /// </summary>
        static Delegate GetGetOcclusionFillingHandler ()
        {
            if (cb_getOcclusionFilling is null)
                cb_getOcclusionFilling = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOcclusionFilling);
            return cb_getOcclusionFilling;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed OcclusionFilling property.
        /// </summary>
        static int n_GetOcclusionFilling (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OcclusionFilling;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the occlusion filling int through JNI and returns it as is.
        /// </summary>
        public virtual unsafe int OcclusionFilling {
            [Register ("getOcclusionFilling", "()I", "GetGetOcclusionFillingHandler")]
            get {
                const string __id = "getOcclusionFilling.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getRawImageHeight path.
        /// </summary>
        static Delegate? cb_getRawImageHeight;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getRawImageHeight callback delegate once.
        /// </summary>
        static Delegate GetGetRawImageHeightHandler ()
        {
            if (cb_getRawImageHeight is null)
                cb_getRawImageHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRawImageHeight);
            return cb_getRawImageHeight;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed RawImageHeight property.
        /// </summary>
        static int n_GetRawImageHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RawImageHeight;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the raw image height held by the Java object; it is read on every access and not
        /// cached in managed code.
        /// </summary>
        public virtual unsafe int RawImageHeight {
            [Register ("getRawImageHeight", "()I", "GetGetRawImageHeightHandler")]
            get {
                const string __id = "getRawImageHeight.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getRawImageWidth path.
        /// </summary>
        static Delegate? cb_getRawImageWidth;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getRawImageWidth callback delegate once.
        /// </summary>
        static Delegate GetGetRawImageWidthHandler ()
        {
            if (cb_getRawImageWidth is null)
                cb_getRawImageWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRawImageWidth);
            return cb_getRawImageWidth;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed RawImageWidth property.
        /// </summary>
        static int n_GetRawImageWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.RawImageWidth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the raw image width held by the Java object; like the height, each read crosses
        /// JNI.
        /// </summary>
        public virtual unsafe int RawImageWidth {
            [Register ("getRawImageWidth", "()I", "GetGetRawImageWidthHandler")]
            get {
                const string __id = "getRawImageWidth.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getScanType path.
        /// </summary>
        static Delegate? cb_getScanType;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getScanType callback delegate once.
        /// </summary>
        static Delegate GetGetScanTypeHandler ()
        {
            if (cb_getScanType is null)
                cb_getScanType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScanType);
            return cb_getScanType;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed ScanType property.
        /// </summary>
        static int n_GetScanType (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ScanType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the scan type int, which can be compared with the SCAN_TYPE_ constants 0 through
        /// 4.
        /// </summary>
        public virtual unsafe int ScanType {
            [Register ("getScanType", "()I", "GetGetScanTypeHandler")]
            get {
                const string __id = "getScanType.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getStandardBiometricHeader path; it uses the
        /// object-returning native shape.
        /// </summary>
        static Delegate? cb_getStandardBiometricHeader;
#pragma warning disable 0169
        /// <summary>
        /// Creates the header callback delegate once.
        /// </summary>
        static Delegate GetGetStandardBiometricHeaderHandler ()
        {
            if (cb_getStandardBiometricHeader is null)
                cb_getStandardBiometricHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStandardBiometricHeader);
            return cb_getStandardBiometricHeader;
        }

        /// <summary>
        /// Converts the managed header wrapper back into a JNI local reference to its Java object,
        /// which becomes the native method's return value.
        /// </summary>
        static IntPtr n_GetStandardBiometricHeader (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.StandardBiometricHeader);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the CBEFF standard biometric header attached to the Java object, wrapped as a
        /// managed StandardBiometricHeader.
        /// </summary>
        public virtual unsafe global::Org.Jmrtd.Cbeff.StandardBiometricHeader StandardBiometricHeader {
            [Register ("getStandardBiometricHeader", "()Lorg/jmrtd/cbeff/StandardBiometricHeader;", "GetGetStandardBiometricHeaderHandler")]
            get {
                const string __id = "getStandardBiometricHeader.()Lorg/jmrtd/cbeff/StandardBiometricHeader;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetObject take over the returned local reference while it
                // finds or creates the matching managed wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.StandardBiometricHeader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getVerticalOrientation path.
        /// </summary>
        static Delegate? cb_getVerticalOrientation;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getVerticalOrientation callback delegate once.
        /// </summary>
        static Delegate GetGetVerticalOrientationHandler ()
        {
            if (cb_getVerticalOrientation is null)
                cb_getVerticalOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVerticalOrientation);
            return cb_getVerticalOrientation;
        }

        /// <summary>
        /// Wraps the Java this reference and forwards to the managed VerticalOrientation property.
        /// </summary>
        static int n_GetVerticalOrientation (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.VerticalOrientation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the vertical orientation int through JNI; ORIENTATION_UNDEF 0, BASE 1 and FLIPPED
        /// 2 are the values defined here.
        /// </summary>
        public virtual unsafe int VerticalOrientation {
            [Register ("getVerticalOrientation", "()I", "GetGetVerticalOrientationHandler")]
            get {
                const string __id = "getVerticalOrientation.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed addIrisBiometricSubtypeInfo path; its shape
        /// _JniMarshal_PPL_V takes one object argument and returns nothing.
        /// </summary>
        static Delegate? cb_addIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the add callback delegate once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetAddIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_Handler ()
        {
            if (cb_addIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_ is null)
                cb_addIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_);
            return cb_addIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_;
        }

        /// <summary>
        /// Wraps both the Java this reference and the argument without ownership transfer. The
        /// argument wrapper is nullable because Java may pass null. The call then goes to the
        /// virtual managed method.
        /// </summary>
        static void n_AddIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_irisBiometricSubtypeInfo)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo? irisBiometricSubtypeInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> (native_irisBiometricSubtypeInfo, JniHandleOwnership.DoNotTransfer);
            __this.AddIrisBiometricSubtypeInfo (irisBiometricSubtypeInfo);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/method[@name='addIrisBiometricSubtypeInfo' and count(parameter)=1 and parameter[1][@type='org.jmrtd.lds.iso19794.IrisBiometricSubtypeInfo']]"
        [Register ("addIrisBiometricSubtypeInfo", "(Lorg/jmrtd/lds/iso19794/IrisBiometricSubtypeInfo;)V", "GetAddIrisBiometricSubtypeInfo_Lorg_jmrtd_lds_iso19794_IrisBiometricSubtypeInfo_Handler")]
        public virtual unsafe void AddIrisBiometricSubtypeInfo (global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo? irisBiometricSubtypeInfo)
        {
            // The try/finally makes GC.KeepAlive run even when the Java call throws, so the
            // argument's wrapper stays alive for the whole call.
            try {
                // A one-slot argument buffer on the stack, released when the method returns; the
                // slot count must equal the parameter count of the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
                // wrapper's Java handle is passed.
                __args [0] = new JniArgumentValue ((irisBiometricSubtypeInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) irisBiometricSubtypeInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addIrisBiometricSubtypeInfo.(Lorg/jmrtd/lds/iso19794/IrisBiometricSubtypeInfo;)V", this, __args);
            } finally {
                GC.KeepAlive (irisBiometricSubtypeInfo);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getDeviceUniqueId path.
        /// </summary>
        static Delegate? cb_getDeviceUniqueId;
#pragma warning disable 0169
        /// <summary>
        /// Creates the getDeviceUniqueId callback delegate once.
        /// </summary>
        static Delegate GetGetDeviceUniqueIdHandler ()
        {
            if (cb_getDeviceUniqueId is null)
                cb_getDeviceUniqueId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceUniqueId);
            return cb_getDeviceUniqueId;
        }

        /// <summary>
        /// Takes the managed byte array from the virtual method and creates a new Java byte[] from
        /// it to return to Java.
        /// </summary>
        static IntPtr n_GetDeviceUniqueId (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetDeviceUniqueId ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/method[@name='getDeviceUniqueId' and count(parameter)=0]"
        [Register ("getDeviceUniqueId", "()[B", "GetGetDeviceUniqueIdHandler")]
        public virtual unsafe byte[] GetDeviceUniqueId ()
        {
            // "()[B" is the JNI signature for a method with no arguments that returns a Java byte
            // array.
            const string __id = "getDeviceUniqueId.()[B";

            // Calls the Java method, which returns a reference to a Java byte[].
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Turns the Java byte[] into a managed byte[]; TransferLocalRef means the returned
            // local reference is released as part of that conversion.
            return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed readObject path.
        /// </summary>
        static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the readObject callback delegate once.
        /// </summary>
        static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
        {
            if (cb_readObject_Ljava_io_InputStream_ is null)
                cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
            return cb_readObject_Ljava_io_InputStream_;
        }

        /// <summary>
        /// InputStreamInvoker presents the incoming Java InputStream as a .NET Stream, which is
        /// then handed to the managed ReadObject, possibly an override.
        /// </summary>
        static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
            __this.ReadObject (inputStream);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
        public override unsafe void ReadObject (global::System.IO.Stream inputStream)
        {
            // Wraps the .NET Stream as a Java InputStream local reference so the Java readObject
            // can read from it.
            var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inputStream);
                // The Java readObject fills this object's fields from the stream; the managed
                // properties read those fields through JNI afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("readObject.(Ljava/io/InputStream;)V", this, __args);
            } finally {
                // Deletes the adapter's local reference whether or not the Java call threw, and
                // keeps the .NET stream alive until that point.
                JNIEnv.DeleteLocalRef (native_inputStream);
                GC.KeepAlive (inputStream);
            }

        }

        /// <summary>
        /// Cached delegate for the Java-to-managed removeIrisBiometricSubtypeInfo path, whose shape
        /// _JniMarshal_PPI_V takes an int and returns nothing.
        /// </summary>
        static Delegate? cb_removeIrisBiometricSubtypeInfo_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the remove callback delegate once.
        /// </summary>
        static Delegate GetRemoveIrisBiometricSubtypeInfo_IHandler ()
        {
            if (cb_removeIrisBiometricSubtypeInfo_I is null)
                cb_removeIrisBiometricSubtypeInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveIrisBiometricSubtypeInfo_I);
            return cb_removeIrisBiometricSubtypeInfo_I;
        }

        /// <summary>
        /// The index arrives as a plain int and goes unchanged to the managed method.
        /// </summary>
        static void n_RemoveIrisBiometricSubtypeInfo_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveIrisBiometricSubtypeInfo (index);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/method[@name='removeIrisBiometricSubtypeInfo' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("removeIrisBiometricSubtypeInfo", "(I)V", "GetRemoveIrisBiometricSubtypeInfo_IHandler")]
        public virtual unsafe void RemoveIrisBiometricSubtypeInfo (int index)
        {
            // The index is passed as is; no bounds check happens on the managed side, so any check
            // on its range is left to the Java method.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("removeIrisBiometricSubtypeInfo.(I)V", this, __args);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed writeObject path.
        /// </summary>
        static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the writeObject callback delegate once.
        /// </summary>
        static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
        {
            if (cb_writeObject_Ljava_io_OutputStream_ is null)
                cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
            return cb_writeObject_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// OutputStreamInvoker presents the incoming Java OutputStream as a .NET Stream for the
        /// managed WriteObject.
        /// </summary>
        static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.IrisInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
            __this.WriteObject (outputStream);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/method[@name='writeObject' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
        public override unsafe void WriteObject (global::System.IO.Stream outputStream)
        {
            // Wraps the .NET Stream as a Java OutputStream local reference so the Java writeObject
            // can write the encoded fields into it.
            var native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_outputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeObject.(Ljava/io/OutputStream;)V", this, __args);
            } finally {
                // Frees the adapter's local reference even if writing throws, and keeps the .NET
                // stream reachable until the Java call has returned.
                JNIEnv.DeleteLocalRef (native_outputStream);
                GC.KeepAlive (outputStream);
            }

        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/constructor[@name='IrisInfo' and count(parameter)=15 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='byte[]'] and parameter[15][@type='java.util.List&lt;org.jmrtd.lds.iso19794.IrisBiometricSubtypeInfo&gt;']]"
        [Register (".ctor", "(IIIIIIIIIIIII[BLjava/util/List;)V", "")]
        public unsafe IrisInfo (int captureDeviceId, int horizontalOrientation, int verticalOrientation, int scanType, int irisOcclusion, int occlusionFilling, int boundaryExtraction, int irisDiameter, int imageFormat, int rawImageWidth, int rawImageHeight, int intensityDepth, int imageTransformation, byte[] deviceUniqueId, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> irisBiometricSubtypeInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime built this peer for a Java object that
            // already exists; creating a second Java object would then be wrong, so the
            // constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed byte array into a new Java byte[] and wraps the managed list as a
            // java.util.List local reference; both are released in the finally block.
            var native_deviceUniqueId = JNIEnv.NewArray (deviceUniqueId);
            var native_irisBiometricSubtypeInfos = Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo>.ToLocalJniHandle (irisBiometricSubtypeInfos);
            try {
                // Fifteen slots in signature order: thirteen ints, from captureDeviceId at 0 to
                // imageTransformation at 12, then the byte[] at 13 and the List at 14; reordering
                // them would pass values to the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [15];
                __args [0] = new JniArgumentValue (captureDeviceId);
                __args [1] = new JniArgumentValue (horizontalOrientation);
                __args [2] = new JniArgumentValue (verticalOrientation);
                __args [3] = new JniArgumentValue (scanType);
                __args [4] = new JniArgumentValue (irisOcclusion);
                __args [5] = new JniArgumentValue (occlusionFilling);
                __args [6] = new JniArgumentValue (boundaryExtraction);
                __args [7] = new JniArgumentValue (irisDiameter);
                __args [8] = new JniArgumentValue (imageFormat);
                __args [9] = new JniArgumentValue (rawImageWidth);
                __args [10] = new JniArgumentValue (rawImageHeight);
                __args [11] = new JniArgumentValue (intensityDepth);
                __args [12] = new JniArgumentValue (imageTransformation);
                __args [13] = new JniArgumentValue (native_deviceUniqueId);
                __args [14] = new JniArgumentValue (native_irisBiometricSubtypeInfos);
                // Creation runs in three steps. StartCreateInstance makes the Java object for
                // this.GetType(), so a managed subclass gets its own Java class. SetHandle binds
                // this wrapper to it and owns the local reference. FinishCreateInstance completes
                // the Java constructor call where the first step did not run it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIIIIIIIII[BLjava/util/List;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IIIIIIIIIIIII[BLjava/util/List;)V", this, __args);
            } finally {
                // After the call, the Java array's contents are copied back into the caller's
                // deviceUniqueId, so a change made on the Java side shows up there; the copy and
                // its deletion are skipped when no array was given.
                if (deviceUniqueId != null) {
                    JNIEnv.CopyArray (native_deviceUniqueId, deviceUniqueId);
                    JNIEnv.DeleteLocalRef (native_deviceUniqueId);
                }
                // Releases the list's local reference; the Java object keeps its own reference if
                // it stored the list.
                JNIEnv.DeleteLocalRef (native_irisBiometricSubtypeInfos);
                // Keeps the managed array and list alive until after the Java constructor has
                // returned.
                GC.KeepAlive (deviceUniqueId);
                GC.KeepAlive (irisBiometricSubtypeInfos);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/constructor[@name='IrisInfo' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register (".ctor", "(Ljava/io/InputStream;)V", "")]
        public unsafe IrisInfo (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as above: a peer that already has a Java handle is not constructed again.
            if (Handle != IntPtr.Zero)
                return;

            // Wraps the .NET stream as a Java InputStream for the (InputStream) constructor, which
            // builds the object from encoded data.
            var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inputStream);
                // Same three-step creation as the field-by-field constructor, with a one-argument
                // signature.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
            } finally {
                // Frees the stream adapter's local reference and keeps the .NET stream alive until
                // the Java constructor has finished.
                JNIEnv.DeleteLocalRef (native_inputStream);
                GC.KeepAlive (inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/constructor[@name='IrisInfo' and count(parameter)=16 and parameter[1][@type='org.jmrtd.cbeff.StandardBiometricHeader'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='int'] and parameter[15][@type='byte[]'] and parameter[16][@type='java.util.List&lt;org.jmrtd.lds.iso19794.IrisBiometricSubtypeInfo&gt;']]"
        [Register (".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIIIIII[BLjava/util/List;)V", "")]
        public unsafe IrisInfo (global::Org.Jmrtd.Cbeff.StandardBiometricHeader sbh, int captureDeviceId, int horizontalOrientation, int verticalOrientation, int scanType, int irisOcclusion, int occlusionFilling, int boundaryExtraction, int irisDiameter, int imageFormat, int rawImageWidth, int rawImageHeight, int intensityDepth, int imageTransformation, byte[] deviceUniqueId, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo> irisBiometricSubtypeInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when this peer already wraps a Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Prepares the Java byte[] and List arguments; both local references are released in
            // the finally block.
            var native_deviceUniqueId = JNIEnv.NewArray (deviceUniqueId);
            var native_irisBiometricSubtypeInfos = Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.IrisBiometricSubtypeInfo>.ToLocalJniHandle (irisBiometricSubtypeInfos);
            try {
                // Sixteen slots: the header at 0, then the same thirteen ints at 1 to 13, the
                // byte[] at 14 and the List at 15, matching the Register signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [16];
                // A null header becomes IntPtr.Zero, so Java receives null for sbh.
                __args [0] = new JniArgumentValue ((sbh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sbh).Handle);
                __args [1] = new JniArgumentValue (captureDeviceId);
                __args [2] = new JniArgumentValue (horizontalOrientation);
                __args [3] = new JniArgumentValue (verticalOrientation);
                __args [4] = new JniArgumentValue (scanType);
                __args [5] = new JniArgumentValue (irisOcclusion);
                __args [6] = new JniArgumentValue (occlusionFilling);
                __args [7] = new JniArgumentValue (boundaryExtraction);
                __args [8] = new JniArgumentValue (irisDiameter);
                __args [9] = new JniArgumentValue (imageFormat);
                __args [10] = new JniArgumentValue (rawImageWidth);
                __args [11] = new JniArgumentValue (rawImageHeight);
                __args [12] = new JniArgumentValue (intensityDepth);
                __args [13] = new JniArgumentValue (imageTransformation);
                __args [14] = new JniArgumentValue (native_deviceUniqueId);
                __args [15] = new JniArgumentValue (native_irisBiometricSubtypeInfos);
                // Start allocates the Java object for the runtime type, SetHandle binds it to this
                // wrapper, and Finish completes construction, the same order as the other
                // constructors.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIIIIII[BLjava/util/List;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIIIIII[BLjava/util/List;)V", this, __args);
            } finally {
                // Copies any Java-side change of the array back to the caller's array, then frees
                // the Java array; with a null array both steps are skipped.
                if (deviceUniqueId != null) {
                    JNIEnv.CopyArray (native_deviceUniqueId, deviceUniqueId);
                    JNIEnv.DeleteLocalRef (native_deviceUniqueId);
                }
                // Frees the list's local reference and keeps the header, array and list wrappers
                // alive until the Java call has returned.
                JNIEnv.DeleteLocalRef (native_irisBiometricSubtypeInfos);
                GC.KeepAlive (sbh);
                GC.KeepAlive (deviceUniqueId);
                GC.KeepAlive (irisBiometricSubtypeInfos);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisInfo']/constructor[@name='IrisInfo' and count(parameter)=2 and parameter[1][@type='org.jmrtd.cbeff.StandardBiometricHeader'] and parameter[2][@type='java.io.InputStream']]"
        [Register (".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", "")]
        public unsafe IrisInfo (global::Org.Jmrtd.Cbeff.StandardBiometricHeader sbh, global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // Wraps the .NET stream as a Java InputStream, which the Java constructor reads
            // together with the supplied header.
            var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                // Two slots, the header first and the stream second, as in the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((sbh == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sbh).Handle);
                __args [1] = new JniArgumentValue (native_inputStream);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", ((object) this).GetType (), __args);
                // Binds the new Java object to this wrapper between the start and finish steps, as
                // the other constructors do.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", this, __args);
            } finally {
                // Frees the stream adapter's local reference and keeps both managed arguments
                // reachable until the Java constructor has finished.
                JNIEnv.DeleteLocalRef (native_inputStream);
                GC.KeepAlive (sbh);
                GC.KeepAlive (inputStream);
            }
        }

        /// <summary>
        /// The per-type member table for the Java class "org/jmrtd/lds/iso19794/IrisInfo". Every
        /// getter, method and constructor above looks up its JNI method ID in it by the
        /// "name.signature" key. It is created once when the type is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/IrisInfo", typeof (IrisInfo));
    }
}
