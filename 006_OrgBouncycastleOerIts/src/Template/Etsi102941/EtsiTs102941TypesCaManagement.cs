/*
 * Provides managed access to the single static Java field CaCertificateRequest, an
 * OERDefinition.Builder, through a property backed by the shared _members cache. The type can also
 * be created through the Java no-argument constructor or wrapped around an existing reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesCaManagement']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesCaManagement", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941TypesCaManagement : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesCaManagement']/field[@name='CaCertificateRequest']"
        [Register ("CaCertificateRequest")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CaCertificateRequest {
            get {
                // Each call reads the field by its name and JNI descriptor and hands the resulting
                // local reference to the returned wrapper. The key must match the Java field
                // exactly.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CaCertificateRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Java class handle for EtsiTs102941TypesCaManagement, from _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-type cache of JNI lookups, used by the getter, the constructor and the
        /// JniPeerMembers override.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesCaManagement", typeof (EtsiTs102941TypesCaManagement));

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
        public unsafe EtsiTs102941TypesCaManagement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // No new Java object is made if a handle already exists when the body runs.
            if (Handle != IntPtr.Zero)
                return;
            // Creation is split: start with the "()V" signature, attach the handle, then finish.
            // FinishCreateInstance needs this wrapper to hold the handle first.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Adopts a given Java reference without constructing anything; transfer sets ownership.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941TypesCaManagement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
