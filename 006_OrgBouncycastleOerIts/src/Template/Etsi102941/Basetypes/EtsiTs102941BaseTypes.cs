/*
 * Exposes the static OERDefinition.Builder fields of the Java EtsiTs102941BaseTypes class to
 * managed code, and lets the class be instantiated or wrapped from C#. Each property getter reads
 * its field through the shared _members cache, using a key made of the field name and its JNI
 * type, and wraps the returned local reference in a managed Builder peer. The public constructor
 * creates a new Java instance through the no-argument constructor. The protected one adopts an
 * existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941.Basetypes
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/basetypes/EtsiTs102941BaseTypes", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941BaseTypes : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']/field[@name='CertificateFormat']"
        [Register ("CertificateFormat")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CertificateFormat {
            get {
                // The lookup string joins the Java field name and its JNI type descriptor with a
                // dot. Both must match the Java class exactly, or the lookup fails at run time.
                // The field is read anew on every access, with no managed caching.
                // TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
                // which takes responsibility for releasing it.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CertificateFormat.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']/field[@name='CertificateSubjectAttributes']"
        [Register ("CertificateSubjectAttributes")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CertificateSubjectAttributes {
            get {
                // Uses the same pattern as CertificateFormat: one JNI static-field read per call,
                // with ownership of the local reference passed to the returned peer.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CertificateSubjectAttributes.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']/field[@name='EcSignature']"
        [Register ("EcSignature")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? EcSignature {
            get {
                // Only the field name in the key differs from the other getters, so a mismatch
                // there shows up only as a run-time lookup failure.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EcSignature.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']/field[@name='PublicKeys']"
        [Register ("PublicKeys")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? PublicKeys {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PublicKeys.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941.basetypes']/class[@name='EtsiTs102941BaseTypes']/field[@name='Version']"
        [Register ("Version")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? Version {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Version.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Handle of the Java class object held by _members; ThresholdClass returns the same value.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Single per-type cache of JNI class and member lookups, shared by the static field
        /// getters, the constructor and the JniPeerMembers override.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/basetypes/EtsiTs102941BaseTypes", typeof (EtsiTs102941BaseTypes));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
        public unsafe EtsiTs102941BaseTypes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be attached when the body runs; in that case no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;
            // Passes the runtime type rather than the declared one, so creation reflects the
            // actual, possibly derived, managed type. The call returns a local reference to the
            // new object.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is attached before FinishCreateInstance, so that call runs the Java "()V"
            // constructor on the object this wrapper already owns.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new object; transfer states whether
        /// the wrapper takes over that reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941BaseTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
