/*
 * Makes the three static OERDefinition.Builder fields of the Java EtsiTs102941TypesLinkCertificate
 * class readable from C#, and allows the class to be constructed or wrapped. Each getter reads its
 * field through the shared _members cache, using the field name and JNI descriptor, and returns a
 * managed peer that owns the local reference. Construction follows the start, attach handle,
 * finish sequence.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesLinkCertificate']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesLinkCertificate", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941TypesLinkCertificate : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesLinkCertificate']/field[@name='ToBeSignedLinkCertificate']"
        [Register ("ToBeSignedLinkCertificate")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ToBeSignedLinkCertificate {
            get {
                // The key is the field name and its JNI descriptor joined by a dot. The field is
                // read on every call, and the wrapper takes the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ToBeSignedLinkCertificate.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesLinkCertificate']/field[@name='ToBeSignedLinkCertificateRca']"
        [Register ("ToBeSignedLinkCertificateRca")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ToBeSignedLinkCertificateRca {
            get {
                // Uses the same lookup as ToBeSignedLinkCertificate with a different field name.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ToBeSignedLinkCertificateRca.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesLinkCertificate']/field[@name='ToBeSignedLinkCertificateTlm']"
        [Register ("ToBeSignedLinkCertificateTlm")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ToBeSignedLinkCertificateTlm {
            get {
                // Like the other getters, this reads the field anew on each access rather than
                // storing it.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ToBeSignedLinkCertificateTlm.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Java class handle for this type, taken from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Static per-type cache tied to the JNI class name; all members above depend on it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesLinkCertificate", typeof (EtsiTs102941TypesLinkCertificate));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets the base class use this type's cache for its member lookups.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register (".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public unsafe EtsiTs102941TypesLinkCertificate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // No second Java object is created if a handle already exists.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be attached before FinishCreateInstance, which invokes the Java
            // no-argument constructor on it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Adopts an existing Java reference without constructing a new one.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941TypesLinkCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
