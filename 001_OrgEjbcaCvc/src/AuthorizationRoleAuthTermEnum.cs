/*
 * Represents a Java enum of authorization roles as a sealed managed type. Its constants, role
 * tests, byte value and lookups are all read from Java each time they are accessed. The four
 * constant properties read static Java fields by name and wrap them. The Is... properties and
 * Value call Java instance methods on the enum object. ValueOf and Values call the enum's static
 * lookups. Apart from the _members table, nothing is cached on the managed side, so each read
 * crosses JNI.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Org.Ejbca.Cvc
{
    [global::Android.Runtime.RegisterAttribute("org/ejbca/cvc/AuthorizationRoleAuthTermEnum", DoNotGenerateAcw=true)]
    public sealed class AuthorizationRoleAuthTermEnum : global::Java.Lang.Enum, global::Org.Ejbca.Cvc.IAuthorizationRole
    {
        /// <summary>
        /// Lookup table for the Java enum class, shared by the static field reads, instance calls
        /// and static methods below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationRoleAuthTermEnum", typeof (AuthorizationRoleAuthTermEnum));

        /// <summary>
        /// Reads the static Java field AUTHTERM on each access and wraps it. The result type allows
        /// null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("AUTHTERM")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum? Authterm {
            get {
                const string __id = "AUTHTERM.Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same static-field read as Authterm, for the CVCA constant of this enum, not the one in
        /// AuthorizationRoleEnum.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CVCA")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum? Cvca {
            get {
                const string __id = "CVCA.Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DV_D")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum? DvD {
            get {
                const string __id = "DV_D.Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("DV_F")]
        public static global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum? DvF {
            get {
                const string __id = "DV_F.Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
        /// Internal, and the class is sealed, so managed code cannot create new constants. Every
        /// instance wraps an object that already exists in Java.
        /// </summary>
        internal AuthorizationRoleAuthTermEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public unsafe bool IsAccreditationBodyDV {
            [global::Android.Runtime.RegisterAttribute("isAccreditationBodyDV", "()Z", "")]
            get {
                const string __id = "isAccreditationBodyDV.()Z";
                // Calls through the abstract-method path, matching a method declared by the
                // implemented IAuthorizationRole interface. The JNI boolean comes back as a bool.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        public unsafe bool IsAuthenticationTerminal {
            [global::Android.Runtime.RegisterAttribute("isAuthenticationTerminal", "()Z", "")]
            get {
                const string __id = "isAuthenticationTerminal.()Z";
                // Each of these tests calls Java anew. Nothing is stored, so reading the same
                // property twice makes two JNI calls.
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
                // The answer comes from the Java object. The managed side does not check how IsDV
                // relates to IsDomesticDV or IsForeignDV.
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
        /// Java bytes are signed, so the value is an sbyte. A Java byte of 0x80 reads here as -128,
        /// not 128.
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
        /// Java's enum valueOf throws for a name that matches no constant, and it must match
        /// exactly. For example, "authterm" fails where "AUTHTERM" succeeds.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;", "")]
        public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum? ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";

            // Local reference to the name string, deleted in the finally block whether or not
            // valueOf succeeds.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Java's values() returns a new array on each call, and GetArray copies it into a new
        /// managed array. Changing the result does not affect the enum.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("values", "()[Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;", "")]
        public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum [] Values ()
        {
            const string __id = "values.()[Lorg/ejbca/cvc/AuthorizationRoleAuthTermEnum;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Each element is converted to a managed wrapper, keeping the order of the Java array.
            return (global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.AuthorizationRoleAuthTermEnum));
        }

    }
}
