/*
 * Gives C# access to the four OERDefinition.Builder values held in static fields of the Java
 * EtsiTs102941TypesAuthorization class, plus constructors for new or existing Java instances. Each
 * getter goes through the static _members cache, which resolves the field by name and JNI
 * descriptor, and returns a managed wrapper around that read. No managed state is kept beyond that
 * cache.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorization']"
    [Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesAuthorization", DoNotGenerateAcw=true)]
    public partial class EtsiTs102941TypesAuthorization : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorization']/field[@name='AuthorizationResponseCode']"
        [Register ("AuthorizationResponseCode")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? AuthorizationResponseCode {
            get {
                // Each call performs a JNI static-field read. If the Java field is renamed or its
                // type changes, the "name.descriptor" key breaks only at run time, not at build
                // time. The returned wrapper owns the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("AuthorizationResponseCode.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorization']/field[@name='InnerAtRequest']"
        [Register ("InnerAtRequest")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? InnerAtRequest {
            get {
                // As with the other getters, nothing is cached here, so each access goes back to
                // the Java field.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("InnerAtRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorization']/field[@name='InnerAtResponse']"
        [Register ("InnerAtResponse")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? InnerAtResponse {
            get {
                // Uses the same read-and-wrap path as InnerAtRequest; only the field name in the
                // key changes.
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("InnerAtResponse.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.bouncycastle.oer.its.template.etsi102941']/class[@name='EtsiTs102941TypesAuthorization']/field[@name='SharedAtRequest']"
        [Register ("SharedAtRequest")]
        public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SharedAtRequest {
            get {
                return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SharedAtRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Keyed by the JNI class name; every static getter and both constructors depend on this
        /// name matching the Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TypesAuthorization", typeof (EtsiTs102941TypesAuthorization));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The base Java.Lang.Object uses the returned cache for its own member lookups on this
            // type.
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
        public unsafe EtsiTs102941TypesAuthorization () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java object creation when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;
            // Begins creation with the "()V" signature for the runtime type and returns a local
            // reference to the new object.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Ownership of that local reference moves to this wrapper before construction is
            // finished, so FinishCreateInstance acts on this object's own handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Adopts a caller-supplied reference instead of allocating a Java object; transfer decides
        /// who owns it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming anticipated to be disabled for legacy Xamarin apps")]
        protected EtsiTs102941TypesAuthorization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

    }
}
