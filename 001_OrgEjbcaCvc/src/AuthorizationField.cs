/*
 * Wraps a Java authorization field so managed code can read its access rights, role, encoded bytes
 * and text form, and lets managed subclasses answer those calls when Java makes them. Most getters
 * come in two halves. The public member calls the Java method through _members. A static n_ method
 * receives the call from Java, finds the managed wrapper for the Java object and returns that
 * member's result converted back to a Java value. The Get...Handler methods build each n_ delegate
 * on first use and cache it in a cb_ field. The third argument of each Register attribute names
 * the handler that links a Java method to its callback.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Org.Ejbca.Cvc
{
    [global::Android.Runtime.RegisterAttribute("org/ejbca/cvc/AuthorizationField", DoNotGenerateAcw=true)]
    public class AuthorizationField : global::Org.Ejbca.Cvc.AbstractDataField
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationField", typeof (AuthorizationField));

        /// <summary>
        /// Each cb_ field holds the callback delegate for one Java method. It stays null until its
        /// Get...Handler method first runs, and later calls reuse it.
        /// </summary>
        static Delegate? cb_getAccessRight;
        static Delegate? cb_getAccessRights;
        static Delegate? cb_getAuthRole;
        static Delegate? cb_getRole;
        static Delegate? cb_getEncoded;
        static Delegate? cb_valueAsText;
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
        /// Wraps an existing Java object; transfer decides whether the JNI reference becomes owned
        /// by this wrapper.
        /// </summary>
        protected AuthorizationField(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::System.Obsolete]
        static Delegate GetGetAccessRightHandler ()
        {
            // CreateDelegate wraps the static callback so it can be registered as a Java native
            // method. The wrapper is built once and kept in cb_getAccessRight.
            if (cb_getAccessRight == null)
                cb_getAccessRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccessRight);
            return cb_getAccessRight;
        }

        [global::System.Obsolete]
        static IntPtr n_GetAccessRight (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the Java caller, so the wrapper must
            // not delete it. The ! only silences the nullable warning.
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a managed override supplies the value.
            // ToLocalJniHandle returns a new local reference for Java to own.
            return JNIEnv.ToLocalJniHandle (__this.AccessRight);
        }

#pragma warning disable CA1416, CA1422
        [System.Obsolete ("deprecated")]
        public virtual unsafe global::Org.Ejbca.Cvc.AccessRightEnum AccessRight {
            [global::Android.Runtime.RegisterAttribute("getAccessRight", "()Lorg/ejbca/cvc/AccessRightEnum;", "GetGetAccessRightHandler")]
            get {
                const string __id = "getAccessRight.()Lorg/ejbca/cvc/AccessRightEnum;";
                // Calls the Java getAccessRight on this object with no arguments (null argument
                // pointer).
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes over the returned local reference. The ! has no runtime
                // effect, so a null from Java still comes back as null.
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AccessRightEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
#pragma warning restore CA1416, CA1422

        static Delegate GetGetAccessRightsHandler ()
        {
            if (cb_getAccessRights == null)
                cb_getAccessRights = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccessRights);
            return cb_getAccessRights;
        }

        static IntPtr n_GetAccessRights (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AccessRights);
        }

        /// <summary>
        /// Typed as the IAccessRights interface, matching the Java signature, which returns the
        /// AccessRights interface type.
        /// </summary>
        public virtual unsafe global::Org.Ejbca.Cvc.IAccessRights AccessRights {
            [global::Android.Runtime.RegisterAttribute("getAccessRights", "()Lorg/ejbca/cvc/AccessRights;", "GetGetAccessRightsHandler")]
            get {
                const string __id = "getAccessRights.()Lorg/ejbca/cvc/AccessRights;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the Java object as IAccessRights, so callers work through the interface
                // rather than a concrete class.
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.IAccessRights> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate GetGetAuthRoleHandler ()
        {
            if (cb_getAuthRole == null)
                cb_getAuthRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthRole);
            return cb_getAuthRole;
        }

        static IntPtr n_GetAuthRole (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AuthRole);
        }

        /// <summary>
        /// Typed as IAuthorizationRole. Both enum classes in this document implement it, so a
        /// caller cannot assume which concrete type comes back.
        /// </summary>
        public virtual unsafe global::Org.Ejbca.Cvc.IAuthorizationRole AuthRole {
            [global::Android.Runtime.RegisterAttribute("getAuthRole", "()Lorg/ejbca/cvc/AuthorizationRole;", "GetGetAuthRoleHandler")]
            get {
                const string __id = "getAuthRole.()Lorg/ejbca/cvc/AuthorizationRole;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Same pattern as AccessRights: a virtual Java call with no arguments, then a
                // wrapper that takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.IAuthorizationRole> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::System.Obsolete]
        static Delegate GetGetRoleHandler ()
        {
            if (cb_getRole == null)
                cb_getRole = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRole);
            return cb_getRole;
        }

        /// <summary>
        /// Java-side entry for the deprecated Role getter. It forwards to the managed Role
        /// property, so an override there is what Java receives.
        /// </summary>
        [global::System.Obsolete]
        static IntPtr n_GetRole (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Role);
        }

#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Deprecated form of AuthRole that returns the concrete AuthorizationRoleEnum instead of
        /// the interface.
        /// </summary>
        [System.Obsolete ("deprecated")]
        public virtual unsafe global::Org.Ejbca.Cvc.AuthorizationRoleEnum Role {
            [global::Android.Runtime.RegisterAttribute("getRole", "()Lorg/ejbca/cvc/AuthorizationRoleEnum;", "GetGetRoleHandler")]
            get {
                const string __id = "getRole.()Lorg/ejbca/cvc/AuthorizationRoleEnum;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
#pragma warning restore CA1416, CA1422

        static Delegate GetGetEncodedHandler ()
        {
            if (cb_getEncoded == null)
                cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
            return cb_getEncoded;
        }

        static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the managed byte array returned by GetEncoded into a new Java byte array for
            // the caller.
            return JNIEnv.NewArray (__this.GetEncoded ());
        }

        /// <summary>
        /// Overrides the base data field's encoder. Being protected, it can be called only from
        /// this class hierarchy.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getEncoded", "()[B", "GetGetEncodedHandler")]
        protected override unsafe byte[] GetEncoded ()
        {
            const string __id = "getEncoded.()[B";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetArray copies the Java byte[] into a new managed byte[] and releases the local
            // reference, so later changes to either array do not affect the other.
            return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate GetValueAsTextHandler ()
        {
            if (cb_valueAsText == null)
                cb_valueAsText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ValueAsText);
            return cb_valueAsText;
        }

        static IntPtr n_ValueAsText (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Ejbca.Cvc.AuthorizationField __this = global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString builds a Java string from the managed text so the Java caller receives a
            // reference it can own.
            return JNIEnv.NewString (__this.ValueAsText ());
        }

        [global::Android.Runtime.RegisterAttribute("valueAsText", "()Ljava/lang/String;", "GetValueAsTextHandler")]
        protected override unsafe string? ValueAsText ()
        {
            const string __id = "valueAsText.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The Java string is copied into a managed string, and its local reference is
            // released.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
