    /*
     * Declares the CBEFF tag values as compile-time integer constants under the Java name
     * ISO781611. Two further tag names repeat values: 133 is used for both SmtDoCg and
     * ValidityPeriodTag, and 129 for both SmtDoPv and BiometricTypeTag. Code that switches on a
     * raw tag therefore cannot tell those pairs apart, and C# does not allow both names as case
     * labels in one switch. The same values appear in ISO781611Decoder.InterfaceConsts.
     */
    using System;
    using Android.Runtime;
    using Java.Interop;


    namespace Org.Jmrtd.Cbeff {

    /// <java-name>
    /// org/jmrtd/cbeff/ISO781611
    /// </java-name>
    /// <summary>
    /// <para>General constants for the CBEFF parser and encoder code. </para>
    /// </summary>
    /// <java-quote>
    /// <para>General constants for the CBEFF parser and encoder code. </para>
    /// </java-quote>
    [global::Android.Runtime.Register ("org/jmrtd/cbeff/ISO781611", DoNotGenerateAcw=true)]
    public abstract class SO781611 : global::Java.Lang.Object {

        /// <summary>
        /// 32558 is 0x7F2E, a two-byte tag.
        /// </summary>
        [global::Android.Runtime.Register ("BIOMETRIC_DATA_BLOCK_CONSTRUCTED_TAG")]
        public const int BiometricDataBlockConstructedTag = (int) 32558;

        /// <summary>
        /// 24366 is 0x5F2E.
        /// </summary>
        [global::Android.Runtime.Register ("BIOMETRIC_DATA_BLOCK_TAG")]
        public const int BiometricDataBlockTag = (int) 24366;

        /// <summary>
        /// Stored as a negative int; its low byte is 0xA1 (−95 + 256 = 161).
        /// </summary>
        [global::Android.Runtime.Register ("BIOMETRIC_HEADER_TEMPLATE_BASE_TAG")]
        public const int BiometricHeaderTemplateBaseTag = (int) -95;

        /// <summary>
        /// 32609 is 0x7F61, one above BiometricInformationTemplateTag (0x7F60).
        /// </summary>
        [global::Android.Runtime.Register ("BIOMETRIC_INFORMATION_GROUP_TEMPLATE_TAG")]
        public const int BiometricInformationGroupTemplateTag = (int) 32609;

        [global::Android.Runtime.Register ("BIOMETRIC_INFORMATION_TEMPLATE_TAG")]
        public const int BiometricInformationTemplateTag = (int) 32608;

        [global::Android.Runtime.Register ("BIOMETRIC_INFO_COUNT_TAG")]
        public const int BiometricInfoCountTag = (int) 2;

        [global::Android.Runtime.Register ("BIOMETRIC_SUBTYPE_TAG")]
        public const int BiometricSubtypeTag = (int) 130;

        /// <summary>
        /// Same value as SmtDoPv.
        /// </summary>
        [global::Android.Runtime.Register ("BIOMETRIC_TYPE_TAG")]
        public const int BiometricTypeTag = (int) 129;

        [global::Android.Runtime.Register ("CREATION_DATE_AND_TIME_TAG")]
        public const int CreationDateAndTimeTag = (int) 131;

        [global::Android.Runtime.Register ("CREATOR_OF_BIOMETRIC_REFERENCE_DATA")]
        public const int CreatorOfBiometricReferenceData = (int) 134;

        [global::Android.Runtime.Register ("DISCRETIONARY_DATA_FOR_PAYLOAD_CONSTRUCTED_TAG")]
        public const int DiscretionaryDataForPayloadConstructedTag = (int) 115;

        [global::Android.Runtime.Register ("DISCRETIONARY_DATA_FOR_PAYLOAD_TAG")]
        public const int DiscretionaryDataForPayloadTag = (int) 83;

        [global::Android.Runtime.Register ("FORMAT_OWNER_TAG")]
        public const int FormatOwnerTag = (int) 135;

        [global::Android.Runtime.Register ("FORMAT_TYPE_TAG")]
        public const int FormatTypeTag = (int) 136;

        [global::Android.Runtime.Register ("PATRON_HEADER_VERSION_TAG")]
        public const int PatronHeaderVersionTag = (int) 128;

        [global::Android.Runtime.Register ("SMT_DO_CC")]
        public const int SmtDoCc = (int) 142;

        /// <summary>
        /// Same value as ValidityPeriodTag.
        /// </summary>
        [global::Android.Runtime.Register ("SMT_DO_CG")]
        public const int SmtDoCg = (int) 133;

        [global::Android.Runtime.Register ("SMT_DO_DS")]
        public const int SmtDoDs = (int) 158;

        [global::Android.Runtime.Register ("SMT_DO_PV")]
        public const int SmtDoPv = (int) 129;

        [global::Android.Runtime.Register ("SMT_TAG")]
        public const int SmtTag = (int) 125;

        [global::Android.Runtime.Register ("VALIDITY_PERIOD_TAG")]
        public const int ValidityPeriodTag = (int) 133;

        /// <summary>
        /// An internal constructor on an abstract class means no code outside this assembly can
        /// derive from it.
        /// </summary>
        internal SO781611 ()
        {
        }
    }

    /// <summary>
    /// The Obsolete attribute's true argument makes any use of this type a compile error, pointing
    /// callers to SO781611.
    /// </summary>
    [global::Android.Runtime.Register ("org/jmrtd/cbeff/ISO781611", DoNotGenerateAcw=true)]
    [global::System.Obsolete (@"Use the 'SO781611' type. This type will be removed in a future release.", true)]
    public abstract class SO781611Consts : global::Org.Jmrtd.Cbeff.SO781611 {
        /// <summary>
        /// The private constructor means nothing can create or derive from this type.
        /// </summary>
        private SO781611Consts ()
        {
        }
    }
}
