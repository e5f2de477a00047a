/*
 * Exposes a Java finger record object to .NET through JNI, so managed code can build one from
 * field values or from a stream, read its header and fields, edit its list of finger images and
 * serialize it. The constructors pack their arguments into JniArgumentValue arrays, create the
 * Java object through the shared _members table, and release their temporary local references in
 * finally blocks. Every getter and method forwards to the Java method of the same name, using an
 * id string of the form "name.signature" that is looked up through _members. Each one also has a
 * lazily cached static delegate and an n_ callback, through which Java calls reach managed
 * overrides in subclasses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Org.Jmrtd.Cbeff;
using OrgJmrtdCbeffStandardBiometricHeader = Org.Jmrtd.Cbeff.StandardBiometricHeader;

namespace Org.Jmrtd.Lds.Iso19794
{

    /// <summary>
    /// Abstract information on a biometric feature record in the form of
    /// finger minutiae record as specified by ISO 19794-2.
    /// </summary>
    /// <remarks>
    /// <para>Abstract information on a biometric feature record in the form of
    ///  finger minutiae record as specified by ISO 19794-2. The record contains a header defined in ISO/IEC 19785.</para>
    /// <para>Also see the specification: INCITS 378 - 2004 American National Standard -- Information
    ///  Technology -- Finger Minutiae Format for Data Interchange -- Section 6.</para>
    /// </remarks>
    [Register("org/jmrtd/lds/iso19794/FingerInfo", DoNotGenerateAcw = true)]
    public class FingerInfo : AbstractListInfo, IBiometricDataBlock, global::Java.IO.ISerializable, IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_JPEG")]
        public const int CompressionJpeg = 3;

        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_JPEG2000")]
        public const int CompressionJpeg2000 = 4;

        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_PNG")]
        public const int CompressionPng = 5;

        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_UNCOMPRESSED_BIT_PACKED")]
        public const int CompressionUncompressedBitPacked = 1;

        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_UNCOMPRESSED_NO_BIT_PACKING")]
        public const int CompressionUncompressedNoBitPacking = 0;

        /// <summary>Compression algorithm.</summary>
        [Register("COMPRESSION_WSQ")]
        public const int CompressionWsq = 2;

        /// <summary>Scale units.</summary>
        [Register("SCALE_UNITS_PPCM")]
        public const int ScaleUnitsPpcm = 2;

        /// <summary>Scale units.</summary>
        [Register("SCALE_UNITS_PPI")]
        public const int ScaleUnitsPpi = 1;

        /// <summary>
        /// JNI class handle for org/jmrtd/lds/iso19794/FingerInfo, read from the same peer type
        /// that _members resolves, for code in this assembly that needs the raw class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands base classes this type's member table, so calls made through AbstractListInfo or
        /// Java.Lang.Object use the FingerInfo Java class and its signatures rather than those of a
        /// base type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and which managed type
        /// this binding stands for, so it can tell a plain FingerInfo apart from an instance of a
        /// managed subclass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, as the runtime does when GetObject meets a Java
        /// object that has no managed wrapper yet. The transfer argument says whether the wrapper
        /// takes over javaReference or leaves it with the caller. No Java constructor runs here.
        /// </summary>
        protected FingerInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>Constructs a new finger features block.</summary>
        /// <param name="captureDeviceId"><c int="" /> 2-byte. Capture Device Technology Identifier -- ID of an organization supporting a product.</param>
        /// <param name="acquisitionLevel"><c int="" /> 2-byte. Capture Device Vendor Assigned Identifier -- Product identifier assigned by an organization.</param>
        /// <param name="scaleUnits"><c int="" /> 1-byte. Scale Units: Points per inch = 1 -- Points per centimeter = 2.</param>
        /// <param name="scanResolutionHorizontal"><c int="" /> 2-byte. Scan Resolution Horizontal.</param>
        /// <param name="scanResolutionVertical"><c int="" /> 2-byte. Scan Resolution Vertical.</param>
        /// <param name="imageResolutionHorizontal"><c int="" /> 2-byte. Image Resolution Horizontal.</param>
        /// <param name="imageResolutionVertical"><c int="" /> 2-byte. Image Resolution Vertical.</param>
        /// <param name="depth"><c int="" /> 1-byte. Pixel depth: 0 for binary data.</param>
        /// <param name="compressionAlgorithm"><c int="" /> 1-byte. Compression Algorithm: 0: Uncompressed, no bit packing; 1: Uncompressed, bit packed; 2: Wavelet Scalar Quantization; 3: JPEG; 4: JPEG 2000; 5: PNG.</param>
        /// <param name="fingerImageInfos">Extensible data -- none defined in this version.</param>
        [Register(".ctor", "(IIIIIIIIILjava/util/List;)V", "")]
        public unsafe FingerInfo(int captureDeviceId, int acquisitionLevel, int scaleUnits, int scanResolutionHorizontal, int scanResolutionVertical, int imageResolutionHorizontal, int imageResolutionVertical, int depth, int compressionAlgorithm, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>? fingerImageInfos) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java side created this object first and is now
            // running its managed constructor. Returning early stops a second Java instance from
            // being created and the existing one from being replaced.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed list into a local JNI reference to a java.util.List for the call.
            // The finally block deletes this reference whether or not construction succeeds.
            IntPtr local_fingerImageInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>.ToLocalJniHandle(fingerImageInfos);
            try
            {
                // Ten slots, one for each entry in the signature "(IIIIIIIIILjava/util/List;)V":
                // nine ints and then the List. The order here must match the signature and the
                // Java parameters exactly. Since all nine ints share type I, swapping two of them,
                // for example depth and compressionAlgorithm, would still run and would silently
                // store the wrong values.
                JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                __args[0] = new JniArgumentValue(captureDeviceId);
                __args[1] = new JniArgumentValue(acquisitionLevel);
                __args[2] = new JniArgumentValue(scaleUnits);
                __args[3] = new JniArgumentValue(scanResolutionHorizontal);
                __args[4] = new JniArgumentValue(scanResolutionVertical);
                __args[5] = new JniArgumentValue(imageResolutionHorizontal);
                __args[6] = new JniArgumentValue(imageResolutionVertical);
                __args[7] = new JniArgumentValue(depth);
                __args[8] = new JniArgumentValue(compressionAlgorithm);
                __args[9] = new JniArgumentValue(local_fingerImageInfos);
                // Starts creation using the runtime type of this. For FingerInfo itself it
                // allocates the Java FingerInfo. For a managed subclass it uses that subclass's
                // Java wrapper class, so later Java calls reach the subclass overrides.
                var __r = _members.InstanceMethods.StartCreateInstance("(IIIIIIIIILjava/util/List;)V", ((object)this).GetType(), __args);
                // Binds the new Java object to this wrapper. TransferLocalRef lets the wrapper
                // take over the local reference from StartCreateInstance, so that reference must
                // not be deleted again in this method.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes creation with the same signature string and the same arguments. Both
                // calls must agree, or the constructor lookup fails.
                _members.InstanceMethods.FinishCreateInstance("(IIIIIIIIILjava/util/List;)V", this, __args);
            }
            finally
            {
            	// JNI allows only a limited number of local references per native frame, so the
            	// list reference is released here even when one of the JNI calls above threw.
            	global::Android.Runtime.JNIEnv.DeleteLocalRef(local_fingerImageInfos);
                // Only a raw handle derived from fingerImageInfos went to Java, so this keeps the
                // managed list reachable until the Java constructor has returned.
                global::System.GC.KeepAlive(fingerImageInfos);
            }
        }

        /// <summary>Constructs a new finger features block using the given input stream.</summary>
        /// <param name="inputStream">The input stream.</param>
        [Register(".ctor", "(Ljava/io/InputStream;)V", "")]
        public unsafe FingerInfo(global::System.IO.Stream inputStream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as in the other constructors: a handle that is already set means
            // the Java object exists.
            if (Handle != IntPtr.Zero)
                return;

            // Wraps the .NET stream as a java.io.InputStream. The Java constructor reads the
            // record from the stream's current position during this call, so the stream has to
            // stay open and readable until the constructor returns.
            IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(inputStream);
            try
            {
                // One slot, for the single InputStream parameter in "(Ljava/io/InputStream;)V".
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(local_inputStream);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/io/InputStream;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/io/InputStream;)V", this, __args);
            }
            finally
            {
            	// Releases the adapter's local reference even if the Java constructor threw while
            	// reading.
            	global::Android.Runtime.JNIEnv.DeleteLocalRef(local_inputStream);
                global::System.GC.KeepAlive(inputStream);
            }
        }

        /// <summary>Constructs a new finger features block.</summary>
        /// <param name="sbh">The (potentially {@code null}) standard biometric header.</param>
        /// <param name="captureDeviceId"><c int="" /> 2-byte. Capture Device Technology Identifier -- ID of an organization supporting a product.</param>
        /// <param name="acquisitionLevel"><c int="" /> 2-byte. Capture Device Vendor Assigned Identifier -- Product identifier assigned by an organization.</param>
        /// <param name="scaleUnits"><c int="" /> 1-byte. Scale Units: Points per inch = 1 -- Points per centimeter = 2.</param>
        /// <param name="scanResolutionHorizontal"><c int="" /> 2-byte. Scan Resolution Horizontal.</param>
        /// <param name="scanResolutionVertical"><c int="" /> 2-byte. Scan Resolution Vertical.</param>
        /// <param name="imageResolutionHorizontal"><c int="" /> 2-byte. Image Resolution Horizontal.</param>
        /// <param name="imageResolutionVertical"><c int="" /> 2-byte. Image Resolution Vertical.</param>
        /// <param name="depth"><c int="" /> 1-byte. Pixel depth: 0 for binary data.</param>
        /// <param name="compressionAlgorithm"><c int="" /> 1-byte. Compression Algorithm: 0: Uncompressed, no bit packing; 1: Uncompressed, bit packed; 2: Wavelet Scalar Quantization; 3: JPEG; 4: JPEG 2000; 5: PNG.</param>
        /// <param name="fingerImageInfos">Extensible data -- none defined in this version.</param>
        [Register(".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIILjava/util/List;)V", "")]
        public unsafe FingerInfo(OrgJmrtdCbeffStandardBiometricHeader? sbh, int captureDeviceId, int acquisitionLevel, int scaleUnits, int scanResolutionHorizontal, int scanResolutionVertical, int imageResolutionHorizontal, int imageResolutionVertical, int depth, int compressionAlgorithm, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>? fingerImageInfos) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Early return for an object the Java side created, as in the first constructor. This
            // overload differs from the first one only by its leading header argument.
            if (Handle != IntPtr.Zero)
                return;

            // Local List reference for the call, deleted in the finally block below.
            IntPtr local_fingerImageInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>.ToLocalJniHandle(fingerImageInfos);
            try
            {
                // Eleven slots: the header first, then the same nine ints and List as the first
                // constructor, each shifted up by one index. Keep this order in step with the
                // signature string used below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                // A null sbh is sent as a null Java reference rather than rejected here, which
                // matches the parameter doc allowing a null header.
                __args[0] = new JniArgumentValue(sbh == null ? IntPtr.Zero : sbh.Handle);
                __args[1] = new JniArgumentValue(captureDeviceId);
                __args[2] = new JniArgumentValue(acquisitionLevel);
                __args[3] = new JniArgumentValue(scaleUnits);
                __args[4] = new JniArgumentValue(scanResolutionHorizontal);
                __args[5] = new JniArgumentValue(scanResolutionVertical);
                __args[6] = new JniArgumentValue(imageResolutionHorizontal);
                __args[7] = new JniArgumentValue(imageResolutionVertical);
                __args[8] = new JniArgumentValue(depth);
                __args[9] = new JniArgumentValue(compressionAlgorithm);
                __args[10] = new JniArgumentValue(local_fingerImageInfos);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIILjava/util/List;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lorg/jmrtd/cbeff/StandardBiometricHeader;IIIIIIIIILjava/util/List;)V", this, __args);
            }
            finally
            {
            	global::Android.Runtime.JNIEnv.DeleteLocalRef(local_fingerImageInfos);
                // Only sbh.Handle, a raw pointer, went into the arguments, so the wrapper that
                // owns that reference is kept reachable until Java has used it.
                global::System.GC.KeepAlive(sbh);
                global::System.GC.KeepAlive(fingerImageInfos);
            }
        }

        /// <summary>Constructs a new finger features block using the given input stream.</summary>
        /// <param name="sbh">The standard biometric header.</param>
        /// <param name="inputStream">The input stream.</param>
        [Register(".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", "")]
        public unsafe FingerInfo(OrgJmrtdCbeffStandardBiometricHeader? sbh, global::System.IO.Stream inputStream) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Overload that reads the record from a stream and also takes a header; it uses the
            // same early return as the others.
            if (Handle != IntPtr.Zero)
                return;

            // Java reads from this adapter during the constructor call, starting at the stream's
            // current position.
            IntPtr local_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(inputStream);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The header goes first and the stream second, as in the signature. A null header
                // becomes a null Java reference.
                __args[0] = new JniArgumentValue(sbh == null ? IntPtr.Zero : sbh.Handle);
                __args[1] = new JniArgumentValue(local_inputStream);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", this, __args);
            }
            finally
            {
            	// Released in finally so that a failed read does not leak the local reference.
            	global::Android.Runtime.JNIEnv.DeleteLocalRef(local_inputStream);
                // Keeps both managed arguments reachable until the Java constructor is done with
                // the handles taken from them.
                global::System.GC.KeepAlive(sbh);
                global::System.GC.KeepAlive(inputStream);
            }
        }

        /// <summary>
        /// Cached delegate for the getAcquisitionLevel callback. It stays null until first
        /// requested and is then reused.
        /// </summary>
        static Delegate? cb_getAcquisitionLevel;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on AcquisitionLevel. The runtime calls it when it
        /// registers native methods for a Java subclass wrapper, and the delegate is built on the
        /// first request.
        /// </summary>
        static Delegate GetGetAcquisitionLevelHandler()
        {
            if (cb_getAcquisitionLevel == null)
                cb_getAcquisitionLevel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetAcquisitionLevel);
            return cb_getAcquisitionLevel;
        }

        /// <summary>
        /// Entry point for Java calls to getAcquisitionLevel on a managed subclass. It finds the
        /// managed wrapper for the Java this, leaving that reference with the caller
        /// (DoNotTransfer), and reads the virtual property so that a subclass override supplies the
        /// answer.
        /// </summary>
        static int n_GetAcquisitionLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AcquisitionLevel;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read is a new JNI call. The value is not cached on the managed side, so reading it
        /// repeatedly in a loop crosses into Java every time.
        /// </summary>
        public virtual unsafe int AcquisitionLevel
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getAcquisitionLevel' and count(parameter)=0]"
            [Register("getAcquisitionLevel", "()I", "GetGetAcquisitionLevelHandler")]
            get
            {
                // Lookup key: the Java method name, a dot, then the JNI signature. "()I" means no
                // arguments and an int result. It must match the Java method exactly, or the
                // lookup fails when the property is first read.
                const string __id = "getAcquisitionLevel.()I";
                
                // The method ID is looked up once and cached in _members. For a managed subclass
                // the Java method is called non-virtually, so a subclass override that calls base
                // does not loop back through Java into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getCaptureDeviceId;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as for getAcquisitionLevel. _JniMarshal_PP_I is the shape for a call
        /// with no arguments that returns an int.
        /// </summary>
        static Delegate GetGetCaptureDeviceIdHandler()
        {
            if (cb_getCaptureDeviceId == null)
                cb_getCaptureDeviceId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetCaptureDeviceId);
            return cb_getCaptureDeviceId;
        }

        /// <summary>
        /// Java-to-managed path for getCaptureDeviceId, so a managed override of CaptureDeviceId
        /// answers Java callers too.
        /// </summary>
        static int n_GetCaptureDeviceId(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CaptureDeviceId;
        }
#pragma warning restore 0169

        /// <summary>
        /// The constructor documents this as a 2-byte field. The wrapper passes along whatever int
        /// Java returns and applies no range check in either direction.
        /// </summary>
        public virtual unsafe int CaptureDeviceId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getCaptureDeviceId' and count(parameter)=0]"
            [Register("getCaptureDeviceId", "()I", "GetGetCaptureDeviceIdHandler")]
            get
            {
                const string __id = "getCaptureDeviceId.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getCompressionAlgorithm;
#pragma warning disable 0169
        static Delegate GetGetCompressionAlgorithmHandler()
        {
            if (cb_getCompressionAlgorithm == null)
                cb_getCompressionAlgorithm = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetCompressionAlgorithm);
            return cb_getCompressionAlgorithm;
        }

        /// <summary>
        /// Callback that lets a managed override of CompressionAlgorithm answer calls coming from
        /// Java.
        /// </summary>
        static int n_GetCompressionAlgorithm(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CompressionAlgorithm;
        }
#pragma warning restore 0169

        /// <summary>
        /// Compare the result with the Compression constants of this class. For example, a record
        /// built with CompressionJpeg2000 reads back as 4 if Java stored it unchanged. Values
        /// outside 0 to 5 are not filtered here.
        /// </summary>
        public virtual unsafe int CompressionAlgorithm
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getCompressionAlgorithm' and count(parameter)=0]"
            [Register("getCompressionAlgorithm", "()I", "GetGetCompressionAlgorithmHandler")]
            get
            {
                const string __id = "getCompressionAlgorithm.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getDepth;
#pragma warning disable 0169
        static Delegate GetGetDepthHandler()
        {
            if (cb_getDepth == null)
                cb_getDepth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetDepth);
            return cb_getDepth;
        }

        /// <summary>
        /// Callback that lets a managed override of Depth answer calls coming from Java.
        /// </summary>
        static int n_GetDepth(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Depth;
        }
#pragma warning restore 0169

        /// <summary>
        /// The constructor documents depth as a 1-byte field in which 0 means binary data. The int
        /// from Java is returned as it is.
        /// </summary>
        public virtual unsafe int Depth
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getDepth' and count(parameter)=0]"
            [Register("getDepth", "()I", "GetGetDepthHandler")]
            get
            {
                const string __id = "getDepth.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getFingerImageInfos;
#pragma warning disable 0169
        /// <summary>
        /// Uses _JniMarshal_PP_L instead of PP_I because this getter returns an object reference
        /// rather than an int.
        /// </summary>
        static Delegate GetGetFingerImageInfosHandler()
        {
            if (cb_getFingerImageInfos == null)
                cb_getFingerImageInfos = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetFingerImageInfos);
            return cb_getFingerImageInfos;
        }

        static IntPtr n_GetFingerImageInfos(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed list back into a local reference to a Java List. Returning it
            // from the callback hands that reference to the Java caller.
            return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>.ToLocalJniHandle(__this.FingerImageInfos);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>? FingerImageInfos
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getFingerImageInfos' and count(parameter)=0]"
            [Register("getFingerImageInfos", "()Ljava/util/List;", "GetGetFingerImageInfosHandler")]
            get
            {
                // "()Ljava/util/List;" means no arguments and a java.util.List result.
                const string __id = "getFingerImageInfos.()Ljava/util/List;";
                
                // An object call returns a local reference, which the next line wraps.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the Java List as an IList of FingerImageInfo and, through
                // TransferLocalRef, takes over the local reference. Each read calls
                // getFingerImageInfos again.
                return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getHorizontalImageResolution;
#pragma warning disable 0169
        static Delegate GetGetHorizontalImageResolutionHandler()
        {
            if (cb_getHorizontalImageResolution == null)
                cb_getHorizontalImageResolution = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetHorizontalImageResolution);
            return cb_getHorizontalImageResolution;
        }

        /// <summary>
        /// Callback that lets a managed override of HorizontalImageResolution answer calls coming
        /// from Java.
        /// </summary>
        static int n_GetHorizontalImageResolution(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HorizontalImageResolution;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read together with ScaleUnits, whose documented values are ScaleUnitsPpi (1) and
        /// ScaleUnitsPpcm (2).
        /// </summary>
        public virtual unsafe int HorizontalImageResolution
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getHorizontalImageResolution' and count(parameter)=0]"
            [Register("getHorizontalImageResolution", "()I", "GetGetHorizontalImageResolutionHandler")]
            get
            {
                const string __id = "getHorizontalImageResolution.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getHorizontalScanningResolution;
#pragma warning disable 0169
        static Delegate GetGetHorizontalScanningResolutionHandler()
        {
            if (cb_getHorizontalScanningResolution == null)
                cb_getHorizontalScanningResolution = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetHorizontalScanningResolution);
            return cb_getHorizontalScanningResolution;
        }

        static int n_GetHorizontalScanningResolution(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HorizontalScanningResolution;
        }
#pragma warning restore 0169

        /// <summary>
        /// This is a separate Java method from HorizontalImageResolution. Using one in place of the
        /// other still compiles and returns the other field's value.
        /// </summary>
        public virtual unsafe int HorizontalScanningResolution
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getHorizontalScanningResolution' and count(parameter)=0]"
            [Register("getHorizontalScanningResolution", "()I", "GetGetHorizontalScanningResolutionHandler")]
            get
            {
                const string __id = "getHorizontalScanningResolution.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getScaleUnits;
#pragma warning disable 0169
        static Delegate GetGetScaleUnitsHandler()
        {
            if (cb_getScaleUnits == null)
                cb_getScaleUnits = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetScaleUnits);
            return cb_getScaleUnits;
        }

        static int n_GetScaleUnits(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ScaleUnits;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the int from Java unchanged. Only 1 (ScaleUnitsPpi) and 2 (ScaleUnitsPpcm) have
        /// named constants here, but any other value passes through as well.
        /// </summary>
        public virtual unsafe int ScaleUnits
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getScaleUnits' and count(parameter)=0]"
            [Register("getScaleUnits", "()I", "GetGetScaleUnitsHandler")]
            get
            {
                const string __id = "getScaleUnits.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getStandardBiometricHeader;
#pragma warning disable 0169
        static Delegate GetGetStandardBiometricHeaderHandler()
        {
            if (cb_getStandardBiometricHeader == null)
                cb_getStandardBiometricHeader = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetStandardBiometricHeader);
            return cb_getStandardBiometricHeader;
        }

        static IntPtr n_GetStandardBiometricHeader(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local JNI reference to the managed property's header for the Java
            // caller.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.StandardBiometricHeader);
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed nullable, in line with the constructors that accept a null sbh.
        /// </summary>
        public virtual unsafe OrgJmrtdCbeffStandardBiometricHeader? StandardBiometricHeader
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getStandardBiometricHeader' and count(parameter)=0]"
            [Register("getStandardBiometricHeader", "()Lorg/jmrtd/cbeff/StandardBiometricHeader;", "GetGetStandardBiometricHeaderHandler")]
            get
            {
                const string __id = "getStandardBiometricHeader.()Lorg/jmrtd/cbeff/StandardBiometricHeader;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Returns the managed peer for the Java header and takes over the local reference
                // from the call.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.StandardBiometricHeader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getVerticalImageResolution;
#pragma warning disable 0169
        static Delegate GetGetVerticalImageResolutionHandler()
        {
            if (cb_getVerticalImageResolution == null)
                cb_getVerticalImageResolution = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetVerticalImageResolution);
            return cb_getVerticalImageResolution;
        }

        static int n_GetVerticalImageResolution(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.VerticalImageResolution;
        }
#pragma warning restore 0169

        /// <summary>
        /// Vertical counterpart of HorizontalImageResolution, read through
        /// getVerticalImageResolution.
        /// </summary>
        public virtual unsafe int VerticalImageResolution
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getVerticalImageResolution' and count(parameter)=0]"
            [Register("getVerticalImageResolution", "()I", "GetGetVerticalImageResolutionHandler")]
            get
            {
                const string __id = "getVerticalImageResolution.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_getVerticalScanningResolution;
#pragma warning disable 0169
        static Delegate GetGetVerticalScanningResolutionHandler()
        {
            if (cb_getVerticalScanningResolution == null)
                cb_getVerticalScanningResolution = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetVerticalScanningResolution);
            return cb_getVerticalScanningResolution;
        }

        static int n_GetVerticalScanningResolution(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.VerticalScanningResolution;
        }
#pragma warning restore 0169

        /// <summary>
        /// Vertical counterpart of HorizontalScanningResolution, read through
        /// getVerticalScanningResolution.
        /// </summary>
        public virtual unsafe int VerticalScanningResolution
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerInfo']/method[@name='getVerticalScanningResolution' and count(parameter)=0]"
            [Register("getVerticalScanningResolution", "()I", "GetGetVerticalScanningResolutionHandler")]
            get
            {
                const string __id = "getVerticalScanningResolution.()I";
                
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_addFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_;
#pragma warning disable 0169
        /// <summary>
        /// _JniMarshal_PPL_V is the shape for one object argument and no return value.
        /// </summary>
        static Delegate GetAddFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_Handler()
        {
            if (cb_addFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_ == null)
                cb_addFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_AddFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_);
            return cb_addFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_;
        }

        static void n_AddFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_fingerImageInfo)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer, because the argument reference belongs to the Java caller's frame.
            global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo? fingerImageInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo>(native_fingerImageInfo, JniHandleOwnership.DoNotTransfer);
            // The ! only silences the nullable warning. A null argument from Java reaches
            // AddFingerImageInfo as null.
            __this.AddFingerImageInfo(fingerImageInfo!);
        }
#pragma warning restore 0169

        /// <summary>
        /// A null fingerImageInfo is sent to Java as a null reference. How it is then treated is
        /// decided by the Java method.
        /// </summary>
        [Register("addFingerImageInfo", "(Lorg/jmrtd/lds/iso19794/FingerImageInfo;)V", "GetAddFingerImageInfo_Lorg_jmrtd_lds_iso19794_FingerImageInfo_Handler")]
        public virtual unsafe void AddFingerImageInfo(global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo? fingerImageInfo)
        {
            const string __id = "addFingerImageInfo.(Lorg/jmrtd/lds/iso19794/FingerImageInfo;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(fingerImageInfo == null ? IntPtr.Zero : fingerImageInfo.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the raw handle went to Java, so the wrapper is kept reachable until the
                // call returns.
                global::System.GC.KeepAlive(fingerImageInfo);
            }
        }

        static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetReadObject_Ljava_io_InputStream_Handler()
        {
            if (cb_readObject_Ljava_io_InputStream_ == null)
                cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
            return cb_readObject_Ljava_io_InputStream_;
        }

        static void n_ReadObject_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java InputStream as a .NET Stream, so that a managed override can read it
            // with Stream APIs. DoNotTransfer leaves the reference with the Java caller.
            global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle(native_inputStream, JniHandleOwnership.DoNotTransfer);
            __this.ReadObject(inputStream!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base ReadObject and sends the adapted stream to Java readObject. Unlike
        /// the stream constructors, it works on an instance that already exists.
        /// </summary>
        [Register("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
        public override unsafe void ReadObject(global::System.IO.Stream inputStream)
        {
            const string __id = "readObject.(Ljava/io/InputStream;)V";
            // Local reference to the adapter, released in finally whether or not the Java call
            // throws.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(inputStream);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_inputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_inputStream);
                global::System.GC.KeepAlive(inputStream);
            }
        }

        static Delegate? cb_removeFingerImageInfo_I;
#pragma warning disable 0169
        static Delegate GetRemoveFingerImageInfo_IHandler()
        {
            if (cb_removeFingerImageInfo_I == null)
                cb_removeFingerImageInfo_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_RemoveFingerImageInfo_I);
            return cb_removeFingerImageInfo_I;
        }

        static void n_RemoveFingerImageInfo_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveFingerImageInfo(index);
        }
#pragma warning restore 0169

        [Register("removeFingerImageInfo", "(I)V", "GetRemoveFingerImageInfo_IHandler")]
        public virtual unsafe void RemoveFingerImageInfo(int index)
        {
            // "(I)V" means a single int argument and no return value.
            const string __id = "removeFingerImageInfo.(I)V";
            
            // Only an int is passed, so there is no local reference to release and no object to
            // keep alive, which is why this method has no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
        static Delegate GetWriteObject_Ljava_io_OutputStream_Handler()
        {
            if (cb_writeObject_Ljava_io_OutputStream_ == null)
                cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
            return cb_writeObject_Ljava_io_OutputStream_;
        }

        static void n_WriteObject_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.FingerInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java OutputStream as a .NET Stream for a managed override. The reference
            // stays with the Java caller.
            global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_outputStream, JniHandleOwnership.DoNotTransfer);
            __this.WriteObject(outputStream!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base WriteObject. Java writes the record into the given stream during this
        /// call.
        /// </summary>
        [Register("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
        public override unsafe void WriteObject(global::System.IO.Stream outputStream)
        {
            const string __id = "writeObject.(Ljava/io/OutputStream;)V";
            // Adapts the .NET stream to a java.io.OutputStream, which Java writes into before the
            // call returns.
            IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(outputStream);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_outputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the adapter reference even if writing threw, and then keeps the stream
                // reachable until this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_outputStream);
                global::System.GC.KeepAlive(outputStream);
            }
        }

        /// <summary>
        /// Per-type table that maps the JNI class name to FingerInfo and caches the method IDs
        /// looked up by the __id strings. Every constructor, getter and method goes through it. It
        /// is static and readonly, so it is built once, before any member first uses it.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("org/jmrtd/lds/iso19794/FingerInfo", typeof(FingerInfo));
    }
}
