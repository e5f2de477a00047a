/*
 * Represents the Java enum that AuthorizationField.Role returns, as a sealed managed type
 * implementing IAuthorizationRole. It has the same shape as AuthorizationRoleAuthTermEnum: static
 * properties read Java constant fields, instance properties call Java's role tests and getValue,
 * and ValueOf and Values call the enum's static lookups. Its constant set differs: it has IS in
 * place of AUTHTERM. Every member goes through the _members table, and results are not cached, so
 * each access makes a JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Org.Ejbca.Cvc
{
    [global::Android.Runtime.RegisterAttribute("org/ejbca/cvc/AuthorizationRoleEnum", DoNotGenerateAcw=true)]
    public sealed class AuthorizationRoleEnum : global::Java.Lang.Enum, global::Org.Ejbca.Cvc.IAuthorizationRole
    {
        /// <summary>
        /// Table for this Java enum class. It is separate from the one in
        /// AuthorizationRoleAuthTermEnum, so the __id strings here name this class's signatures.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationRoleEnum", typeof (AuthorizationRoleEnum));

        /// <summary>
        /// Reads the CVCA field of this enum. It is a different object from
        /// AuthorizationRoleAuthTermEnum.Cvca, even though the names match.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CVCA")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleEnum? Cvca {
            get {
                const string __id = "CVCA.Lorg/ejbca/cvc/AuthorizationRoleEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DV_D")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleEnum? DvD {
            get {
                const string __id = "DV_D.Lorg/ejbca/cvc/AuthorizationRoleEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DV_F")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleEnum? DvF {
            get {
                const string __id = "DV_F.Lorg/ejbca/cvc/AuthorizationRoleEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Unlike the other constants, this one is declared non-nullable. The ! only suppresses the
        /// warning, and a null field would still pass through as null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("IS")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleEnum Is {
            get {
                const string __id = "IS.Lorg/ejbca/cvc/AuthorizationRoleEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java enum object. Being internal, it keeps managed code from creating
        /// new constants.
        /// </summary>
        internal AuthorizationRoleEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public unsafe bool IsAccreditationBodyDV {
            [global::Android.Runtime.RegisterAttribute("isAccreditationBodyDV", "()Z", "")]
            get {
                const string __id = "isAccreditationBodyDV.()Z";
                // Calls the interface-declared Java method on this constant and returns its
                // boolean unchanged.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsAuthenticationTerminal {
            [global::Android.Runtime.RegisterAttribute("isAuthenticationTerminal", "()Z", "")]
            get {
                const string __id = "isAuthenticationTerminal.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsCVCA {
            [global::Android.Runtime.RegisterAttribute("isCVCA", "()Z", "")]
            get {
                const string __id = "isCVCA.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsCertificationServiceProviderDV {
            [global::Android.Runtime.RegisterAttribute("isCertificationServiceProviderDV", "()Z", "")]
            get {
                const string __id = "isCertificationServiceProviderDV.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsDV {
            [global::Android.Runtime.RegisterAttribute("isDV", "()Z", "")]
            get {
                const string __id = "isDV.()Z";
                // The result depends on the Java object alone. No managed check ties IsDV to the
                // domestic or foreign tests.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsDomesticDV {
            [global::Android.Runtime.RegisterAttribute("isDomesticDV", "()Z", "")]
            get {
                const string __id = "isDomesticDV.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsForeignDV {
            [global::Android.Runtime.RegisterAttribute("isForeignDV", "()Z", "")]
            get {
                const string __id = "isForeignDV.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsIS {
            [global::Android.Runtime.RegisterAttribute("isIS", "()Z", "")]
            get {
                const string __id = "isIS.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsSignatureTerminal {
            [global::Android.Runtime.RegisterAttribute("isSignatureTerminal", "()Z", "")]
            get {
                const string __id = "isSignatureTerminal.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Signed Java byte mapped to sbyte, so raw values from 0x80 to 0xFF read as -128 to -1.
        /// For example, 0xC0 reads as -64.
        /// </summary>
        public unsafe sbyte Value {
            [global::Android.Runtime.RegisterAttribute("getValue", "()B", "")]
            get {
                const string __id = "getValue.()B";
                var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// The name must match a constant exactly. "IS" succeeds, while "AUTHTERM", which exists
        /// only in the other enum, makes Java's valueOf throw.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleEnum;", "")]
        public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleEnum? ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleEnum;";

            // Local reference owned here, deleted in the finally block after the call.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Returns a fresh managed array in Java's declaration order. Callers may change it without
        /// affecting later calls.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("values", "()[Lorg/ejbca/cvc/AuthorizationRoleEnum;", "")]
        public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleEnum [] Values ()
        {
            const string __id = "values.()[Lorg/ejbca/cvc/AuthorizationRoleEnum;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray wraps each Java element and releases the array's local reference.
            return (global::Org.Ejbca.Cvc.AuthorizationRoleEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.AuthorizationRoleEnum));
        }

    }
}
