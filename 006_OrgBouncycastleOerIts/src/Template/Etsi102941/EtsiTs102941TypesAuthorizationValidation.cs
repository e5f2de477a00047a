/*
 * Surfaces the three static OERDefinition.Builder fields of the Java
 * EtsiTs102941TypesAuthorizationValidation class as C# properties, and lets callers create or wrap
 * instances. A read goes from the property getter through the static _members cache to a JNI
 * static-field lookup. The local reference from that lookup is handed to a managed peer. The
 * public constructor creates the Java object in two steps around SetHandle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorizationValidation']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesAuthorizationValidation", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941TypesAuthorizationValidation : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorizationValidation']/field[@name='AuthorizationValidationRequest']"
        [Register ("AuthorizationValidationRequest")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? AuthorizationValidationRequest {
            get {
                // The key combines the field name and the JNI descriptor and is resolved through
                // _members on each call. The wrapper owns the returned local reference afterwards.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("AuthorizationValidationRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorizationValidation']/field[@name='AuthorizationValidationResponse']"
        [Register ("AuthorizationValidationResponse")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? AuthorizationValidationResponse {
            get {
                // Follows the same read path as AuthorizationValidationRequest; the field name is
                // the only difference.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("AuthorizationValidationResponse.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorizationValidation']/field[@name='AuthorizationValidationResponseCode']"
        [Register ("AuthorizationValidationResponseCode")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? AuthorizationValidationResponseCode {
            get {
                // Read on every access; nothing is stored on the managed side between calls.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("AuthorizationValidationResponseCode.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Java class handle resolved by _members for this type.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Static cache tied to this JNI class name; the getters and the constructor all fail at
        /// run time if it does not name a loadable Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesAuthorizationValidation", typeof (EtsiTs102941TypesAuthorizationValidation));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType together name the Java class and managed type that
            // _members was built for.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register (".ctor", "()V", "")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public unsafe EtsiTs102941TypesAuthorizationValidation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already attached, so construction never replaces an
            // existing peer.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes the local reference before FinishCreateInstance runs the Java
            // no-argument constructor on it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Wraps an existing reference; no Java constructor is invoked.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941TypesAuthorizationValidation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
