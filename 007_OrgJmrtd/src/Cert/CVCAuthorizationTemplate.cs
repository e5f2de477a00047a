/*
 * Wraps the Java class org/jmrtd/cert/CVCAuthorizationTemplate and its two nested Java enums, Role
 * and Permission, so managed code can build and query that Java object through JNI. Every member
 * forwards to Java by looking up a method or field with a name-plus-signature string in the static
 * _members table of its own class; results come back as local JNI references that GetObject or
 * GetArray wrap and take ownership of. The outer class is built from one Role and one Permission
 * and hands them back through GetRole and AccessRight. Callback handlers let Java reach overrides
 * of those two getters in managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cert
{
    [Register("org/jmrtd/cert/CVCAuthorizationTemplate", DoNotGenerateAcw = true)]
    public class CVCAuthorizationTemplate : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class object that _members resolved from the class path, for code
        /// that needs the raw jclass.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Routes every method and field lookup of this wrapper through _members, so the signature
        /// strings below resolve against the Java class this type binds to.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
        /// this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected CVCAuthorizationTemplate(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [Register(".ctor", "(Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;)V", "")]
        public unsafe CVCAuthorizationTemplate(global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role role, global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission accessRight)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java instance, no second Java object is
            // created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The signature selects the Java constructor that takes a Role and then a Permission,
            // in that order, and returns void.
            const string __id = "(Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;)V";
            try
            {
                // Both arguments live in a two-slot stack buffer that is valid only during this
                // call; a null wrapper is passed as a zero handle, which Java sees as null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((role == null) ? IntPtr.Zero : ((global::Java.Lang.Object)role).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((accessRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object)accessRight).Handle);
                // Creation is split in two: the start call makes the Java object, SetHandle binds
                // it to this wrapper and takes over its local reference, and the finish call
                // completes construction with the same signature and arguments, so the three calls
                // must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the role and accessRight wrappers reachable until the JNI calls finish, so
                // their Java references cannot be released while Java is still reading them.
                global::System.GC.KeepAlive(role);
                global::System.GC.KeepAlive(accessRight);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getAccessRight; it is created on first
        /// request and reused afterwards.
        /// </summary>
        static Delegate? cb_getAccessRight;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute on AccessRight; it wraps n_GetAccessRight in a
        /// delegate once and returns the cached instance on every later call.
        /// </summary>
        static Delegate GetGetAccessRightHandler()
        {
            if (cb_getAccessRight == null)
                cb_getAccessRight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAccessRight);
            return cb_getAccessRight;
        }

        /// <summary>
        /// Entry point Java uses for getAccessRight on a managed peer: it finds the existing
        /// wrapper for native__this without taking over that reference, reads the virtual
        /// AccessRight so a managed override runs, and returns the result as a new local reference
        /// for Java.
        /// </summary>
        static IntPtr n_GetAccessRight(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Cert.CVCAuthorizationTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.AccessRight);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getRole, filled lazily like
        /// cb_getAccessRight.
        /// </summary>
        static Delegate? cb_getRole;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by GetRole's Register attribute; it builds the n_GetRole delegate on
        /// first use and returns the same instance after that.
        /// </summary>
        static Delegate GetGetRoleHandler()
        {
            if (cb_getRole == null)
                cb_getRole = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRole);
            return cb_getRole;
        }

        /// <summary>
        /// Java-side entry for getRole on a managed peer: it resolves the wrapper for native__this,
        /// calls the virtual GetRole so overrides apply, and hands the Role back to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_GetRole(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Cert.CVCAuthorizationTemplate __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GetRole());
        }
#pragma warning restore 0169

        /// <java-name>
        /// getAccessRight
        /// </java-name>
        public virtual unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission AccessRight
        {
            // The third Register argument names GetGetAccessRightHandler, which links Java's
            // getAccessRight to n_GetAccessRight when a managed subclass overrides this getter.
            [Register("getAccessRight", "()Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;", "GetGetAccessRightHandler")]
            get
            {
                const string __id = "getAccessRight.()Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                try
                {
                    // Calls Java's getAccessRight with no arguments through virtual dispatch;
                    // GetObject wraps the returned local reference and takes over that reference,
                    // so the caller has nothing to free.
                    return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <java-name>
        /// getRole
        /// </java-name>
        [Register("getRole", "()Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;", "GetGetRoleHandler")]
        public virtual unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role GetRole()
        {
            // Signature of Java's no-argument getRole, which returns a Role.
            const string __id = "getRole.()Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
            try
            {
                // Same pattern as AccessRight: a virtual JNI call whose returned local reference
                // is wrapped and owned by the resulting Role wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type; every signature string in the outer
        /// class is resolved against it, and the nested enums keep their own tables.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jmrtd/cert/CVCAuthorizationTemplate", typeof(CVCAuthorizationTemplate));

        /// <java-name>
        /// org/jmrtd/cert/CVCAuthorizationTemplate$Permission
        /// </java-name>
        [Register("org/jmrtd/cert/CVCAuthorizationTemplate$Permission", DoNotGenerateAcw = true)]
        public sealed class Permission : global::Java.Lang.Enum
        {
            /// <summary>
            /// Reads the Java enum constant READ_ACCESS_DG3 from its static field on every access.
            /// </summary>
            [Register("READ_ACCESS_DG3")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission ReadAccessDg3
            {
                get
                {
                    // Static field ids are the field name, a dot, then the field's type
                    // descriptor; here the type is the Permission enum itself.
                    const string __id = "READ_ACCESS_DG3.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                    try
                    {
                        // GetObject wraps the local reference returned by the static field read
                        // and takes it over, so no reference is left to delete here.
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant READ_ACCESS_DG3_AND_DG4 through the same static field
            /// lookup.
            /// </summary>
            [Register("READ_ACCESS_DG3_AND_DG4")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission ReadAccessDg3AndDg4
            {
                get
                {
                    const string __id = "READ_ACCESS_DG3_AND_DG4.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant READ_ACCESS_DG4 by its static field.
            /// </summary>
            [Register("READ_ACCESS_DG4")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission ReadAccessDg4
            {
                get
                {
                    const string __id = "READ_ACCESS_DG4.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant READ_ACCESS_NONE by its static field.
            /// </summary>
            [Register("READ_ACCESS_NONE")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission ReadAccessNone
            {
                get
                {
                    const string __id = "READ_ACCESS_NONE.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Handle of the Java class for the nested Permission enum, taken from this enum's own
            /// _members table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// These overrides point the enum wrapper at its own member table and types, separate
            /// from the outer class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Only used to wrap Java constants that already exist; managed code cannot create new
            /// Permission values.
            /// </summary>
            internal Permission(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <java-name>
            /// getValue
            /// </java-name>
            public unsafe global::System.SByte Value
            {
                // Java's getValue returns a byte, which is signed in Java, so it maps to SByte
                // with a range of -128 to 127.
                [Register("getValue", "()B", "")]
                get
                {
                    const string __id = "getValue.()B";
                    try
                    {
                        // Calls getValue on this constant through JNI with no arguments and
                        // returns the byte unchanged.
                        return _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                    }
                    finally
                    {
                    }
                }
            }

            /// <java-name>
            /// implies
            /// </java-name>
            [Register("implies", "(Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;)Z", "")]
            public unsafe bool Implies(global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission? other)
            {
                // Signature of Java's implies, which takes one Permission and returns a boolean.
                const string __id = "implies.(Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;)Z";
                try
                {
                    // A null other is passed as a zero handle, so Java's implies receives null and
                    // decides what that means.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue((other == null) ? IntPtr.Zero : other.Handle);
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps other alive until the JNI call returns, so its Java reference stays
                    // valid while implies runs.
                    global::System.GC.KeepAlive(other);
                }
            }

            /// <java-name>
            /// valueOf
            /// </java-name>
            [Register("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;", "")]
            public static unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission ValueOf(string name)
            {
                // Signature of the static valueOf that maps a constant name to a Permission.
                const string __id = "valueOf.(Ljava/lang/String;)Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                // The name is copied into a new Java string as a local reference, which the
                // finally block deletes whether the call succeeds or throws.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // A name that matches no constant makes Java's enum valueOf throw, and that
                    // error surfaces in managed code instead of a return value.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Frees the Java string made above; without this, each call would leave a
                    // local reference behind.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <java-name>
            /// values
            /// </java-name>
            [Register("values", "()[Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;", "")]
            public static unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission[] Values()
            {
                // Signature of the static values method, which returns an array of every
                // Permission constant.
                const string __id = "values.()[Lorg/jmrtd/cert/CVCAuthorizationTemplate$Permission;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray takes over the returned array reference and builds a managed array
                    // of wrappers in Java declaration order.
                    return (global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Permission));
                }
                finally
                {
                }
            }

            /// <summary>
            /// Member table for the Permission enum; every id string inside this nested type
            /// resolves against it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("org/jmrtd/cert/CVCAuthorizationTemplate$Permission", typeof(Permission));
        }

        /// <java-name>
        /// org/jmrtd/cert/CVCAuthorizationTemplate$Role
        /// </java-name>
        [Register("org/jmrtd/cert/CVCAuthorizationTemplate$Role", DoNotGenerateAcw = true)]
        public sealed class Role : global::Java.Lang.Enum
        {
            /// <summary>
            /// Reads the Java enum constant CVCA from its static field on every access.
            /// </summary>
            [Register("CVCA")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role Cvca
            {
                get
                {
                    // Field id of the constant name followed by the Role type descriptor.
                    const string __id = "CVCA.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant DV_D from its static field.
            /// </summary>
            [Register("DV_D")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role DvD
            {
                get
                {
                    const string __id = "DV_D.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant DV_F from its static field.
            /// </summary>
            [Register("DV_F")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role DvF
            {
                get
                {
                    const string __id = "DV_F.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                    try
                    {
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Reads the Java constant IS from its static field.
            /// </summary>
            [Register("IS")]
            public static global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role Is
            {
                get
                {
                    const string __id = "IS.Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                    try
                    {
                        // The returned local reference is wrapped and taken over by GetObject, as
                        // for the other constants.
                        return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Handle of the Java class for the nested Role enum, taken from Role's own member
            /// table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// These overrides make Role resolve members and types through its own table, not the
            /// outer class's.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Only wraps existing Java constants; no public path creates new Role values.
            /// </summary>
            internal Role(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <java-name>
            /// getValue
            /// </java-name>
            public unsafe global::System.SByte Value
            {
                // Like Permission.Value, Java's byte result is signed and maps to SByte.
                [Register("getValue", "()B", "")]
                get
                {
                    const string __id = "getValue.()B";
                    try
                    {
                        // Calls getValue on this Role through JNI with no arguments and returns
                        // the byte as is.
                        return _members.InstanceMethods.InvokeAbstractSByteMethod(__id, this, null);
                    }
                    finally
                    {
                    }
                }
            }

            /// <java-name>
            /// valueOf
            /// </java-name>
            [Register("valueOf", "(Ljava/lang/String;)Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;", "")]
            public static unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role ValueOf(string name)
            {
                // Signature of the static valueOf that looks up a Role by constant name.
                const string __id = "valueOf.(Ljava/lang/String;)Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                // Converts the name to a Java string local reference, which the finally block
                // releases after the lookup.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Unknown names make Java's valueOf throw; a match returns the shared
                    // constant, which GetObject wraps.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Deletes the temporary Java string whether the lookup succeeded or failed.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <java-name>
            /// values
            /// </java-name>
            [Register("values", "()[Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;", "")]
            public static unsafe global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role[] Values()
            {
                // Signature of the static values method for Role, returning all constants as an
                // array.
                const string __id = "values.()[Lorg/jmrtd/cert/CVCAuthorizationTemplate$Role;";
                try
                {
                    // No arguments are passed, so the argument pointer is null.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // The Java array is turned into a managed Role array in declaration order, and
                    // its local reference is taken over by GetArray.
                    return (global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Org.Jmrtd.Cert.CVCAuthorizationTemplate.Role));
                }
                finally
                {
                }
            }

            /// <summary>
            /// Member table for the Role enum, used by every id string inside this nested type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("org/jmrtd/cert/CVCAuthorizationTemplate$Role", typeof(Role));
        }
    }
}
