/*
 * Exposes the Java class org.jmrtd.protocol.PACEProtocol to C# by forwarding each call across JNI.
 * Every wrapper follows the same path. It converts strings and byte arrays into new JNI local
 * references and takes raw handles of already wrapped Java objects. It invokes the Java method by
 * its "name.(signature)" key through the shared _members table and turns the returned local
 * reference into a managed object or array. It then frees what it created and keeps its arguments
 * reachable. The virtual step methods also carry a lazily cached delegate and an n_ callback, so
 * Java can reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Java.Security.Spec;
using Javax.Crypto;
using Javax.Crypto.Spec;

namespace Org.Jmrtd.Protocol
{
    /// <summary>
    /// Register binds this type to the Java class name. DoNotGenerateAcw tells the Android build
    /// not to create a Java wrapper class for it, because the named Java class already exists and
    /// is used directly.
    /// </summary>
    [Register("org/jmrtd/protocol/PACEProtocol", DoNotGenerateAcw = true)]
    public class PACEProtocol : Java.Lang.Object
    {
        /// <summary>
        /// Single static table shared by every member, static and instance alike. It resolves the
        /// Java class and looks up methods by the "name.(signature)" strings used below. Each key
        /// must match the Java method's name and JNI signature exactly, or the lookup fails when
        /// that method is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/jmrtd/protocol/PACEProtocol", typeof(PACEProtocol));

        /// <summary>
        /// Each cb_ field holds the marshalling delegate for one overridable Java method. It starts
        /// null and is filled by its Get...Handler method the first time that method is asked for
        /// it. Later requests get the same delegate back.
        /// </summary>
        static Delegate cb_doPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_;
        static Delegate cb_doPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_;
        static Delegate cb_doPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_;
        static Delegate cb_doPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB;
        static Delegate cb_doPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_;
        static Delegate cb_doPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_;
        static Delegate cb_doPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_;
        static Delegate cb_doPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_;
        /// <summary>
        /// Step 4's delegate covers the widest callback here: five reference arguments besides the
        /// environment and the target object.
        /// </summary>
        static Delegate cb_doPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_;

        /// <summary>
        /// Raw JNI handle of the resolved Java class, exposed within this assembly for code that
        /// needs the class reference rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            // Reads through the shared table, so this is the same class reference the static
            // invocations below use.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Returning the shared table makes the instance calls below resolve their method IDs
            // against org.jmrtd.protocol.PACEProtocol, whatever managed subclass the object is.
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass gives the runtime the Java class handle this wrapper is bound to,
            // read from the same shared table as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            // ThresholdType is the managed type recorded in the shared table, paired with the Java
            // class above.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Instances are made by wrapping an existing Java reference. The transfer argument says
        /// whether this wrapper takes ownership of that reference and releases it later, or leaves
        /// it with the caller. The n_ callbacks below ask for the latter with DoNotTransfer.
        /// </summary>
        protected PACEProtocol(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Converts a possibly null wrapper into the handle JNI expects. Null becomes IntPtr.Zero,
        /// which Java receives as a null reference, so null arguments are passed on here rather
        /// than rejected.
        /// </summary>
        static IntPtr HandleOf(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        /// <summary>
        /// The two overloads share the Java name computeKeySeedForPACE. Only the signature after
        /// the dot picks the Java overload: this one takes one string and returns a byte array.
        /// </summary>
        [Register("computeKeySeedForPACE", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] ComputeKeySeedForPACE(string cardAccessNumber)
        {
            // The managed string is copied into a new Java string local reference. It is created
            // before the try, and the finally block deletes it even when the Java call throws.
            IntPtr native_cardAccessNumber = JNIEnv.NewString(cardAccessNumber);
            try
            {
                // The argument buffer lives on the stack for this call only. Its length must equal
                // the parameter count in the signature string, here one.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_cardAccessNumber);
                // StaticMethods invokes a static Java method, so no instance is passed. The key
                // string is also how the method ID is found and cached.
                var result = _members.StaticMethods.InvokeObjectMethod("computeKeySeedForPACE.(Ljava/lang/String;)[B", args);
                // TransferLocalRef hands the returned local reference to the conversion. The
                // conversion copies the Java byte[] into a new managed array and releases the
                // reference, so results need no separate DeleteLocalRef.
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_cardAccessNumber);
            }
        }

        /// <summary>
        /// This overload takes an access key object instead of a string. Its handle is borrowed
        /// through HandleOf rather than created, so the finally block has nothing to delete and
        /// only keeps the wrapper alive.
        /// </summary>
        [Register("computeKeySeedForPACE", "(Lorg/jmrtd/AccessKeySpec;)[B", "")]
        public static unsafe byte[] ComputeKeySeedForPACE(IAccessKeySpec accessKey)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(HandleOf(accessKey));
                var result = _members.StaticMethods.InvokeObjectMethod("computeKeySeedForPACE.(Lorg/jmrtd/AccessKeySpec;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Holds the managed wrapper reachable until the Java call returns. Without it, the
                // wrapper could be collected during the call and its Java reference released while
                // Java still uses the raw handle taken by HandleOf.
                GC.KeepAlive(accessKey);
            }
        }

        /// <summary>
        /// Turns encoded key bytes into a Java PublicKey under the given parameter spec. The result
        /// is wrapped as IPublicKey, taking ownership of the returned local reference.
        /// </summary>
        [Register("decodePublicKeyFromSmartCard", "([BLjava/security/spec/AlgorithmParameterSpec;)Ljava/security/PublicKey;", "")]
        public static unsafe IPublicKey DecodePublicKeyFromSmartCard(byte[] encodedPublicKey, IAlgorithmParameterSpec @params)
        {
            // The managed bytes are copied into a fresh Java byte[], since Java cannot read the
            // managed array directly. That copy is the only one Java sees during the call.
            IntPtr native_encodedPublicKey = JNIEnv.NewArray(encodedPublicKey);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_encodedPublicKey);
                // @params is the escaped C# name for a parameter called params. The handle is
                // borrowed, so it needs KeepAlive below but no delete.
                args[1] = new JniArgumentValue(HandleOf(@params));
                var result = _members.StaticMethods.InvokeObjectMethod("decodePublicKeyFromSmartCard.([BLjava/security/spec/AlgorithmParameterSpec;)Ljava/security/PublicKey;", args);
                // The returned handle is wrapped as the interface type; a later cast to a concrete
                // key class goes through this wrapper.
                return Java.Lang.Object.GetObject<IPublicKey>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Java may have written into its copy, so its contents are copied back into the
                // caller's array before the local reference is deleted. The null check skips both
                // steps when no array was passed.
                if (encodedPublicKey != null)
                {
                    JNIEnv.CopyArray(native_encodedPublicKey, encodedPublicKey);
                    JNIEnv.DeleteLocalRef(native_encodedPublicKey);
                }
                // Keeps the byte array and the parameter spec reachable until after the copy-back
                // has finished.
                GC.KeepAlive(encodedPublicKey);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Passes an access key and an OID string to Java and returns the Java SecretKey wrapped as
        /// ISecretKey. The finally block pairs the one created string with the one borrowed object.
        /// </summary>
        [Register("deriveStaticPACEKey", "(Lorg/jmrtd/AccessKeySpec;Ljava/lang/String;)Ljavax/crypto/SecretKey;", "")]
        public static unsafe ISecretKey DeriveStaticPACEKey(IAccessKeySpec accessKey, string oid)
        {
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(accessKey));
                args[1] = new JniArgumentValue(native_oid);
                // Static call with two arguments: AccessKeySpec at index 0 and String at index 1,
                // in the order of "(Lorg/jmrtd/AccessKeySpec;Ljava/lang/String;)".
                var result = _members.StaticMethods.InvokeObjectMethod("deriveStaticPACEKey.(Lorg/jmrtd/AccessKeySpec;Ljava/lang/String;)Ljavax/crypto/SecretKey;", args);
                return Java.Lang.Object.GetObject<ISecretKey>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The OID string is deleted even on an exception. accessKey is only kept alive
                // because its reference belongs to the wrapper.
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(accessKey);
            }
        }

        /// <summary>
        /// Connector named as the third argument of DoPACE's Register attribute. The runtime calls
        /// it when it registers a managed subclass that overrides DoPACE, and the delegate it
        /// returns is what Java invokes.
        /// </summary>
        static Delegate GetDoPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_Handler()
        {
            // The delegate is built on first request only. JNINativeWrapper.CreateDelegate wraps
            // the callback with the runtime's handling for calls that arrive from Java.
            if (cb_doPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_ == null)
                cb_doPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_DoPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_));
            return cb_doPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_;
        }

        /// <summary>
        /// Entry point Java uses for doPACE on an object that has a managed peer. Each incoming
        /// handle is wrapped with DoNotTransfer because the Java caller still owns those local
        /// references. The managed DoPACE, possibly overridden, then runs.
        /// </summary>
        static IntPtr n_DoPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_(IntPtr jnienv, IntPtr native__this, IntPtr native_accessKey, IntPtr native_oid, IntPtr native_staticParameters, IntPtr native_parameterId)
        {
            // Finds the managed peer of the Java object the call was made on. The jnienv pointer
            // is passed along for that lookup.
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var accessKey = Java.Lang.Object.GetObject<IAccessKeySpec>(native_accessKey, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string; the original reference stays with
            // the caller.
            var oid = JNIEnv.GetString(native_oid, JniHandleOwnership.DoNotTransfer);
            var staticParameters = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native_staticParameters, JniHandleOwnership.DoNotTransfer);
            var parameterId = Java.Lang.Object.GetObject<Java.Math.BigInteger>(native_parameterId, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference to the result's Java object, which
            // Java receives as the method's return value.
            return JNIEnv.ToLocalJniHandle(self.DoPACE(accessKey, oid, staticParameters, parameterId));
        }

        /// <summary>
        /// The third Register argument names the connector above, linking Java's doPACE to the
        /// cached callback when a subclass overrides this method.
        /// </summary>
        [Register("doPACE", "(Lorg/jmrtd/AccessKeySpec;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/math/BigInteger;)Lorg/jmrtd/protocol/PACEResult;", "GetDoPACE_Lorg_jmrtd_AccessKeySpec_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Ljava_math_BigInteger_Handler")]
        public virtual unsafe PACEResult DoPACE(IAccessKeySpec accessKey, string oid, IAlgorithmParameterSpec staticParameters, Java.Math.BigInteger parameterId)
        {
            // The OID is the only argument that needs a new Java object. The other three are
            // existing wrappers whose handles are borrowed.
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                // Four slots for the four parameters in the signature: AccessKeySpec, String,
                // AlgorithmParameterSpec and BigInteger, filled as args[0] to args[3] in that
                // order.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(HandleOf(accessKey));
                args[1] = new JniArgumentValue(native_oid);
                args[2] = new JniArgumentValue(HandleOf(staticParameters));
                args[3] = new JniArgumentValue(HandleOf(parameterId));
                // InstanceMethods with this calls doPACE on the Java object behind this wrapper.
                // The Java result is a PACEResult reference.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACE.(Lorg/jmrtd/AccessKeySpec;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;Ljava/math/BigInteger;)Lorg/jmrtd/protocol/PACEResult;", this, args);
                return Java.Lang.Object.GetObject<PACEResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(accessKey);
                GC.KeepAlive(staticParameters);
                GC.KeepAlive(parameterId);
            }
        }

        /// <summary>
        /// Same lazy connector pattern for doPACEStep1. Its delegate type takes two reference
        /// arguments after the environment and target.
        /// </summary>
        static Delegate GetDoPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_Handler()
        {
            if (cb_doPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_ == null)
                cb_doPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_DoPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_));
            return cb_doPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_;
        }

        /// <summary>
        /// Java's callback for doPACEStep1. The key and cipher handles are wrapped without taking
        /// ownership before the managed method runs.
        /// </summary>
        static IntPtr n_DoPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_(IntPtr jnienv, IntPtr native__this, IntPtr native_staticPACEKey, IntPtr native_staticPACECipher)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var staticPACEKey = Java.Lang.Object.GetObject<ISecretKey>(native_staticPACEKey, JniHandleOwnership.DoNotTransfer);
            var staticPACECipher = Java.Lang.Object.GetObject<Cipher>(native_staticPACECipher, JniHandleOwnership.DoNotTransfer);
            // Array results go back through NewArray, which copies the managed bytes into a new
            // Java byte[] local reference for Java to receive.
            return JNIEnv.NewArray(self.DoPACEStep1(staticPACEKey, staticPACECipher));
        }

        /// <summary>
        /// Step 1 passes a static SecretKey and a Cipher to Java and returns Java's byte[] as a new
        /// managed array. Editing that array afterwards does not change anything on the Java side.
        /// </summary>
        [Register("doPACEStep1", "(Ljavax/crypto/SecretKey;Ljavax/crypto/Cipher;)[B", "GetDoPACEStep1_Ljavax_crypto_SecretKey_Ljavax_crypto_Cipher_Handler")]
        public virtual unsafe byte[] DoPACEStep1(ISecretKey staticPACEKey, Cipher staticPACECipher)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(staticPACEKey));
                args[1] = new JniArgumentValue(HandleOf(staticPACECipher));
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep1.(Ljavax/crypto/SecretKey;Ljavax/crypto/Cipher;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(staticPACEKey);
                GC.KeepAlive(staticPACECipher);
            }
        }

        /// <summary>
        /// Connector for doPACEStep2. The delegate carries five reference arguments: mapping type,
        /// agreement algorithm, params, nonce and cipher.
        /// </summary>
        static Delegate GetDoPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_Handler()
        {
            if (cb_doPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_ == null)
                cb_doPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_L(n_DoPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_));
            return cb_doPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_;
        }

        /// <summary>
        /// Unlike the other callbacks, this one also receives a byte[] from Java. GetArray with
        /// DoNotTransfer gives the override a managed copy, and the Java array stays owned by the
        /// caller.
        /// </summary>
        static IntPtr n_DoPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_(IntPtr jnienv, IntPtr native__this, IntPtr native_mappingType, IntPtr native_agreementAlg, IntPtr native__params, IntPtr native_piccNonce, IntPtr native_staticPACECipher)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var mappingType = Java.Lang.Object.GetObject<Org.Jmrtd.Lds.PACEInfo.MappingType>(native_mappingType, JniHandleOwnership.DoNotTransfer);
            var agreementAlg = JNIEnv.GetString(native_agreementAlg, JniHandleOwnership.DoNotTransfer);
            var @params = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native__params, JniHandleOwnership.DoNotTransfer);
            var piccNonce = (byte[])JNIEnv.GetArray(native_piccNonce, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var staticPACECipher = Java.Lang.Object.GetObject<Cipher>(native_staticPACECipher, JniHandleOwnership.DoNotTransfer);
            // The result handle is made before the nonce is written back, so a result that reads
            // piccNonce later still sees the override's final bytes.
            IntPtr result = JNIEnv.ToLocalJniHandle(self.DoPACEStep2(mappingType, agreementAlg, @params, piccNonce, staticPACECipher));
            // Copies the managed nonce back into the Java array, so edits an override makes to
            // piccNonce in place are visible to the Java caller.
            if (piccNonce != null)
                JNIEnv.CopyArray(piccNonce, native_piccNonce);
            return result;
        }

        /// <summary>
        /// Step 2 takes a mapping type plus the agreement algorithm, params, nonce and cipher, and
        /// returns a PACEMappingResult. The GM variant below takes the middle three; the IM variant
        /// takes those and the cipher.
        /// </summary>
        [Register("doPACEStep2", "(Lorg/jmrtd/lds/PACEInfo$MappingType;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[BLjavax/crypto/Cipher;)Lorg/jmrtd/protocol/PACEMappingResult;", "GetDoPACEStep2_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_Handler")]
        public virtual unsafe PACEMappingResult DoPACEStep2(Org.Jmrtd.Lds.PACEInfo.MappingType mappingType, string agreementAlg, IAlgorithmParameterSpec @params, byte[] piccNonce, Cipher staticPACECipher)
        {
            // Both conversions happen before the try. The finally block releases the string
            // unconditionally and the array only when piccNonce is not null.
            IntPtr native_agreementAlg = JNIEnv.NewString(agreementAlg);
            IntPtr native_piccNonce = JNIEnv.NewArray(piccNonce);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(mappingType));
                args[1] = new JniArgumentValue(native_agreementAlg);
                args[2] = new JniArgumentValue(HandleOf(@params));
                args[3] = new JniArgumentValue(native_piccNonce);
                args[4] = new JniArgumentValue(HandleOf(staticPACECipher));
                // Five arguments in signature order: MappingType, String, AlgorithmParameterSpec,
                // byte[] and Cipher, as args[0] to args[4].
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep2.(Lorg/jmrtd/lds/PACEInfo$MappingType;Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[BLjavax/crypto/Cipher;)Lorg/jmrtd/protocol/PACEMappingResult;", this, args);
                return Java.Lang.Object.GetObject<PACEMappingResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_agreementAlg);
                // Java may have changed its copy of the nonce, so it is written back into the
                // caller's array before the Java array reference is deleted.
                if (piccNonce != null)
                {
                    JNIEnv.CopyArray(native_piccNonce, piccNonce);
                    JNIEnv.DeleteLocalRef(native_piccNonce);
                }
                GC.KeepAlive(mappingType);
                GC.KeepAlive(@params);
                GC.KeepAlive(piccNonce);
                GC.KeepAlive(staticPACECipher);
            }
        }

        /// <summary>
        /// Connector for doPACEStep2GM, with three reference arguments: algorithm string, params
        /// and nonce.
        /// </summary>
        static Delegate GetDoPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBHandler()
        {
            if (cb_doPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB == null)
                cb_doPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_DoPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB));
            return cb_doPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB;
        }

        /// <summary>
        /// Same pattern as the step 2 callback, without mapping type or cipher. The nonce is copied
        /// in, passed to the override, then copied back.
        /// </summary>
        static IntPtr n_DoPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_agreementAlg, IntPtr native__params, IntPtr native_piccNonce)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var agreementAlg = JNIEnv.GetString(native_agreementAlg, JniHandleOwnership.DoNotTransfer);
            var @params = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native__params, JniHandleOwnership.DoNotTransfer);
            var piccNonce = (byte[])JNIEnv.GetArray(native_piccNonce, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr result = JNIEnv.ToLocalJniHandle(self.DoPACEStep2GM(agreementAlg, @params, piccNonce));
            if (piccNonce != null)
                JNIEnv.CopyArray(piccNonce, native_piccNonce);
            return result;
        }

        /// <summary>
        /// GM variant of step 2 with no cipher argument. It returns a PACEGMMappingResult, whose
        /// Java class is named in the signature's return part after ")".
        /// </summary>
        [Register("doPACEStep2GM", "(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[B)Lorg/jmrtd/protocol/PACEGMMappingResult;", "GetDoPACEStep2GM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBHandler")]
        public virtual unsafe PACEGMMappingResult DoPACEStep2GM(string agreementAlg, IAlgorithmParameterSpec @params, byte[] piccNonce)
        {
            IntPtr native_agreementAlg = JNIEnv.NewString(agreementAlg);
            IntPtr native_piccNonce = JNIEnv.NewArray(piccNonce);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_agreementAlg);
                args[1] = new JniArgumentValue(HandleOf(@params));
                args[2] = new JniArgumentValue(native_piccNonce);
                // Three arguments in signature order: String, AlgorithmParameterSpec and byte[],
                // at args[0] to args[2].
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep2GM.(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[B)Lorg/jmrtd/protocol/PACEGMMappingResult;", this, args);
                return Java.Lang.Object.GetObject<PACEGMMappingResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_agreementAlg);
                if (piccNonce != null)
                {
                    JNIEnv.CopyArray(native_piccNonce, piccNonce);
                    JNIEnv.DeleteLocalRef(native_piccNonce);
                }
                GC.KeepAlive(@params);
                GC.KeepAlive(piccNonce);
            }
        }

        /// <summary>
        /// Connector for doPACEStep2IM. It uses the same four-reference delegate type as DoPACE,
        /// since both take four reference arguments.
        /// </summary>
        static Delegate GetDoPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_Handler()
        {
            if (cb_doPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_ == null)
                cb_doPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_DoPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_));
            return cb_doPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_;
        }

        /// <summary>
        /// The callback for the IM variant converts the cipher as well as the nonce before calling
        /// the managed method.
        /// </summary>
        static IntPtr n_DoPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_(IntPtr jnienv, IntPtr native__this, IntPtr native_agreementAlg, IntPtr native__params, IntPtr native_piccNonce, IntPtr native_staticPACECipher)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var agreementAlg = JNIEnv.GetString(native_agreementAlg, JniHandleOwnership.DoNotTransfer);
            var @params = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native__params, JniHandleOwnership.DoNotTransfer);
            var piccNonce = (byte[])JNIEnv.GetArray(native_piccNonce, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var staticPACECipher = Java.Lang.Object.GetObject<Cipher>(native_staticPACECipher, JniHandleOwnership.DoNotTransfer);
            IntPtr result = JNIEnv.ToLocalJniHandle(self.DoPACEStep2IM(agreementAlg, @params, piccNonce, staticPACECipher));
            if (piccNonce != null)
                JNIEnv.CopyArray(piccNonce, native_piccNonce);
            return result;
        }

        /// <summary>
        /// IM variant of step 2. It adds the Cipher the GM variant lacks and returns a
        /// PACEIMMappingResult.
        /// </summary>
        [Register("doPACEStep2IM", "(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[BLjavax/crypto/Cipher;)Lorg/jmrtd/protocol/PACEIMMappingResult;", "GetDoPACEStep2IM_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_arrayBLjavax_crypto_Cipher_Handler")]
        public virtual unsafe PACEIMMappingResult DoPACEStep2IM(string agreementAlg, IAlgorithmParameterSpec @params, byte[] piccNonce, Cipher staticPACECipher)
        {
            IntPtr native_agreementAlg = JNIEnv.NewString(agreementAlg);
            IntPtr native_piccNonce = JNIEnv.NewArray(piccNonce);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_agreementAlg);
                args[1] = new JniArgumentValue(HandleOf(@params));
                args[2] = new JniArgumentValue(native_piccNonce);
                args[3] = new JniArgumentValue(HandleOf(staticPACECipher));
                // Four arguments: String, AlgorithmParameterSpec, byte[] and Cipher, at args[0] to
                // args[3].
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep2IM.(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;[BLjavax/crypto/Cipher;)Lorg/jmrtd/protocol/PACEIMMappingResult;", this, args);
                return Java.Lang.Object.GetObject<PACEIMMappingResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The created string and nonce are released here. Both params and the cipher were
                // borrowed, so they are only kept alive.
                JNIEnv.DeleteLocalRef(native_agreementAlg);
                if (piccNonce != null)
                {
                    JNIEnv.CopyArray(native_piccNonce, piccNonce);
                    JNIEnv.DeleteLocalRef(native_piccNonce);
                }
                GC.KeepAlive(@params);
                GC.KeepAlive(piccNonce);
                GC.KeepAlive(staticPACECipher);
            }
        }

        /// <summary>
        /// Connector for doPACEStep3ExchangePublicKeys, with a two-reference delegate like step 1.
        /// </summary>
        static Delegate GetDoPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_Handler()
        {
            if (cb_doPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_ == null)
                cb_doPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_DoPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_));
            return cb_doPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_;
        }

        /// <summary>
        /// Wraps the incoming public key and parameter spec without taking ownership, then returns
        /// the override's PublicKey as a new local reference.
        /// </summary>
        static IntPtr n_DoPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_(IntPtr jnienv, IntPtr native__this, IntPtr native_pcdPublicKey, IntPtr native_ephemeralParams)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var pcdPublicKey = Java.Lang.Object.GetObject<IPublicKey>(native_pcdPublicKey, JniHandleOwnership.DoNotTransfer);
            var ephemeralParams = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native_ephemeralParams, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DoPACEStep3ExchangePublicKeys(pcdPublicKey, ephemeralParams));
        }

        /// <summary>
        /// Sends a PublicKey with an ephemeral parameter spec to the Java method and returns the
        /// PublicKey it produces. No strings or arrays are involved, so nothing is created or
        /// freed.
        /// </summary>
        [Register("doPACEStep3ExchangePublicKeys", "(Ljava/security/PublicKey;Ljava/security/spec/AlgorithmParameterSpec;)Ljava/security/PublicKey;", "GetDoPACEStep3ExchangePublicKeys_Ljava_security_PublicKey_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
        public virtual unsafe IPublicKey DoPACEStep3ExchangePublicKeys(IPublicKey pcdPublicKey, IAlgorithmParameterSpec ephemeralParams)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(pcdPublicKey));
                args[1] = new JniArgumentValue(HandleOf(ephemeralParams));
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep3ExchangePublicKeys.(Ljava/security/PublicKey;Ljava/security/spec/AlgorithmParameterSpec;)Ljava/security/PublicKey;", this, args);
                return Java.Lang.Object.GetObject<IPublicKey>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(pcdPublicKey);
                GC.KeepAlive(ephemeralParams);
            }
        }

        /// <summary>
        /// Connector for doPACEStep3GenerateKeyPair.
        /// </summary>
        static Delegate GetDoPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Handler()
        {
            if (cb_doPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_ == null)
                cb_doPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_DoPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_));
            return cb_doPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_;
        }

        /// <summary>
        /// The algorithm name arrives as a Java string and is copied into a managed string for the
        /// override.
        /// </summary>
        static IntPtr n_DoPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_(IntPtr jnienv, IntPtr native__this, IntPtr native_agreementAlg, IntPtr native_ephemeralParams)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var agreementAlg = JNIEnv.GetString(native_agreementAlg, JniHandleOwnership.DoNotTransfer);
            var ephemeralParams = Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(native_ephemeralParams, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.DoPACEStep3GenerateKeyPair(agreementAlg, ephemeralParams));
        }

        /// <summary>
        /// Asks Java for a KeyPair using an algorithm name and parameter spec. That KeyPair type is
        /// what DoPACEStep4 accepts as pcdKeyPair.
        /// </summary>
        [Register("doPACEStep3GenerateKeyPair", "(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;)Ljava/security/KeyPair;", "GetDoPACEStep3GenerateKeyPair_Ljava_lang_String_Ljava_security_spec_AlgorithmParameterSpec_Handler")]
        public virtual unsafe KeyPair DoPACEStep3GenerateKeyPair(string agreementAlg, IAlgorithmParameterSpec ephemeralParams)
        {
            IntPtr native_agreementAlg = JNIEnv.NewString(agreementAlg);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_agreementAlg);
                args[1] = new JniArgumentValue(HandleOf(ephemeralParams));
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep3GenerateKeyPair.(Ljava/lang/String;Ljava/security/spec/AlgorithmParameterSpec;)Ljava/security/KeyPair;", this, args);
                return Java.Lang.Object.GetObject<KeyPair>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the algorithm name was created here; the parameter spec is borrowed and
                // kept alive.
                JNIEnv.DeleteLocalRef(native_agreementAlg);
                GC.KeepAlive(ephemeralParams);
            }
        }

        /// <summary>
        /// Connector for doPACEStep3KeyAgreement, with three reference arguments.
        /// </summary>
        static Delegate GetDoPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_Handler()
        {
            if (cb_doPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_ == null)
                cb_doPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_DoPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_));
            return cb_doPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_;
        }

        /// <summary>
        /// The callback wraps the algorithm name, private key and public key, and returns the
        /// byte[] result through NewArray.
        /// </summary>
        static IntPtr n_DoPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_agreementAlg, IntPtr native_pcdPrivateKey, IntPtr native_piccPublicKey)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var agreementAlg = JNIEnv.GetString(native_agreementAlg, JniHandleOwnership.DoNotTransfer);
            var pcdPrivateKey = Java.Lang.Object.GetObject<IPrivateKey>(native_pcdPrivateKey, JniHandleOwnership.DoNotTransfer);
            var piccPublicKey = Java.Lang.Object.GetObject<IPublicKey>(native_piccPublicKey, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.DoPACEStep3KeyAgreement(agreementAlg, pcdPrivateKey, piccPublicKey));
        }

        /// <summary>
        /// Combines a private key and a public key under the named algorithm and returns Java's
        /// byte[] result as a managed copy.
        /// </summary>
        [Register("doPACEStep3KeyAgreement", "(Ljava/lang/String;Ljava/security/PrivateKey;Ljava/security/PublicKey;)[B", "GetDoPACEStep3KeyAgreement_Ljava_lang_String_Ljava_security_PrivateKey_Ljava_security_PublicKey_Handler")]
        public virtual unsafe byte[] DoPACEStep3KeyAgreement(string agreementAlg, IPrivateKey pcdPrivateKey, IPublicKey piccPublicKey)
        {
            IntPtr native_agreementAlg = JNIEnv.NewString(agreementAlg);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_agreementAlg);
                args[1] = new JniArgumentValue(HandleOf(pcdPrivateKey));
                args[2] = new JniArgumentValue(HandleOf(piccPublicKey));
                // Three arguments in signature order: String, PrivateKey and PublicKey, as args[0]
                // to args[2].
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep3KeyAgreement.(Ljava/lang/String;Ljava/security/PrivateKey;Ljava/security/PublicKey;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_agreementAlg);
                GC.KeepAlive(pcdPrivateKey);
                GC.KeepAlive(piccPublicKey);
            }
        }

        /// <summary>
        /// Connector for doPACEStep4, sharing the five-reference delegate type with step 2.
        /// </summary>
        static Delegate GetDoPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_Handler()
        {
            if (cb_doPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_ == null)
                cb_doPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_L(n_DoPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_));
            return cb_doPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_;
        }

        /// <summary>
        /// Five handles are wrapped without taking ownership: OID, mapping type, key pair, public
        /// key and MAC key. The managed DoPACEStep4 is then called with them in the same order.
        /// </summary>
        static IntPtr n_DoPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_(IntPtr jnienv, IntPtr native__this, IntPtr native_oid, IntPtr native_mappingType, IntPtr native_pcdKeyPair, IntPtr native_piccPublicKey, IntPtr native_macKey)
        {
            var self = Java.Lang.Object.GetObject<PACEProtocol>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oid = JNIEnv.GetString(native_oid, JniHandleOwnership.DoNotTransfer);
            var mappingType = Java.Lang.Object.GetObject<Org.Jmrtd.Lds.PACEInfo.MappingType>(native_mappingType, JniHandleOwnership.DoNotTransfer);
            var pcdKeyPair = Java.Lang.Object.GetObject<KeyPair>(native_pcdKeyPair, JniHandleOwnership.DoNotTransfer);
            var piccPublicKey = Java.Lang.Object.GetObject<IPublicKey>(native_piccPublicKey, JniHandleOwnership.DoNotTransfer);
            var macKey = Java.Lang.Object.GetObject<ISecretKey>(native_macKey, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.DoPACEStep4(oid, mappingType, pcdKeyPair, piccPublicKey, macKey));
        }

        /// <summary>
        /// Step 4 takes the OID, mapping type, a KeyPair, a PublicKey and a SecretKey, and returns
        /// a byte array.
        /// </summary>
        [Register("doPACEStep4", "(Ljava/lang/String;Lorg/jmrtd/lds/PACEInfo$MappingType;Ljava/security/KeyPair;Ljava/security/PublicKey;Ljavax/crypto/SecretKey;)[B", "GetDoPACEStep4_Ljava_lang_String_Lorg_jmrtd_lds_PACEInfo_MappingType_Ljava_security_KeyPair_Ljava_security_PublicKey_Ljavax_crypto_SecretKey_Handler")]
        public virtual unsafe byte[] DoPACEStep4(string oid, Org.Jmrtd.Lds.PACEInfo.MappingType mappingType, KeyPair pcdKeyPair, IPublicKey piccPublicKey, ISecretKey macKey)
        {
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                // Five slots match the five parameters in the signature, args[0] to args[4]; only
                // the OID at args[0] is a newly created reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(native_oid);
                args[1] = new JniArgumentValue(HandleOf(mappingType));
                args[2] = new JniArgumentValue(HandleOf(pcdKeyPair));
                args[3] = new JniArgumentValue(HandleOf(piccPublicKey));
                args[4] = new JniArgumentValue(HandleOf(macKey));
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("doPACEStep4.(Ljava/lang/String;Lorg/jmrtd/lds/PACEInfo$MappingType;Ljava/security/KeyPair;Ljava/security/PublicKey;Ljavax/crypto/SecretKey;)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The OID string is deleted, and the four borrowed wrappers are kept alive until
                // the Java call has returned.
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(mappingType);
                GC.KeepAlive(pcdKeyPair);
                GC.KeepAlive(piccPublicKey);
                GC.KeepAlive(macKey);
            }
        }

        /// <summary>
        /// Two overloads share the Java name. This one has two parameters,
        /// "(Ljava/lang/String;Ljava/security/PublicKey;)"; the next adds a trailing Z.
        /// </summary>
        [Register("encodePublicKeyDataObject", "(Ljava/lang/String;Ljava/security/PublicKey;)[B", "")]
        public static unsafe byte[] EncodePublicKeyDataObject(string oid, IPublicKey publicKey)
        {
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_oid);
                args[1] = new JniArgumentValue(HandleOf(publicKey));
                var result = _members.StaticMethods.InvokeObjectMethod("encodePublicKeyDataObject.(Ljava/lang/String;Ljava/security/PublicKey;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// The extra boolean maps to JNI type Z. It is passed by value inside the JniArgumentValue,
        /// so it needs no delete and no KeepAlive.
        /// </summary>
        [Register("encodePublicKeyDataObject", "(Ljava/lang/String;Ljava/security/PublicKey;Z)[B", "")]
        public static unsafe byte[] EncodePublicKeyDataObject(string oid, IPublicKey publicKey, bool isContextKnown)
        {
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_oid);
                args[1] = new JniArgumentValue(HandleOf(publicKey));
                args[2] = new JniArgumentValue(isContextKnown);
                var result = _members.StaticMethods.InvokeObjectMethod("encodePublicKeyDataObject.(Ljava/lang/String;Ljava/security/PublicKey;Z)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// Takes a PublicKey and returns a byte array. This mirrors the types of
        /// DecodePublicKeyFromSmartCard, which goes from bytes back to a PublicKey.
        /// </summary>
        [Register("encodePublicKeyForSmartCard", "(Ljava/security/PublicKey;)[B", "")]
        public static unsafe byte[] EncodePublicKeyForSmartCard(IPublicKey publicKey)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(HandleOf(publicKey));
                var result = _members.StaticMethods.InvokeObjectMethod("encodePublicKeyForSmartCard.(Ljava/security/PublicKey;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// Takes an OID, a SecretKey and a PublicKey and returns a byte array. These are the same
        /// kinds of argument DoPACEStep4 receives as oid, macKey and piccPublicKey.
        /// </summary>
        [Register("generateAuthenticationToken", "(Ljava/lang/String;Ljavax/crypto/SecretKey;Ljava/security/PublicKey;)[B", "")]
        public static unsafe byte[] GenerateAuthenticationToken(string oid, ISecretKey macKey, IPublicKey publicKey)
        {
            IntPtr native_oid = JNIEnv.NewString(oid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_oid);
                args[1] = new JniArgumentValue(HandleOf(macKey));
                args[2] = new JniArgumentValue(HandleOf(publicKey));
                var result = _members.StaticMethods.InvokeObjectMethod("generateAuthenticationToken.(Ljava/lang/String;Ljavax/crypto/SecretKey;Ljava/security/PublicKey;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_oid);
                GC.KeepAlive(macKey);
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// Passes a BigInteger and an ECParameterSpec and returns an ECPoint. Both arguments are
        /// borrowed, so only KeepAlive is needed.
        /// </summary>
        [Register("icartPointEncode", "(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;", "")]
        public static unsafe ECPoint IcartPointEncode(Java.Math.BigInteger t, ECParameterSpec @params)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(t));
                args[1] = new JniArgumentValue(HandleOf(@params));
                var result = _members.StaticMethods.InvokeObjectMethod("icartPointEncode.(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;", args);
                return Java.Lang.Object.GetObject<ECPoint>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(t);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Takes nonceS bytes, a BigInteger and DH parameters, and returns a DHParameterSpec.
        /// nonceS is copied in, and it is copied back afterwards if Java changed it.
        /// </summary>
        [Register("mapNonceGMWithDH", "([BLjava/math/BigInteger;Ljavax/crypto/spec/DHParameterSpec;)Ljavax/crypto/spec/DHParameterSpec;", "")]
        public static unsafe DHParameterSpec MapNonceGMWithDH(byte[] nonceS, Java.Math.BigInteger sharedSecretH, DHParameterSpec staticParameters)
        {
            IntPtr native_nonceS = JNIEnv.NewArray(nonceS);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_nonceS);
                args[1] = new JniArgumentValue(HandleOf(sharedSecretH));
                args[2] = new JniArgumentValue(HandleOf(staticParameters));
                var result = _members.StaticMethods.InvokeObjectMethod("mapNonceGMWithDH.([BLjava/math/BigInteger;Ljavax/crypto/spec/DHParameterSpec;)Ljavax/crypto/spec/DHParameterSpec;", args);
                return Java.Lang.Object.GetObject<DHParameterSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nonceS != null)
                {
                    JNIEnv.CopyArray(native_nonceS, nonceS);
                    JNIEnv.DeleteLocalRef(native_nonceS);
                }
                GC.KeepAlive(nonceS);
                GC.KeepAlive(sharedSecretH);
                GC.KeepAlive(staticParameters);
            }
        }

        /// <summary>
        /// Elliptic-curve counterpart of MapNonceGMWithDH. An ECPoint replaces the BigInteger, and
        /// an ECParameterSpec replaces the DH parameters on input and output.
        /// </summary>
        [Register("mapNonceGMWithECDH", "([BLjava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;", "")]
        public static unsafe ECParameterSpec MapNonceGMWithECDH(byte[] nonceS, ECPoint sharedSecretPointH, ECParameterSpec staticParameters)
        {
            IntPtr native_nonceS = JNIEnv.NewArray(nonceS);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_nonceS);
                args[1] = new JniArgumentValue(HandleOf(sharedSecretPointH));
                args[2] = new JniArgumentValue(HandleOf(staticParameters));
                var result = _members.StaticMethods.InvokeObjectMethod("mapNonceGMWithECDH.([BLjava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;", args);
                return Java.Lang.Object.GetObject<ECParameterSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nonceS != null)
                {
                    JNIEnv.CopyArray(native_nonceS, nonceS);
                    JNIEnv.DeleteLocalRef(native_nonceS);
                }
                GC.KeepAlive(nonceS);
                GC.KeepAlive(sharedSecretPointH);
                GC.KeepAlive(staticParameters);
            }
        }

        /// <summary>
        /// Two nonces, a cipher algorithm name and DH parameters. The Java return type is the
        /// general AlgorithmParameterSpec, so the result is wrapped as IAlgorithmParameterSpec.
        /// </summary>
        [Register("mapNonceIMWithDH", "([B[BLjava/lang/String;Ljavax/crypto/spec/DHParameterSpec;)Ljava/security/spec/AlgorithmParameterSpec;", "")]
        public static unsafe IAlgorithmParameterSpec MapNonceIMWithDH(byte[] nonceS, byte[] nonceT, string cipherAlgorithm, DHParameterSpec @params)
        {
            // Three local references are created before the try, one per array and one for the
            // string. All three are released in the finally block.
            IntPtr native_nonceS = JNIEnv.NewArray(nonceS);
            IntPtr native_nonceT = JNIEnv.NewArray(nonceT);
            IntPtr native_cipherAlgorithm = JNIEnv.NewString(cipherAlgorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_nonceS);
                args[1] = new JniArgumentValue(native_nonceT);
                args[2] = new JniArgumentValue(native_cipherAlgorithm);
                args[3] = new JniArgumentValue(HandleOf(@params));
                var result = _members.StaticMethods.InvokeObjectMethod("mapNonceIMWithDH.([B[BLjava/lang/String;Ljavax/crypto/spec/DHParameterSpec;)Ljava/security/spec/AlgorithmParameterSpec;", args);
                return Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Each array is copied back and deleted on its own, so a null nonceS does not stop
                // nonceT from being handled, and the reverse holds too.
                if (nonceS != null)
                {
                    JNIEnv.CopyArray(native_nonceS, nonceS);
                    JNIEnv.DeleteLocalRef(native_nonceS);
                }
                if (nonceT != null)
                {
                    JNIEnv.CopyArray(native_nonceT, nonceT);
                    JNIEnv.DeleteLocalRef(native_nonceT);
                }
                JNIEnv.DeleteLocalRef(native_cipherAlgorithm);
                GC.KeepAlive(nonceS);
                GC.KeepAlive(nonceT);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Same as MapNonceIMWithDH but with an ECParameterSpec; the signature's last parameter
        /// selects the EC overload on the Java side.
        /// </summary>
        [Register("mapNonceIMWithECDH", "([B[BLjava/lang/String;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/AlgorithmParameterSpec;", "")]
        public static unsafe IAlgorithmParameterSpec MapNonceIMWithECDH(byte[] nonceS, byte[] nonceT, string cipherAlgorithm, ECParameterSpec @params)
        {
            IntPtr native_nonceS = JNIEnv.NewArray(nonceS);
            IntPtr native_nonceT = JNIEnv.NewArray(nonceT);
            IntPtr native_cipherAlgorithm = JNIEnv.NewString(cipherAlgorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_nonceS);
                args[1] = new JniArgumentValue(native_nonceT);
                args[2] = new JniArgumentValue(native_cipherAlgorithm);
                args[3] = new JniArgumentValue(HandleOf(@params));
                var result = _members.StaticMethods.InvokeObjectMethod("mapNonceIMWithECDH.([B[BLjava/lang/String;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/AlgorithmParameterSpec;", args);
                return Java.Lang.Object.GetObject<IAlgorithmParameterSpec>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (nonceS != null)
                {
                    JNIEnv.CopyArray(native_nonceS, nonceS);
                    JNIEnv.DeleteLocalRef(native_nonceS);
                }
                if (nonceT != null)
                {
                    JNIEnv.CopyArray(native_nonceT, nonceT);
                    JNIEnv.DeleteLocalRef(native_nonceT);
                }
                JNIEnv.DeleteLocalRef(native_cipherAlgorithm);
                GC.KeepAlive(nonceS);
                GC.KeepAlive(nonceT);
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Signature "([B[BLjava/math/BigInteger;Ljava/lang/String;)[B" has four parameters: byte[]
        /// s, byte[] t, BigInteger p and String algorithm, which go into args[0] to args[3]. A
        /// byte[] comes back as a managed copy.
        /// </summary>
        [Register("pseudoRandomFunction", "([B[BLjava/math/BigInteger;Ljava/lang/String;)[B", "")]
        public static unsafe byte[] PseudoRandomFunction(byte[] s, byte[] t, Java.Math.BigInteger p, string algorithm)
        {
            IntPtr native_s = JNIEnv.NewArray(s);
            IntPtr native_t = JNIEnv.NewArray(t);
            IntPtr native_algorithm = JNIEnv.NewString(algorithm);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_s);
                args[1] = new JniArgumentValue(native_t);
                args[2] = new JniArgumentValue(HandleOf(p));
                args[3] = new JniArgumentValue(native_algorithm);
                var result = _members.StaticMethods.InvokeObjectMethod("pseudoRandomFunction.([B[BLjava/math/BigInteger;Ljava/lang/String;)[B", args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // s and t are copied back and freed independently, and the algorithm string is
                // always deleted, so any mix of null arrays still releases what was created.
                if (s != null)
                {
                    JNIEnv.CopyArray(native_s, s);
                    JNIEnv.DeleteLocalRef(native_s);
                }
                if (t != null)
                {
                    JNIEnv.CopyArray(native_t, t);
                    JNIEnv.DeleteLocalRef(native_t);
                }
                JNIEnv.DeleteLocalRef(native_algorithm);
                GC.KeepAlive(s);
                GC.KeepAlive(t);
                GC.KeepAlive(p);
            }
        }

        /// <summary>
        /// Sends a public key and a private key and returns the PublicKey that Java produces. Both
        /// inputs are borrowed handles, kept alive until the call returns.
        /// </summary>
        [Register("updateParameterSpec", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;)Ljava/security/PublicKey;", "")]
        public static unsafe IPublicKey UpdateParameterSpec(IPublicKey publicKey, IPrivateKey privateKey)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(publicKey));
                args[1] = new JniArgumentValue(HandleOf(privateKey));
                var result = _members.StaticMethods.InvokeObjectMethod("updateParameterSpec.(Ljava/security/PublicKey;Ljava/security/PrivateKey;)Ljava/security/PublicKey;", args);
                return Java.Lang.Object.GetObject<IPublicKey>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(publicKey);
                GC.KeepAlive(privateKey);
            }
        }
    }
}
