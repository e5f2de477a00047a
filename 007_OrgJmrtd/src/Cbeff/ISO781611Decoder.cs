    /*
     * Exposes the Java ISO781611Decoder to managed code. A constructor creates the Java object
     * around a block decoder, and Decode hands a managed stream to its decode method and wraps the
     * ComplexCBEFFInfo that comes back. Calls go through the static _members table, which names
     * the Java class and finds methods by their name-and-signature strings. The n_ callback and
     * its cached delegate let Java reach a Decode override in a managed subclass. The nested
     * InterfaceConsts class repeats the tag values as compile-time constants, which get copied
     * into every assembly that uses them, so a changed value reaches callers only when they are
     * rebuilt.
     */
    using System;
    using Android.Runtime;
    using Java.Interop;
    using System.IO;


    namespace Org.Jmrtd.Cbeff {

    /// <java-name>
    /// org/jmrtd/cbeff/ISO781611Decoder
    /// </java-name>
    /// <summary>
    /// <para>Decoder for (complex) CBEFF structures that in the context of ISO/IEC 7816-11 are used to convey (complex) biometric information. Only <tt>InputStream</tt>-based decoding is supported. </para>
    /// </summary>
    /// <java-quote>
    /// <para>Decoder for (complex) CBEFF structures that in the context of ISO/IEC 7816-11 are used to convey (complex) biometric information. Only <tt>InputStream</tt>-based decoding is supported. </para>
    /// </java-quote>
    [global::Android.Runtime.Register ("org/jmrtd/cbeff/ISO781611Decoder", DoNotGenerateAcw=true)]
    public class ISO781611Decoder : global::Java.Lang.Object, global::Org.Jmrtd.Cbeff.ISO781611 {
        /// <summary>
        /// The class handle comes from _members and is the same for every instance, unlike the
        /// Invoker types, which look up each object's runtime class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handing _members to the Java.Lang.Object base gives it the Java class and method table
        /// used for this type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members point at this bound class itself rather than at a subclass, so
        /// every instance reports the same pair.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected, so only subclasses (or reflection) reach it; it wraps an existing Java
        /// reference instead of creating one, and transfer says whether ownership of javaReference
        /// passes to the wrapper.
        /// </summary>
        protected ISO781611Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the callback delegate after the first request so it is built only once.
        /// </summary>
        static Delegate? cb_decode_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetDecode_Ljava_io_InputStream_Handler ()
        {
            // CreateDelegate wraps the static callback so Java can call it; the cast chooses the
            // delegate type whose parameters match n_Decode.
            if (cb_decode_Ljava_io_InputStream_ == null)
                cb_decode_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Decode_Ljava_io_InputStream_);
            return cb_decode_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Runs when Java calls decode on an object whose managed peer is this type or a subclass,
        /// so a managed override of Decode handles the call.
        /// </summary>
        static nint n_Decode_Ljava_io_InputStream_ (nint jnienv, nint native__this, nint native_inputStream)
        {
            // DoNotTransfer: Java still owns native__this and native_inputStream, so neither is
            // freed here.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.ISO781611Decoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java stream is wrapped as a managed Stream for the override to read.
            System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
            // The result is returned as a new local reference, which becomes Java's to manage.
            return JNIEnv.ToLocalJniHandle (__this.Decode (inputStream));
        }
#pragma warning restore 0169

        /// <summary>
        /// Register gives the Java method name, its JNI signature and the connector name above.
        /// </summary>
        [global::Android.Runtime.Register ("decode", "(Ljava/io/InputStream;)Lorg/jmrtd/cbeff/ComplexCBEFFInfo;", "GetDecode_Ljava_io_InputStream_Handler")]
        public virtual unsafe global::Org.Jmrtd.Cbeff.ComplexCBEFFInfo? Decode (global::System.IO.Stream? inputStream)
        {
            // The Java stream reference is made before the try block, so the finally block always
            // has a reference to free.
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                // A single argument slot allocated on the stack, avoiding a heap array per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inputStream);
                // The key joins method name and JNI signature with a dot and is looked up at call
                // time. The call is virtual on the Java side, so a Java subclass's decode runs if
                // there is one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("decode.(Ljava/io/InputStream;)Lorg/jmrtd/cbeff/ComplexCBEFFInfo;", this, __args);
                // TransferLocalRef makes the returned wrapper the owner of the local result
                // reference.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.ComplexCBEFFInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on success and on exception, so the stream reference is always released.
                // KeepAlive keeps the managed stream from being finalized while Java is still
                // reading through the adapter during the call.
                JNIEnv.DeleteLocalRef (native_inputStream);
                GC.KeepAlive (inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.cbeff']/class[@name='ISO781611Decoder']/constructor[@name='ISO781611Decoder' and count(parameter)=1 and parameter[1][@type='org.jmrtd.cbeff.BiometricDataBlockDecoder']]"
        [global::Android.Runtime.Register (".ctor", "(Lorg/jmrtd/cbeff/BiometricDataBlockDecoder;)V", "")]
        public unsafe ISO781611Decoder (global::Org.Jmrtd.Cbeff.IBiometricDataBlockDecoder? bdbDecoder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given a zero handle, so a handle already present here means the Java
            // object exists and no second one is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null bdbDecoder becomes a Java null argument; otherwise the decoder's existing
                // handle is passed, with no new reference made.
                __args [0] = new JniArgumentValue ((bdbDecoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bdbDecoder).Handle);
                // Passing GetType() rather than the bound type lets a managed subclass get a Java
                // instance of its own registered class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/cbeff/BiometricDataBlockDecoder;)V", GetType (), __args);
                // The new handle is attached before FinishCreateInstance runs the Java
                // constructor, so this peer is already bound during construction.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/cbeff/BiometricDataBlockDecoder;)V", this, __args);
            } finally {
                // Keeps the decoder wrapper alive until the JNI calls that used its handle have
                // finished.
                GC.KeepAlive (bdbDecoder);
            }
        }

        /// <summary>
        /// Static readonly fields are initialized before any static member is first used, so
        /// class_ref and the methods above can rely on _members even though it is declared after
        /// them.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/ISO781611Decoder", typeof (ISO781611Decoder));

        /// <summary>
        /// <para>Declaration of the (global) tag constants.</para>
        /// </summary>
        /// <java-name>
        /// ISO781611.Consts
        /// </java-name>
        public static class InterfaceConsts {
            
            // The following are fields from: org.jmrtd.cbeff.ISO781611.Consts

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_DATA_BLOCK_CONSTRUCTED_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_DATA_BLOCK_CONSTRUCTED_TAG")]
            public const int BiometricDataBlockConstructedTag = (int) 32558;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_DATA_BLOCK_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_DATA_BLOCK_TAG")]
            public const int BiometricDataBlockTag = (int) 24366;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_HEADER_TEMPLATE_BASE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_HEADER_TEMPLATE_BASE_TAG")]
            public const int BiometricHeaderTemplateBaseTag = (int) -95;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_INFO_COUNT_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_INFO_COUNT_TAG")]
            public const int BiometricInfoCountTag = (int) 2;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_INFORMATION_GROUP_TEMPLATE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_INFORMATION_GROUP_TEMPLATE_TAG")]
            public const int BiometricInformationGroupTemplateTag = (int) 32609;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_INFORMATION_TEMPLATE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_INFORMATION_TEMPLATE_TAG")]
            public const int BiometricInformationTemplateTag = (int) 32608;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_SUBTYPE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_SUBTYPE_TAG")]
            public const int BiometricSubtypeTag = (int) 130;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='BIOMETRIC_TYPE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("BIOMETRIC_TYPE_TAG")]
            public const int BiometricTypeTag = (int) 129;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='CREATION_DATE_AND_TIME_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("CREATION_DATE_AND_TIME_TAG")]
            public const int CreationDateAndTimeTag = (int) 131;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='CREATOR_OF_BIOMETRIC_REFERENCE_DATA']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("CREATOR_OF_BIOMETRIC_REFERENCE_DATA")]
            public const int CreatorOfBiometricReferenceData = (int) 134;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='DISCRETIONARY_DATA_FOR_PAYLOAD_CONSTRUCTED_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("DISCRETIONARY_DATA_FOR_PAYLOAD_CONSTRUCTED_TAG")]
            public const int DiscretionaryDataForPayloadConstructedTag = (int) 115;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='DISCRETIONARY_DATA_FOR_PAYLOAD_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("DISCRETIONARY_DATA_FOR_PAYLOAD_TAG")]
            public const int DiscretionaryDataForPayloadTag = (int) 83;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='FORMAT_OWNER_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("FORMAT_OWNER_TAG")]
            public const int FormatOwnerTag = (int) 135;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='FORMAT_TYPE_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("FORMAT_TYPE_TAG")]
            public const int FormatTypeTag = (int) 136;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='PATRON_HEADER_VERSION_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("PATRON_HEADER_VERSION_TAG")]
            public const int PatronHeaderVersionTag = (int) 128;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='SMT_DO_CC']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("SMT_DO_CC")]
            public const int SmtDoCc = (int) 142;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='SMT_DO_CG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("SMT_DO_CG")]
            public const int SmtDoCg = (int) 133;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='SMT_DO_DS']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("SMT_DO_DS")]
            public const int SmtDoDs = (int) 158;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='SMT_DO_PV']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("SMT_DO_PV")]
            public const int SmtDoPv = (int) 129;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='SMT_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("SMT_TAG")]
            public const int SmtTag = (int) 125;

            // Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.cbeff']/interface[@name='ISO781611']/field[@name='VALIDITY_PERIOD_TAG']"
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Field name must match Java constant")]
            [global::Android.Runtime.Register ("VALIDITY_PERIOD_TAG")]
            public const int ValidityPeriodTag = (int) 133;
        }
    }
}
