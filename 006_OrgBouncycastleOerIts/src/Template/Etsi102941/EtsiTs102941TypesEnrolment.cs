/*
 * Exposes four static OERDefinition.Builder fields of the Java EtsiTs102941TypesEnrolment class as
 * C# properties, and supports creating or wrapping instances. Every getter looks up its field
 * through the static _members cache by name and JNI type descriptor and wraps the local reference
 * it gets back. The public constructor allocates the Java object, attaches the handle, and only
 * then runs the Java constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesEnrolment']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesEnrolment", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941TypesEnrolment : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesEnrolment']/field[@name='EnrolmentResponseCode']"
        [Register ("EnrolmentResponseCode")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? EnrolmentResponseCode {
            get {
                // Each access performs a fresh JNI static-field read, and TransferLocalRef gives
                // the returned wrapper ownership of the local reference. A wrong field name or
                // descriptor surfaces only at run time.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EnrolmentResponseCode.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesEnrolment']/field[@name='InnerEcRequest']"
        [Register ("InnerEcRequest")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? InnerEcRequest {
            get {
                // Uses the same lookup as EnrolmentResponseCode; only the field name in the key
                // differs.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("InnerEcRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesEnrolment']/field[@name='InnerEcRequestSignedForPop']"
        [Register ("InnerEcRequestSignedForPop")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? InnerEcRequestSignedForPop {
            get {
                // The field name in the key must match the Java field exactly, including case.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("InnerEcRequestSignedForPop.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesEnrolment']/field[@name='InnerEcResponse']"
        [Register ("InnerEcResponse")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? InnerEcResponse {
            get {
                // Not cached, so each access goes back to the Java field.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("InnerEcResponse.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Java class handle held by _members for this type.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Keyed by the JNI class name; the getters and the constructor resolve their members
        /// through this cache.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesEnrolment", typeof (EtsiTs102941TypesEnrolment));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the same Java class handle as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register (".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public unsafe EtsiTs102941TypesEnrolment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached before the body runs.
            if (Handle != IntPtr.Zero)
                return;
            // Starts creation for the runtime type with the "()V" signature and returns a local
            // reference.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Taking ownership here means FinishCreateInstance runs the Java constructor on the
            // object this wrapper already holds.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Wraps a caller-supplied reference; no Java constructor is called, and transfer decides
        /// ownership.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941TypesEnrolment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
