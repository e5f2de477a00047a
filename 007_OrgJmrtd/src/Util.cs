/*
 * Exposes the static members of the Java class org/jmrtd/Util to C# by forwarding each call across
 * JNI. Each method converts its arguments to JNI values: object handles, new Java strings or
 * arrays, or plain primitives. It then calls the Java method that the shared _members table finds
 * by a name-plus-descriptor key, and converts the returned reference into a managed value. A
 * finally block releases the temporary Java references and keeps argument wrappers alive. Arrays
 * are copied to Java and copied back afterwards, so Java-side changes reach the caller's array.
 * The only shared state is _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']"
	[global::Android.Runtime.Register ("org/jmrtd/Util", DoNotGenerateAcw=true)]
	public sealed class Util : global::Java.Lang.Object {
		/// <summary>
		/// Single static table that ties the JNI class name "org/jmrtd/Util" to this managed type.
		/// Every method and property below looks up its Java static method through
		/// _members.StaticMethods, so the class name string here must match the Java class exactly
		/// or every call fails at lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/Util", typeof (Util));

		/// <summary>
		/// Raw handle of the Java class reference held by _members, for code in the same assembly
		/// that needs the class object itself. The handle belongs to _members, so callers must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table for every instance, so the runtime resolves members of any
		/// wrapper through the one class-level lookup. The attributes hide it from debugger views
		/// and editor completion without changing its behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the runtime the class handle from _members. Because the class is sealed, no
		/// managed subclass can change this.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the managed type recorded in _members, which is Util itself, given as
		/// typeof (Util) when the table was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class whether to take
		/// over, copy or leave the given handle. It is internal, so only code in this assembly can
		/// create wrappers directly.
		/// </summary>
		internal Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static property backed by a Java getter that takes no arguments. Each read makes a fresh
		/// JNI call, so callers that need the value often should keep the result rather than
		/// reading the property repeatedly.
		/// </summary>
		public static unsafe global::Java.Security.Provider BouncyCastleProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getBouncyCastleProvider' and count(parameter)=0]"
			[Register ("getBouncyCastleProvider", "()Ljava/security/Provider;", "")]
			get {
				// Lookup key in the form name, dot, JNI descriptor; "()Ljava/security/Provider;"
				// means no parameters and a java.security.Provider result. A key that does not
				// match the Java method exactly makes the lookup fail when the property is read.
				const string __id = "getBouncyCastleProvider.()Ljava/security/Provider;";
				// Null is passed as the argument pointer because the Java method takes no
				// parameters; the call returns a JNI object reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands ownership of the returned local reference to the
				// conversion, which releases it once the managed wrapper exists, so no separate
				// delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.security.spec.ECPoint'] and parameter[2][@type='java.security.spec.ECPoint'] and parameter[3][@type='java.security.spec.ECParameterSpec']]"
		[Register ("add", "(Ljava/security/spec/ECPoint;Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;", "")]
		public static unsafe global::Java.Security.Spec.ECPoint Add (global::Java.Security.Spec.ECPoint x, global::Java.Security.Spec.ECPoint y, global::Java.Security.Spec.ECParameterSpec @params)
		{
			// The descriptor lists three object parameters, two ECPoint and one ECParameterSpec,
			// and an ECPoint result. This key is what tells the lookup which Java overload to
			// call.
			const string __id = "add.(Ljava/security/spec/ECPoint;Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes IntPtr.Zero, which Java receives as null; whatever Java
				// does with a null point happens on the Java side. Otherwise only the handle of
				// the existing Java object is passed, and the object is not copied.
				__args [0] = new JniArgumentValue (x == null ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [1] = new JniArgumentValue (y == null ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Arguments live in a stack buffer of exactly three slots that is valid only for
				// this call, so the slot count must match the descriptor's parameter count.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each wrapper whose handle was read is kept reachable until the call has
				// returned. Without this, the collector could finalize x, y or @params mid-call
				// and release the Java reference whose handle Java is still using.
				GC.KeepAlive (x);
				GC.KeepAlive (y);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='addMissingParametersToPublicKey' and count(parameter)=2 and parameter[1][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[2][@type='java.security.PublicKey']]"
		[Register ("addMissingParametersToPublicKey", "(Ljava/security/spec/AlgorithmParameterSpec;Ljava/security/PublicKey;)Ljava/security/PublicKey;", "")]
		public static unsafe global::Java.Security.IPublicKey AddMissingParametersToPublicKey (global::Java.Security.Spec.IAlgorithmParameterSpec @params, global::Java.Security.IPublicKey publicKey)
		{
			const string __id = "addMissingParametersToPublicKey.(Ljava/security/spec/AlgorithmParameterSpec;Ljava/security/PublicKey;)Ljava/security/PublicKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both parameters are interface types, but the code casts them to Java.Lang.Object
				// to read Handle. An implementation that does not derive from Java.Lang.Object
				// makes this cast throw InvalidCastException before any JNI call is made.
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is wrapped as the IPublicKey interface, whatever concrete
				// Java class Java returns; a zero handle converts to null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@params);
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='alignKeyDataToSize' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("alignKeyDataToSize", "([BI)[B", "")]
		public static unsafe byte[] AlignKeyDataToSize (byte[] keyData, int size)
		{
			const string __id = "alignKeyDataToSize.([BI)[B";
			// NewArray creates a new Java byte array holding a copy of keyData and returns a local
			// reference. For a null keyData it yields IntPtr.Zero, which is why the cleanup below
			// checks keyData for null first.
			IntPtr native_keyData = global::Android.Runtime.JNIEnv.NewArray (keyData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyData);
				// size travels as a plain Java int with no managed range check, so zero or
				// negative values reach Java unchanged.
				__args [1] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the returned Java byte array into a new managed byte[] and
				// releases the returned local reference, so the result shares no storage with
				// keyData.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Cleanup runs only when an array was created; a null keyData produced no Java
				// array, so there is nothing to copy back or delete.
				if (keyData != null) {
					// Copies the Java array's current contents back into keyData, so any change
					// Java made to its copy is visible to the caller. For a 32-byte key, 32 bytes
					// cross in each direction.
					global::Android.Runtime.JNIEnv.CopyArray (native_keyData, keyData);
					// The local reference is deleted only after the copy-back, because reading
					// through a deleted reference is invalid. Deleting it promptly stops long
					// loops of calls from filling the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyData);
				}
				// Keeps the managed array reachable until the whole cleanup has finished.
				GC.KeepAlive (keyData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='computeAffineY' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.security.spec.ECParameterSpec']]"
		[Register ("computeAffineY", "(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger ComputeAffineY (global::Java.Math.BigInteger affineX, global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "computeAffineY.(Ljava/math/BigInteger;Ljava/security/spec/ECParameterSpec;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The BigInteger is passed by handle like any Java object; a null affineX reaches
				// Java as null.
				__args [0] = new JniArgumentValue (affineX == null ? IntPtr.Zero : ((global::Java.Lang.Object) affineX).Handle);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (affineX);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='computeKeySeed' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("computeKeySeed", "(Ljava/lang/String;Ljava/lang/String;Z)[B", "")]
		public static unsafe byte[] ComputeKeySeed (string cardAccessNumber, string digestAlg, bool doTruncate)
		{
			const string __id = "computeKeySeed.(Ljava/lang/String;Ljava/lang/String;Z)[B";
			// NewString creates a new Java string from the managed string, so Java works on an
			// independent copy. That is why the string parameters need no GC.KeepAlive, only a
			// DeleteLocalRef once the call is done.
			IntPtr native_cardAccessNumber = global::Android.Runtime.JNIEnv.NewString (cardAccessNumber);
			IntPtr native_digestAlg = global::Android.Runtime.JNIEnv.NewString (digestAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_cardAccessNumber);
				__args [1] = new JniArgumentValue (native_digestAlg);
				// The managed bool maps to the Java boolean that the descriptor's Z stands for,
				// passed by value.
				__args [2] = new JniArgumentValue (doTruncate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The byte array result is copied into a new managed array; the Java array is
				// released by the ownership transfer.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both string references are deleted in finally, so they are released even when
				// the Java call throws. No copy-back happens because Java strings cannot be
				// changed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cardAccessNumber);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_digestAlg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='computeKeySeed' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("computeKeySeed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)[B", "")]
		public static unsafe byte[] ComputeKeySeed (string documentNumber, string dateOfBirth, string dateOfExpiry, string digestAlg, bool doTruncate)
		{
			// Same Java name as the three-argument overload; the descriptor with four String
			// parameters and a boolean picks this overload instead.
			const string __id = "computeKeySeed.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)[B";
			IntPtr native_documentNumber = global::Android.Runtime.JNIEnv.NewString (documentNumber);
			IntPtr native_dateOfBirth = global::Android.Runtime.JNIEnv.NewString (dateOfBirth);
			IntPtr native_dateOfExpiry = global::Android.Runtime.JNIEnv.NewString (dateOfExpiry);
			// All four Java strings are created before the call and each is deleted separately in
			// the finally block below.
			IntPtr native_digestAlg = global::Android.Runtime.JNIEnv.NewString (digestAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_documentNumber);
				__args [1] = new JniArgumentValue (native_dateOfBirth);
				__args [2] = new JniArgumentValue (native_dateOfExpiry);
				__args [3] = new JniArgumentValue (native_digestAlg);
				__args [4] = new JniArgumentValue (doTruncate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Each of the four string references is deleted separately; removing one of these
				// lines would leak one local reference per call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_documentNumber);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateOfBirth);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dateOfExpiry);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_digestAlg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='deriveKey' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("deriveKey", "([BI)Ljavax/crypto/SecretKey;", "")]
		public static unsafe global::Javax.Crypto.ISecretKey DeriveKey (byte[] keySeed, int mode)
		{
			// The descriptor "([BI)Ljavax/crypto/SecretKey;" means a byte array and an int in, and
			// a SecretKey object out.
			const string __id = "deriveKey.([BI)Ljavax/crypto/SecretKey;";
			IntPtr native_keySeed = global::Android.Runtime.JNIEnv.NewArray (keySeed);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keySeed);
				// No managed check restricts mode. Any int reaches Java unchanged, not only the
				// values of EncMode, MacMode or PaceMode declared below.
				__args [1] = new JniArgumentValue (mode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as the ISecretKey interface; a zero handle converts to
				// null.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (keySeed != null) {
					// The seed bytes as Java left them are written back into keySeed, so keySeed
					// holds Java's final view of the array once the method returns.
					global::Android.Runtime.JNIEnv.CopyArray (native_keySeed, keySeed);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keySeed);
				}
				GC.KeepAlive (keySeed);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='deriveKey' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("deriveKey", "([BLjava/lang/String;I[BI)Ljavax/crypto/SecretKey;", "")]
		public static unsafe global::Javax.Crypto.ISecretKey DeriveKey (byte[] keySeed, string cipherAlg, int keyLength, byte[] nonce, int mode)
		{
			const string __id = "deriveKey.([BLjava/lang/String;I[BI)Ljavax/crypto/SecretKey;";
			// Three temporary Java values are created in order: a copy of keySeed, a string from
			// cipherAlg, and a copy of nonce. Either array may be null, which yields IntPtr.Zero.
			IntPtr native_keySeed = global::Android.Runtime.JNIEnv.NewArray (keySeed);
			IntPtr native_cipherAlg = global::Android.Runtime.JNIEnv.NewString (cipherAlg);
			IntPtr native_nonce = global::Android.Runtime.JNIEnv.NewArray (nonce);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_keySeed);
				__args [1] = new JniArgumentValue (native_cipherAlg);
				// keyLength passes through as a plain int with no managed range check.
				__args [2] = new JniArgumentValue (keyLength);
				__args [3] = new JniArgumentValue (native_nonce);
				__args [4] = new JniArgumentValue (mode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The two arrays are released under separate null checks, so one null array still
				// lets the other be copied back and deleted. For example, a null nonce with a
				// 16-byte seed still copies 16 bytes back into keySeed.
				if (keySeed != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_keySeed, keySeed);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keySeed);
				}
				// The string reference is deleted without a null check, after the keySeed
				// copy-back and before the nonce copy-back.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherAlg);
				if (nonce != null) {
					// nonce is written back as well, so any change Java made to the nonce array
					// appears in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_nonce, nonce);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nonce);
				}
				GC.KeepAlive (keySeed);
				GC.KeepAlive (nonce);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='deriveKey' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int'] and parameter[6][@type='byte']]"
		[Register ("deriveKey", "([BLjava/lang/String;I[BIB)Ljavax/crypto/SecretKey;", "")]
		public static unsafe global::Javax.Crypto.ISecretKey DeriveKey (byte[] keySeed, string cipherAlg, int keyLength, byte[] nonce, int mode, sbyte paceKeyReference)
		{
			// The extra trailing B in the descriptor, a Java byte, is what separates this overload
			// from the five-argument one.
			const string __id = "deriveKey.([BLjava/lang/String;I[BIB)Ljavax/crypto/SecretKey;";
			IntPtr native_keySeed = global::Android.Runtime.JNIEnv.NewArray (keySeed);
			IntPtr native_cipherAlg = global::Android.Runtime.JNIEnv.NewString (cipherAlg);
			IntPtr native_nonce = global::Android.Runtime.JNIEnv.NewArray (nonce);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_keySeed);
				__args [1] = new JniArgumentValue (native_cipherAlg);
				__args [2] = new JniArgumentValue (keyLength);
				__args [3] = new JniArgumentValue (native_nonce);
				__args [4] = new JniArgumentValue (mode);
				// paceKeyReference is an sbyte because Java byte is signed, range -128 to 127. A
				// value with the high bit set must be given in negative form: 0x80 is passed as
				// -128.
				__args [5] = new JniArgumentValue (paceKeyReference);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (keySeed != null) {
					// As in the other overloads, keySeed and nonce are copied back before their
					// references are deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_keySeed, keySeed);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keySeed);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherAlg);
				if (nonce != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_nonce, nonce);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nonce);
				}
				GC.KeepAlive (keySeed);
				GC.KeepAlive (nonce);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='deriveKey' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("deriveKey", "([BLjava/lang/String;II)Ljavax/crypto/SecretKey;", "")]
		public static unsafe global::Javax.Crypto.ISecretKey DeriveKey (byte[] keySeed, string cipherAlgName, int keyLength, int mode)
		{
			// This overload's descriptor "([BLjava/lang/String;II)" has two trailing ints and no
			// nonce array, which separates it from the five-argument form.
			const string __id = "deriveKey.([BLjava/lang/String;II)Ljavax/crypto/SecretKey;";
			IntPtr native_keySeed = global::Android.Runtime.JNIEnv.NewArray (keySeed);
			IntPtr native_cipherAlgName = global::Android.Runtime.JNIEnv.NewString (cipherAlgName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_keySeed);
				__args [1] = new JniArgumentValue (native_cipherAlgName);
				__args [2] = new JniArgumentValue (keyLength);
				__args [3] = new JniArgumentValue (mode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (keySeed != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_keySeed, keySeed);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keySeed);
				}
				// Only one array and one string were created here, so cleanup is one guarded
				// copy-back and one unconditional string delete.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherAlgName);
				GC.KeepAlive (keySeed);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='ecPoint2OS' and count(parameter)=2 and parameter[1][@type='java.security.spec.ECPoint'] and parameter[2][@type='int']]"
		[Register ("ecPoint2OS", "(Ljava/security/spec/ECPoint;I)[B", "")]
		public static unsafe byte[] EcPoint2OS (global::Java.Security.Spec.ECPoint point, int bitLength)
		{
			const string __id = "ecPoint2OS.(Ljava/security/spec/ECPoint;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// bitLength is a plain int passed unchanged.
				__args [1] = new JniArgumentValue (bitLength);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned bytes come back as a new managed array; changing it does not affect
				// any Java object.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (point);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getAlgorithmParams' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getAlgorithmParams", "(Ljava/security/Key;)Ljava/security/spec/AlgorithmParameterSpec;", "")]
		public static unsafe global::Java.Security.Spec.IAlgorithmParameterSpec GetAlgorithmParams (global::Java.Security.IKey key)
		{
			const string __id = "getAlgorithmParams.(Ljava/security/Key;)Ljava/security/spec/AlgorithmParameterSpec;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IKey is an interface, so the key must be a Java.Lang.Object-derived wrapper for
				// the cast to succeed.
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is typed as the IAlgorithmParameterSpec interface, so callers must
				// cast to reach a concrete spec type.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.IAlgorithmParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getApproximateSignatureSize' and count(parameter)=1 and parameter[1][@type='java.security.Key']]"
		[Register ("getApproximateSignatureSize", "(Ljava/security/Key;)I", "")]
		public static unsafe int GetApproximateSignatureSize (global::Java.Security.IKey key)
		{
			const string __id = "getApproximateSignatureSize.(Ljava/security/Key;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				// InvokeInt32Method returns the Java int directly, with no object reference to
				// convert or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				// The int is returned as Java produced it, with no managed adjustment.
				return __rm;
			} finally {
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] GetBytes (string str)
		{
			const string __id = "getBytes.(Ljava/lang/String;)[B";
			// The input string is copied into a new Java string; the byte array Java returns is
			// then copied into a new managed array.
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deleting the string reference in finally also covers the path where the Java
				// call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getCertificateFactory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCertificateFactory", "(Ljava/lang/String;)Ljava/security/cert/CertificateFactory;", "")]
		public static unsafe global::Java.Security.Cert.CertificateFactory GetCertificateFactory (string algorithm)
		{
			const string __id = "getCertificateFactory.(Ljava/lang/String;)Ljava/security/cert/CertificateFactory;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as the concrete CertificateFactory class rather than an
				// interface, so no cast is needed to use it.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Cert.CertificateFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getCipher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCipher", "(Ljava/lang/String;)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher GetCipher (string algorithm)
		{
			// The single-argument overload creates and deletes only the algorithm string; no
			// object wrappers need to be kept alive.
			const string __id = "getCipher.(Ljava/lang/String;)Ljavax/crypto/Cipher;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getCipher' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.security.Key']]"
		[Register ("getCipher", "(Ljava/lang/String;ILjava/security/Key;)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher GetCipher (string algorithm, int mode, global::Java.Security.IKey key)
		{
			// The descriptor "(Ljava/lang/String;ILjava/security/Key;)" selects the three-argument
			// Java overload of the same name.
			const string __id = "getCipher.(Ljava/lang/String;ILjava/security/Key;)Ljavax/crypto/Cipher;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_algorithm);
				__args [1] = new JniArgumentValue (mode);
				// A null key is sent as IntPtr.Zero; any other key must derive from
				// Java.Lang.Object for the cast.
				__args [2] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				// Cleanup pairs the string delete with keeping the key wrapper alive, because the
				// key was passed by handle and not copied.
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getCurveName' and count(parameter)=1 and parameter[1][@type='java.security.spec.ECParameterSpec']]"
		[Register ("getCurveName", "(Ljava/security/spec/ECParameterSpec;)Ljava/lang/String;", "")]
		public static unsafe string GetCurveName (global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "getCurveName.(Ljava/security/spec/ECParameterSpec;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the returned Java string into a managed string and releases the
				// local reference; a zero handle gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getDetailedPrivateKeyAlgorithm' and count(parameter)=1 and parameter[1][@type='java.security.PrivateKey']]"
		[Register ("getDetailedPrivateKeyAlgorithm", "(Ljava/security/PrivateKey;)Ljava/lang/String;", "")]
		public static unsafe string GetDetailedPrivateKeyAlgorithm (global::Java.Security.IPrivateKey privateKey)
		{
			const string __id = "getDetailedPrivateKeyAlgorithm.(Ljava/security/PrivateKey;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The private key goes over by handle only, so Java sees the same object the
				// wrapper refers to, not a copy.
				__args [0] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The algorithm string is copied into managed memory before the reference is
				// released, so the managed string outlives the Java one.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (privateKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getDetailedPublicKeyAlgorithm' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("getDetailedPublicKeyAlgorithm", "(Ljava/security/PublicKey;)Ljava/lang/String;", "")]
		public static unsafe string GetDetailedPublicKeyAlgorithm (global::Java.Security.IPublicKey publicKey)
		{
			const string __id = "getDetailedPublicKeyAlgorithm.(Ljava/security/PublicKey;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle-passing rule as for the private key: a null public key reaches Java
				// as null.
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getECParameterSpec' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getECParameterSpec", "(Ljava/lang/String;)Ljava/security/spec/ECParameterSpec;", "")]
		public static unsafe global::Java.Security.Spec.ECParameterSpec GetECParameterSpec (string curveName)
		{
			const string __id = "getECParameterSpec.(Ljava/lang/String;)Ljava/security/spec/ECParameterSpec;";
			// The curve name is copied into a Java string and that temporary reference is deleted
			// in finally.
			IntPtr native_curveName = global::Android.Runtime.JNIEnv.NewString (curveName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_curveName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned ECParameterSpec is wrapped as a concrete managed class; a zero
				// handle converts to null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_curveName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getKeyAgreement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getKeyAgreement", "(Ljava/lang/String;)Ljavax/crypto/KeyAgreement;", "")]
		public static unsafe global::Javax.Crypto.KeyAgreement GetKeyAgreement (string algorithm)
		{
			const string __id = "getKeyAgreement.(Ljava/lang/String;)Ljavax/crypto/KeyAgreement;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Each call asks Java for the object anew, and the managed side caches nothing, so
				// repeated calls produce separate wrappers.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.KeyAgreement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getKeyPairGenerator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getKeyPairGenerator", "(Ljava/lang/String;)Ljava/security/KeyPairGenerator;", "")]
		public static unsafe global::Java.Security.KeyPairGenerator GetKeyPairGenerator (string algorithm)
		{
			const string __id = "getKeyPairGenerator.(Ljava/lang/String;)Ljava/security/KeyPairGenerator;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same string-in, object-out pattern: one temporary string reference, released in
				// finally.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPairGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getMac' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMac", "(Ljava/lang/String;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetMac (string algorithm)
		{
			const string __id = "getMac.(Ljava/lang/String;)Ljavax/crypto/Mac;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as the concrete Mac class.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getMac' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.Key']]"
		[Register ("getMac", "(Ljava/lang/String;Ljava/security/Key;)Ljavax/crypto/Mac;", "")]
		public static unsafe global::Javax.Crypto.Mac GetMac (string algorithm, global::Java.Security.IKey key)
		{
			const string __id = "getMac.(Ljava/lang/String;Ljava/security/Key;)Ljavax/crypto/Mac;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				// The key is passed by handle; the algorithm string is the only temporary
				// reference this overload creates.
				__args [1] = new JniArgumentValue (key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Mac> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				GC.KeepAlive (key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getMessageDigest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMessageDigest", "(Ljava/lang/String;)Ljava/security/MessageDigest;", "")]
		public static unsafe global::Java.Security.MessageDigest GetMessageDigest (string algorithm)
		{
			const string __id = "getMessageDigest.(Ljava/lang/String;)Ljava/security/MessageDigest;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned MessageDigest wrapper holds its own reference, independent of the
				// local reference released by the transfer.
				return global::Java.Lang.Object.GetObject<global::Java.Security.MessageDigest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getPrime' and count(parameter)=1 and parameter[1][@type='java.security.spec.AlgorithmParameterSpec']]"
		[Register ("getPrime", "(Ljava/security/spec/AlgorithmParameterSpec;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger GetPrime (global::Java.Security.Spec.IAlgorithmParameterSpec @params)
		{
			const string __id = "getPrime.(Ljava/security/spec/AlgorithmParameterSpec;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The spec is an interface parameter, so it must derive from Java.Lang.Object for
				// the cast to succeed.
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getPublicKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.security.spec.KeySpec']]"
		[Register ("getPublicKey", "(Ljava/lang/String;Ljava/security/spec/KeySpec;)Ljava/security/PublicKey;", "")]
		public static unsafe global::Java.Security.IPublicKey GetPublicKey (string algorithm, global::Java.Security.Spec.IKeySpec keySpec)
		{
			const string __id = "getPublicKey.(Ljava/lang/String;Ljava/security/spec/KeySpec;)Ljava/security/PublicKey;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_algorithm);
				// keySpec is passed by handle, so it is kept alive in finally while the algorithm
				// string is deleted.
				__args [1] = new JniArgumentValue (keySpec == null ? IntPtr.Zero : ((global::Java.Lang.Object) keySpec).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
				GC.KeepAlive (keySpec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getRawECDSASignature' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("getRawECDSASignature", "([BI)[B", "")]
		public static unsafe byte[] GetRawECDSASignature (byte[] signedData, int keySize)
		{
			const string __id = "getRawECDSASignature.([BI)[B";
			// signedData is copied in full into a new Java array; for a 72-byte input, 72 bytes go
			// to Java and 72 come back in the cleanup.
			IntPtr native_signedData = global::Android.Runtime.JNIEnv.NewArray (signedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_signedData);
				__args [1] = new JniArgumentValue (keySize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (signedData != null) {
					// Copying back means any in-place change Java makes to its copy is reflected
					// in signedData.
					global::Android.Runtime.JNIEnv.CopyArray (native_signedData, signedData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signedData);
				}
				GC.KeepAlive (signedData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='getSignature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSignature", "(Ljava/lang/String;)Ljava/security/Signature;", "")]
		public static unsafe global::Java.Security.Signature GetSignature (string algorithm)
		{
			const string __id = "getSignature.(Ljava/lang/String;)Ljava/security/Signature;";
			IntPtr native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped as the concrete Signature class; no arguments need keeping
				// alive, since only a string was passed.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Signature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='i2os' and count(parameter)=1 and parameter[1][@type='java.math.BigInteger']]"
		[Register ("i2os", "(Ljava/math/BigInteger;)[B", "")]
		public static unsafe byte[] I2os (global::Java.Math.BigInteger val)
		{
			const string __id = "i2os.(Ljava/math/BigInteger;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The BigInteger handle is passed directly; the byte array result is copied into a
				// new managed array.
				__args [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (val);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='i2os' and count(parameter)=2 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='int']]"
		[Register ("i2os", "(Ljava/math/BigInteger;I)[B", "")]
		public static unsafe byte[] I2os (global::Java.Math.BigInteger val, int length)
		{
			const string __id = "i2os.(Ljava/math/BigInteger;I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (val == null ? IntPtr.Zero : ((global::Java.Lang.Object) val).Handle);
				// length is passed unchanged with no managed check, so zero or negative values
				// reach Java as given.
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				GC.KeepAlive (val);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='inferDigestAlgorithmFromCipherAlgorithmForKeyDerivation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("inferDigestAlgorithmFromCipherAlgorithmForKeyDerivation", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string InferDigestAlgorithmFromCipherAlgorithmForKeyDerivation (string cipherAlg, int keyLength)
		{
			const string __id = "inferDigestAlgorithmFromCipherAlgorithmForKeyDerivation.(Ljava/lang/String;I)Ljava/lang/String;";
			IntPtr native_cipherAlg = global::Android.Runtime.JNIEnv.NewString (cipherAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cipherAlg);
				// The string and int are passed and a string comes back; a zero handle result
				// converts to null.
				__args [1] = new JniArgumentValue (keyLength);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherAlg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='inferDigestAlgorithmFromSignatureAlgorithm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("inferDigestAlgorithmFromSignatureAlgorithm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string InferDigestAlgorithmFromSignatureAlgorithm (string signatureAlgorithm)
		{
			const string __id = "inferDigestAlgorithmFromSignatureAlgorithm.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_signatureAlgorithm = global::Android.Runtime.JNIEnv.NewString (signatureAlgorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_signatureAlgorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// One temporary string goes in and one managed string comes out; the result owns
				// no Java reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signatureAlgorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='inferKeyAgreementAlgorithm' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("inferKeyAgreementAlgorithm", "(Ljava/security/PublicKey;)Ljava/lang/String;", "")]
		public static unsafe string InferKeyAgreementAlgorithm (global::Java.Security.IPublicKey publicKey)
		{
			const string __id = "inferKeyAgreementAlgorithm.(Ljava/security/PublicKey;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The key is passed by handle and the result converts to a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='inferProtocolIdentifier' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("inferProtocolIdentifier", "(Ljava/security/PublicKey;)Ljava/lang/String;", "")]
		public static unsafe string InferProtocolIdentifier (global::Java.Security.IPublicKey publicKey)
		{
			const string __id = "inferProtocolIdentifier.(Ljava/security/PublicKey;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same shape as the method above: one object handle in, one string out, the key
				// kept alive until the call ends.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='isPointOnCurve' and count(parameter)=2 and parameter[1][@type='java.security.spec.ECPoint'] and parameter[2][@type='java.security.spec.ECParameterSpec']]"
		[Register ("isPointOnCurve", "(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Z", "")]
		public static unsafe bool IsPointOnCurve (global::Java.Security.Spec.ECPoint xy, global::Java.Security.Spec.ECParameterSpec ecParams)
		{
			const string __id = "isPointOnCurve.(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (xy == null ? IntPtr.Zero : ((global::Java.Lang.Object) xy).Handle);
				__args [1] = new JniArgumentValue (ecParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) ecParams).Handle);
				// InvokeBooleanMethod returns the Java boolean as a managed bool directly, with no
				// reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (xy);
				GC.KeepAlive (ecParams);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='isValid' and count(parameter)=2 and parameter[1][@type='java.security.spec.ECPoint'] and parameter[2][@type='java.security.spec.ECParameterSpec']]"
		[Register ("isValid", "(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Z", "")]
		public static unsafe bool IsValid (global::Java.Security.Spec.ECPoint ecPoint, global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "isValid.(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ecPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) ecPoint).Handle);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Same lookup and return path as the method above, under its own descriptor key.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (ecPoint);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='multiply' and count(parameter)=3 and parameter[1][@type='java.math.BigInteger'] and parameter[2][@type='java.security.spec.ECPoint'] and parameter[3][@type='java.security.spec.ECParameterSpec']]"
		[Register ("multiply", "(Ljava/math/BigInteger;Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;", "")]
		public static unsafe global::Java.Security.Spec.ECPoint Multiply (global::Java.Math.BigInteger s, global::Java.Security.Spec.ECPoint point, global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "multiply.(Ljava/math/BigInteger;Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// All three arguments are Java objects passed by handle; any of them can be null,
				// which Java receives as null.
				__args [0] = new JniArgumentValue (s == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				__args [1] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [2] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the three wrappers is kept reachable for the whole call.
				GC.KeepAlive (s);
				GC.KeepAlive (point);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='normalize' and count(parameter)=2 and parameter[1][@type='java.security.spec.ECPoint'] and parameter[2][@type='java.security.spec.ECParameterSpec']]"
		[Register ("normalize", "(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;", "")]
		public static unsafe global::Java.Security.Spec.ECPoint Normalize (global::Java.Security.Spec.ECPoint ecPoint, global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "normalize.(Ljava/security/spec/ECPoint;Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECPoint;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (ecPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) ecPoint).Handle);
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned point is a new managed wrapper; whether it refers to the same Java
				// object as ecPoint is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (ecPoint);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='os2ECPoint' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("os2ECPoint", "([B)Ljava/security/spec/ECPoint;", "")]
		public static unsafe global::Java.Security.Spec.ECPoint Os2ECPoint (byte[] encodedECPoint)
		{
			const string __id = "os2ECPoint.([B)Ljava/security/spec/ECPoint;";
			// The whole encoded array is copied to Java; a null array becomes IntPtr.Zero and
			// skips the copy-back.
			IntPtr native_encodedECPoint = global::Android.Runtime.JNIEnv.NewArray (encodedECPoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedECPoint);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (encodedECPoint != null) {
					// Written back after the call so the caller's array matches Java's copy before
					// the reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_encodedECPoint, encodedECPoint);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encodedECPoint);
				}
				GC.KeepAlive (encodedECPoint);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='os2fe' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.math.BigInteger']]"
		[Register ("os2fe", "([BLjava/math/BigInteger;)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger Os2fe (byte[] bytes, global::Java.Math.BigInteger p)
		{
			const string __id = "os2fe.([BLjava/math/BigInteger;)Ljava/math/BigInteger;";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				// p is passed by handle and bytes as a new Java copy, so cleanup must handle both:
				// copy back and delete the array, and keep p alive.
				__args [1] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					// The array copy-back and delete run only when bytes was not null; p is kept
					// alive in either case.
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
				GC.KeepAlive (p);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='os2i' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("os2i", "([B)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger Os2i (byte[] bytes)
		{
			const string __id = "os2i.([B)Ljava/math/BigInteger;";
			// Single-argument form: the whole array is copied in and copied back.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='os2i' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("os2i", "([BII)Ljava/math/BigInteger;", "")]
		public static unsafe global::Java.Math.BigInteger Os2i (byte[] bytes, int offset, int length)
		{
			const string __id = "os2i.([BII)Ljava/math/BigInteger;";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bytes);
				// offset and length are passed unchanged with no managed range check, and the
				// whole array is still copied both ways. For a 1000-byte array with offset 10 and
				// length 4, all 1000 bytes cross in each direction.
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='pad' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("pad", "([BI)[B", "")]
		public static unsafe byte[] Pad (byte[] @in, int blockSize)
		{
			const string __id = "pad.([BI)[B";
			// @in is the parameter name because in is a C# keyword; the array is copied to Java
			// like any other byte[] argument.
			IntPtr native_in = global::Android.Runtime.JNIEnv.NewArray (@in);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_in);
				__args [1] = new JniArgumentValue (blockSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The padded result is a separate managed array; the input array is only refreshed
				// by the copy-back below.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (@in != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_in, @in);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_in);
				}
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='pad' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("pad", "([BIII)[B", "")]
		public static unsafe byte[] Pad (byte[] bytes, int offset, int length, int blockSize)
		{
			const string __id = "pad.([BIII)[B";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bytes);
				// offset, length and blockSize are plain ints passed in descriptor order
				// "([BIII)[B". The whole array is still copied, not just the offset-to-length
				// slice.
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				__args [3] = new JniArgumentValue (blockSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='partition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("partition", "(I[B)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<byte[]> Partition (int segmentSize, byte[] data)
		{
			const string __id = "partition.(I[B)Ljava/util/List;";
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The int comes first here, matching the descriptor "(I[B)", so the slot order
				// must follow the Java signature, not the usual data-first order.
				__args [0] = new JniArgumentValue (segmentSize);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// FromJniHandle wraps the returned Java List as a managed IList<byte[]> and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList<byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (data != null) {
					// data is copied back after the list has been wrapped, so the caller's array
					// reflects any change Java made to it.
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='reconstructPublicKey' and count(parameter)=1 and parameter[1][@type='java.security.PublicKey']]"
		[Register ("reconstructPublicKey", "(Ljava/security/PublicKey;)Ljava/security/PublicKey;", "")]
		public static unsafe global::Java.Security.IPublicKey ReconstructPublicKey (global::Java.Security.IPublicKey publicKey)
		{
			const string __id = "reconstructPublicKey.(Ljava/security/PublicKey;)Ljava/security/PublicKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned public key is a new managed wrapper; a zero handle converts to
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (publicKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='recoverMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("recoverMessage", "(I[B)[B", "")]
		public static unsafe byte[] RecoverMessage (int digestLength, byte[] decryptedResponse)
		{
			const string __id = "recoverMessage.(I[B)[B";
			IntPtr native_decryptedResponse = global::Android.Runtime.JNIEnv.NewArray (decryptedResponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// digestLength precedes the array, matching the descriptor "(I[B)[B".
				__args [0] = new JniArgumentValue (digestLength);
				__args [1] = new JniArgumentValue (native_decryptedResponse);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (decryptedResponse != null) {
					// decryptedResponse is refreshed from Java's copy before its reference is
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_decryptedResponse, decryptedResponse);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decryptedResponse);
				}
				GC.KeepAlive (decryptedResponse);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='stripLeadingZeroes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("stripLeadingZeroes", "([B)[B", "")]
		public static unsafe byte[] StripLeadingZeroes (byte[] bytes)
		{
			const string __id = "stripLeadingZeroes.([B)[B";
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a new managed array; the input is copied back separately in the
				// cleanup.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='toExplicitECParameterSpec' and count(parameter)=1 and parameter[1][@type='java.security.spec.ECParameterSpec']]"
		[Register ("toExplicitECParameterSpec", "(Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;", "")]
		public static unsafe global::Java.Security.Spec.ECParameterSpec ToExplicitECParameterSpec (global::Java.Security.Spec.ECParameterSpec @params)
		{
			const string __id = "toExplicitECParameterSpec.(Ljava/security/spec/ECParameterSpec;)Ljava/security/spec/ECParameterSpec;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The spec is passed by handle and the returned spec is wrapped anew; the two
				// wrappers are distinct managed objects.
				return global::Java.Lang.Object.GetObject<global::Java.Security.Spec.ECParameterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='toOIDBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toOIDBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ToOIDBytes (string oid)
		{
			const string __id = "toOIDBytes.(Ljava/lang/String;)[B";
			// The oid string is copied into a Java string and the byte array result into a managed
			// array.
			IntPtr native_oid = global::Android.Runtime.JNIEnv.NewString (oid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_oid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd']/class[@name='Util']/method[@name='unpad' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("unpad", "([B)[B", "")]
		public static unsafe byte[] Unpad (byte[] bytes)
		{
			const string __id = "unpad.([B)[B";
			// The input array is copied to Java, and a null input reaches Java as null with no
			// copy-back.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (bytes != null) {
					// Written back before deletion, so the caller's array holds Java's final
					// contents of the copy.
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// A C# const tied by Register to the Java field ENC_MODE. Its value is held here, not read
		/// through JNI, and is embedded in each caller when that caller is built.
		/// </summary>
		[Register ("ENC_MODE")]
		public const int EncMode = (int) 1;

		/// <summary>
		/// Tied to the Java field MAC_MODE; its value 2 sits on the managed side like the other two
		/// constants.
		/// </summary>
		[Register ("MAC_MODE")]
		public const int MacMode = (int) 2;

		/// <summary>
		/// Tied to the Java field PACE_MODE. Changing a value here needs any code that uses it
		/// rebuilt, because the value is embedded at build time.
		/// </summary>
		[Register ("PACE_MODE")]
		public const int PaceMode = (int) 3;
	}
}
