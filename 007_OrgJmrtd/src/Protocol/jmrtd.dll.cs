/*
 * Exposes five Java classes from the jmrtd protocol package (BACProtocol, BACResult,
 * EACCAAPDUSender, EACCAProtocol and EACCAResult) to C# as peer types that forward every call over
 * JNI. For a call from C#, a method packs its arguments into a stack buffer of JniArgumentValue,
 * turning strings and arrays into new JNI local references. It then invokes the Java method by a
 * "name.signature" key through the class's static _members table, converts the result back, and
 * finally releases those references and keeps the argument objects alive. Calls in the other
 * direction go through handler getters named in the Register attributes: they lazily build one
 * delegate per overridable method, and it routes Java's call into an n_ method that wraps the
 * handles and calls the virtual C# member. The protocol types hand back result types: each DoBAC
 * overload yields a BACResult and DoCA yields an EACCAResult, whose getters read values back from
 * the Java object one JNI call at a time.
 */
using System;
using Android.Runtime;
using Java.Interop;

[assembly: System.Reflection.AssemblyProductAttribute("jmrtd")]
[assembly: System.Reflection.AssemblyTitleAttribute("jmrtd")]
[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]
namespace Org.Jmrtd.Protocol {
	/// <summary>
	/// Binds this type to the Java class org/jmrtd/protocol/BACProtocol; DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper for it, so the named Java class itself must be present at
	/// run time.
	/// </summary>
	[global::Android.Runtime.Register("org/jmrtd/protocol/BACProtocol", DoNotGenerateAcw=true)]
	public class BACProtocol : global::Java.Lang.Object
	{
		
		/// <summary>
		/// Hides the base member of the same name so that code asking this type for its class
		/// handle gets the BACProtocol Java class held in _members, not java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType all resolve to the same _members table;
		/// the runtime reads them to find method IDs and to know which Java class and managed type
		/// this peer is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected BACProtocol (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Built once per type from the JNI class name; every member below finds its Java method
		/// through it by a "name.signature" string, so a mistyped string only shows up as a failed
		/// method lookup when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/BACProtocol", typeof (BACProtocol));
		/// <summary>
		/// Callback delegates, one per overridable Java method; each stays null until its handler
		/// getter first runs and is then reused for every later call from Java.
		/// </summary>
		static global::System.Delegate? cb_doBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_;
		static global::System.Delegate? cb_doBAC_Lorg_jmrtd_AccessKeySpec_;

		/// <summary>
		/// Creates a new Java BACProtocol from C#; the base call with IntPtr.Zero leaves the
		/// wrapper unbound so the body can create and attach the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/jmrtd/APDULevelBACCapable;IZ)V", "")]
		public unsafe BACProtocol (global::Org.Jmrtd.IAPDULevelBACCapable? service, int maxTranceiveLength, bool shouldCheckMAC) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper was already bound to a Java instance during
			// construction, for example when the Java side is creating the managed object, so
			// making a second Java object here would leave one of them unreachable.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow the JNI signature order (object, int, boolean); moving a value to
				// another slot without changing the signature passes it to the wrong Java
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null service goes to Java as null; a non-null service must also be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue (maxTranceiveLength);
				__args [2] = new JniArgumentValue (shouldCheckMAC);
				// Passing GetType() lets a managed subclass be created as its own Java type;
				// StartCreateInstance obtains the Java object, SetHandle binds it to this wrapper
				// and takes over the local reference, and FinishCreateInstance completes the
				// constructor call with the same arguments where that was deferred.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/APDULevelBACCapable;IZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/APDULevelBACCapable;IZ)V", this, __args);
			} finally {
				// Keeps service reachable until the Java constructor has returned, so the handle
				// passed in slot 0 stays valid while Java uses it.
				global::System.GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Static call: the key spec goes to Java as a reference and the returned Java byte array
		/// is copied into a new managed array.
		/// </summary>
		[global::Android.Runtime.Register ("computeKeySeedForBAC", "(Lorg/jmrtd/BACKeySpec;)[B", "")]
		public static unsafe byte[] ComputeKeySeedForBAC (global::Org.Jmrtd.IBACKeySpec? bacKey)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bacKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bacKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeKeySeedForBAC.(Lorg/jmrtd/BACKeySpec;)[B", __args);
				// TransferLocalRef lets GetArray release the Java array's local reference after
				// copying; a null Java result yields null.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (bacKey);
			}
		}

		/// <summary>
		/// Copies both managed arrays into fresh Java arrays and returns the Java method's 64-bit
		/// result unchanged; afterwards each Java array is copied back, so anything Java writes
		/// into them shows up in the caller's arrays.
		/// </summary>
		[global::Android.Runtime.Register ("computeSendSequenceCounter", "([B[B)J", "")]
		public static unsafe long ComputeSendSequenceCounter (byte[] rndICC, byte[] rndIFD)
		{
			// Each call makes a new Java array whose local reference this method owns and deletes
			// in the finally block.
			IntPtr native_rndICC = JNIEnv.NewArray (rndICC);
			IntPtr native_rndIFD = JNIEnv.NewArray (rndIFD);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_rndICC);
				__args [1] = new JniArgumentValue (native_rndIFD);
				var __rm = _members.StaticMethods.InvokeInt64Method ("computeSendSequenceCounter.([B[B)J", __args);
				return __rm;
			} finally {
				// Copy-back and release run only for non-null inputs, and they run even when the
				// Java call threw, so the caller's array reflects whatever Java left in it.
				if (rndICC != null) {
					JNIEnv.CopyArray (native_rndICC, rndICC);
					JNIEnv.DeleteLocalRef (native_rndICC);
				}
				if (rndIFD != null) {
					JNIEnv.CopyArray (native_rndIFD, rndIFD);
					JNIEnv.DeleteLocalRef (native_rndIFD);
				}
				// Both managed arrays stay reachable until the copy-back above has finished
				// writing into them.
				global::System.GC.KeepAlive (rndICC);
				global::System.GC.KeepAlive (rndIFD);
			}
		}

		/// <summary>
		/// Returns the delegate named by the Register attribute on the two-key DoBAC; it is created
		/// on first request and cached in the static field, so every Java call into an overriding
		/// subclass shares one delegate.
		/// </summary>
		static Delegate GetDoBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler ()
		{
			if (cb_doBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ == null)
				cb_doBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DoBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_);
			return cb_doBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_;
		}

		/// <summary>
		/// Java lands here when doBAC(SecretKey, SecretKey) runs on an object whose managed type
		/// overrides DoBAC. DoNotTransfer leaves Java's references with Java, the virtual call lets
		/// the override run, and the result goes back as a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_DoBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_kEnc, IntPtr native_kMac)
		{
			global::Org.Jmrtd.Protocol.BACProtocol __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.BACProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Crypto.ISecretKey? kEnc = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_kEnc, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Crypto.ISecretKey? kMac = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_kMac, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DoBAC (kEnc, kMac);
			// A null result becomes IntPtr.Zero, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// The two keys are passed in signature order, kEnc in slot 0 and kMac in slot 1; both have
		/// the same type, so swapping them at a call site compiles but hands each key to the other
		/// Java parameter.
		/// </summary>
		[global::Android.Runtime.Register ("doBAC", "(Ljavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)Lorg/jmrtd/protocol/BACResult;", "GetDoBAC_Ljavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.BACResult? DoBAC (global::Javax.Crypto.ISecretKey? kEnc, global::Javax.Crypto.ISecretKey? kMac)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((kEnc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kEnc).Handle);
				__args [1] = new JniArgumentValue ((kMac == null) ? IntPtr.Zero : ((global::Java.Lang.Object) kMac).Handle);
				// When this is a plain BACProtocol the Java method is dispatched virtually; for a
				// managed subclass the BACProtocol implementation is called directly, so a C#
				// override that calls base reaches Java instead of looping back through n_DoBAC.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doBAC.(Ljavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)Lorg/jmrtd/protocol/BACResult;", this, __args);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.BACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (kEnc);
				global::System.GC.KeepAlive (kMac);
			}
		}

		/// <summary>
		/// Same lazy caching as for the two-key overload; the overloads need separate delegates
		/// because their JNI signatures and argument counts differ.
		/// </summary>
		static Delegate GetDoBAC_Lorg_jmrtd_AccessKeySpec_Handler ()
		{
			if (cb_doBAC_Lorg_jmrtd_AccessKeySpec_ == null)
				cb_doBAC_Lorg_jmrtd_AccessKeySpec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DoBAC_Lorg_jmrtd_AccessKeySpec_);
			return cb_doBAC_Lorg_jmrtd_AccessKeySpec_;
		}

		/// <summary>
		/// Callback for the one-argument doBAC: the AccessKeySpec handle is wrapped without taking
		/// ownership before the virtual DoBAC overload is called.
		/// </summary>
		static IntPtr n_DoBAC_Lorg_jmrtd_AccessKeySpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bacKey)
		{
			global::Org.Jmrtd.Protocol.BACProtocol __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.BACProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Jmrtd.IAccessKeySpec? bacKey = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAccessKeySpec> (native_bacKey, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.DoBAC (bacKey);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Overload that passes a single AccessKeySpec reference instead of two SecretKey
		/// references; a key spec that is not a Java.Lang.Object fails at the cast, as in the
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register ("doBAC", "(Lorg/jmrtd/AccessKeySpec;)Lorg/jmrtd/protocol/BACResult;", "GetDoBAC_Lorg_jmrtd_AccessKeySpec_Handler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.BACResult? DoBAC (global::Org.Jmrtd.IAccessKeySpec? bacKey)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((bacKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bacKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doBAC.(Lorg/jmrtd/AccessKeySpec;)Lorg/jmrtd/protocol/BACResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.BACResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps bacKey reachable until the Java call returns.
				global::System.GC.KeepAlive (bacKey);
			}
		}

	}

	/// <summary>
	/// Java result object returned by both DoBAC overloads; ISerializable mirrors its Java
	/// Serializable interface and adds no members here.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/protocol/BACResult", DoNotGenerateAcw=true)]
	public class BACResult : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		
		/// <summary>
		/// Same class handle lookup as in BACProtocol, but bound to org/jmrtd/protocol/BACResult.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is protected, so C# code gets a BACResult from a Java call such as
		/// DoBAC or through a subclass.
		/// </summary>
		protected BACResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// The per-type lookup table for BACResult; it shares nothing with BACProtocol's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/BACResult", typeof (BACResult));
		static global::System.Delegate? cb_getBACKey;

		/// <summary>
		/// Lazily builds and caches the delegate that the Register attribute on the BACKey getter
		/// names.
		/// </summary>
		static Delegate GetGetBACKeyHandler ()
		{
			if (cb_getBACKey == null)
				cb_getBACKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBACKey);
			return cb_getBACKey;
		}

		/// <summary>
		/// Java calls this for getBACKey on a managed subclass; reading BACKey runs any override,
		/// and the result returns as a new local reference.
		/// </summary>
		static IntPtr n_GetBACKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.BACResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.BACResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.BACKey;
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Maps the Java getter getBACKey to a property; each read makes a fresh JNI call, so
		/// repeated reads go back to Java every time.
		/// </summary>
		public virtual unsafe global::Org.Jmrtd.IAccessKeySpec? BACKey {
			[global::Android.Runtime.Register ("getBACKey", "()Lorg/jmrtd/AccessKeySpec;", "GetGetBACKeyHandler")]
			get {
				const string __id = "getBACKey.()Lorg/jmrtd/AccessKeySpec;";
				// A null argument pointer is how a Java method with no parameters is invoked.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAccessKeySpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Peer for the Java class EACCAAPDUSender, typed as IAPDULevelEACCACapable on the C# side; it
	/// declares no methods of its own and only a protected constructor, so C# code receives
	/// instances created in Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/protocol/EACCAAPDUSender", DoNotGenerateAcw=true)]
	public class EACCAAPDUSender : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelEACCACapable
	{
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EACCAAPDUSender (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Lookup table bound to org/jmrtd/protocol/EACCAAPDUSender.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACCAAPDUSender", typeof (EACCAAPDUSender));
	}

	/// <summary>
	/// Peer for the Java EACCAProtocol: two static helpers that return byte arrays and an
	/// overridable DoCA that returns an EACCAResult.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/protocol/EACCAProtocol", DoNotGenerateAcw=true)]
	public class EACCAProtocol : global::Java.Lang.Object
	{
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EACCAProtocol (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACCAProtocol", typeof (EACCAProtocol));
		/// <summary>
		/// The only callback this type caches, since DoCA is its only virtual member; both static
		/// methods carry an empty handler name.
		/// </summary>
		static global::System.Delegate? cb_doCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_;

		/// <summary>
		/// Converts agreementAlg into a Java string, passes the two keys as borrowed references and
		/// copies the returned Java byte array into a managed array.
		/// </summary>
		[global::Android.Runtime.Register ("computeSharedSecret", "(Ljava/lang/String;Ljava/security/PublicKey;Ljava/security/PrivateKey;)[B", "")]
		public static unsafe byte[] ComputeSharedSecret (string? agreementAlg, global::Java.Security.IPublicKey? piccPublicKey, global::Java.Security.IPrivateKey? pcdPrivateKey)
		{
			// The Java string is a new local reference owned here and deleted in finally; the keys
			// need no such step because their existing handles are only borrowed.
			IntPtr native_agreementAlg = JNIEnv.NewString (agreementAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_agreementAlg);
				__args [1] = new JniArgumentValue ((piccPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) piccPublicKey).Handle);
				__args [2] = new JniArgumentValue ((pcdPrivateKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pcdPrivateKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeSharedSecret.(Ljava/lang/String;Ljava/security/PublicKey;Ljava/security/PrivateKey;)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deletes the string reference even when the Java call throws, then keeps both
				// keys reachable until that point.
				JNIEnv.DeleteLocalRef (native_agreementAlg);
				global::System.GC.KeepAlive (piccPublicKey);
				global::System.GC.KeepAlive (pcdPrivateKey);
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for doCA on managed subclasses.
		/// </summary>
		static Delegate GetDoCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_Handler ()
		{
			if (cb_doCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_ == null)
				cb_doCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_DoCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_);
			return cb_doCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_;
		}

		/// <summary>
		/// Java lands here for doCA on an overriding subclass; keyId and piccPublicKey are wrapped
		/// without taking ownership, and the two string handles are copied into managed strings.
		/// </summary>
		static IntPtr n_DoCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyId, IntPtr native_oid, IntPtr native_publicKeyOID, IntPtr native_piccPublicKey)
		{
			global::Org.Jmrtd.Protocol.EACCAProtocol __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Math.BigInteger? keyId = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_keyId, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text; with DoNotTransfer the Java reference stays Java's
			// to release.
			string? oid = JNIEnv.GetString (native_oid, JniHandleOwnership.DoNotTransfer)!;
			string? publicKeyOID = JNIEnv.GetString (native_publicKeyOID, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Security.IPublicKey? piccPublicKey = global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (native_piccPublicKey, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual DoCA means a managed override runs with the converted arguments.
			var __ret = __this.DoCA (keyId, oid, publicKeyOID, piccPublicKey);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Starts doCA with four arguments and returns the EACCAResult the Java side builds.
		/// </summary>
		[global::Android.Runtime.Register ("doCA", "(Ljava/math/BigInteger;Ljava/lang/String;Ljava/lang/String;Ljava/security/PublicKey;)Lorg/jmrtd/protocol/EACCAResult;", "GetDoCA_Ljava_math_BigInteger_Ljava_lang_String_Ljava_lang_String_Ljava_security_PublicKey_Handler")]
		public virtual unsafe global::Org.Jmrtd.Protocol.EACCAResult? DoCA (global::Java.Math.BigInteger? keyId, string? oid, string? publicKeyOID, global::Java.Security.IPublicKey? piccPublicKey)
		{
			// Each string becomes its own Java local reference, and the finally block deletes both
			// even if the Java call fails.
			IntPtr native_oid = JNIEnv.NewString (oid);
			IntPtr native_publicKeyOID = JNIEnv.NewString (publicKeyOID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order must match the signature BigInteger, String, String, PublicKey; oid
				// and publicKeyOID are both strings, so swapping them would not be caught by the
				// compiler.
				__args [0] = new JniArgumentValue ((keyId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyId).Handle);
				__args [1] = new JniArgumentValue (native_oid);
				__args [2] = new JniArgumentValue (native_publicKeyOID);
				__args [3] = new JniArgumentValue ((piccPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) piccPublicKey).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("doCA.(Ljava/math/BigInteger;Ljava/lang/String;Ljava/lang/String;Ljava/security/PublicKey;)Lorg/jmrtd/protocol/EACCAResult;", this, __args);
				// The wrapper takes over the returned local reference; a null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oid);
				JNIEnv.DeleteLocalRef (native_publicKeyOID);
				global::System.GC.KeepAlive (keyId);
				global::System.GC.KeepAlive (piccPublicKey);
			}
		}

		/// <summary>
		/// Static helper that takes an algorithm string and a public key, distinct from the
		/// parameterless instance GetKeyHash on EACCAResult.
		/// </summary>
		[global::Android.Runtime.Register ("getKeyHash", "(Ljava/lang/String;Ljava/security/PublicKey;)[B", "")]
		public static unsafe byte[] GetKeyHash (string? agreementAlg, global::Java.Security.IPublicKey? pcdPublicKey)
		{
			IntPtr native_agreementAlg = JNIEnv.NewString (agreementAlg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_agreementAlg);
				__args [1] = new JniArgumentValue ((pcdPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pcdPublicKey).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getKeyHash.(Ljava/lang/String;Ljava/security/PublicKey;)[B", __args);
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Releases the temporary Java string and keeps pcdPublicKey alive until the call
				// has returned.
				JNIEnv.DeleteLocalRef (native_agreementAlg);
				global::System.GC.KeepAlive (pcdPublicKey);
			}
		}

	}

	/// <summary>
	/// Java result of DoCA, exposing the key id, the PCD key pair, a public key and a key hash,
	/// each read through its own Java getter.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/protocol/EACCAResult", DoNotGenerateAcw=true)]
	public class EACCAResult : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EACCAResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACCAResult", typeof (EACCAResult));
		/// <summary>
		/// The five callback fields of this type are filled independently, each on the first Java
		/// call into the matching getter on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_getKeyId;

		static Delegate GetGetKeyIdHandler ()
		{
			if (cb_getKeyId == null)
				cb_getKeyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyId);
			return cb_getKeyId;
		}

		/// <summary>
		/// Callback for getKeyId: reading KeyId on the wrapper lets an override supply the value
		/// Java receives.
		/// </summary>
		static IntPtr n_GetKeyId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.EACCAResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.KeyId;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		static global::System.Delegate? cb_getPCDPrivateKey;

		static Delegate GetGetPCDPrivateKeyHandler ()
		{
			if (cb_getPCDPrivateKey == null)
				cb_getPCDPrivateKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPCDPrivateKey);
			return cb_getPCDPrivateKey;
		}

		/// <summary>
		/// Callback for getPCDPrivateKey; a null key goes back to Java as null.
		/// </summary>
		static IntPtr n_GetPCDPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.EACCAResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PCDPrivateKey;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		static global::System.Delegate? cb_getPCDPublicKey;

		static Delegate GetGetPCDPublicKeyHandler ()
		{
			if (cb_getPCDPublicKey == null)
				cb_getPCDPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPCDPublicKey);
			return cb_getPCDPublicKey;
		}

		/// <summary>
		/// Callback for getPCDPublicKey, following the same wrap, read and return steps.
		/// </summary>
		static IntPtr n_GetPCDPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.EACCAResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PCDPublicKey;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		static global::System.Delegate? cb_getPublicKey;

		static Delegate GetGetPublicKeyHandler ()
		{
			if (cb_getPublicKey == null)
				cb_getPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicKey);
			return cb_getPublicKey;
		}

		/// <summary>
		/// Callback for getPublicKey, which is a separate Java method from getPCDPublicKey.
		/// </summary>
		static IntPtr n_GetPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.EACCAResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PublicKey;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		static global::System.Delegate? cb_getKeyHash;

		static Delegate GetGetKeyHashHandler ()
		{
			if (cb_getKeyHash == null)
				cb_getKeyHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyHash);
			return cb_getKeyHash;
		}

		/// <summary>
		/// Unlike the other callbacks, the byte array result has no Java peer handle, so NewArray
		/// copies it into a new Java array and returns that reference.
		/// </summary>
		static IntPtr n_GetKeyHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Protocol.EACCAResult __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.EACCAResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetKeyHash ();
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Each read calls Java getKeyId and wraps the returned BigInteger reference.
		/// </summary>
		public virtual unsafe global::Java.Math.BigInteger? KeyId {
			[global::Android.Runtime.Register ("getKeyId", "()Ljava/math/BigInteger;", "GetGetKeyIdHandler")]
			get {
				const string __id = "getKeyId.()Ljava/math/BigInteger;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls Java getPCDPrivateKey; the wrapper takes ownership of the returned local
		/// reference.
		/// </summary>
		public virtual unsafe global::Java.Security.IPrivateKey? PCDPrivateKey {
			[global::Android.Runtime.Register ("getPCDPrivateKey", "()Ljava/security/PrivateKey;", "GetGetPCDPrivateKeyHandler")]
			get {
				const string __id = "getPCDPrivateKey.()Ljava/security/PrivateKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps getPCDPublicKey; it is a different Java getter from PublicKey below and not
		/// interchangeable with it.
		/// </summary>
		public virtual unsafe global::Java.Security.IPublicKey? PCDPublicKey {
			[global::Android.Runtime.Register ("getPCDPublicKey", "()Ljava/security/PublicKey;", "GetGetPCDPublicKeyHandler")]
			get {
				const string __id = "getPCDPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps getPublicKey, read the same way as the PCD keys.
		/// </summary>
		public virtual unsafe global::Java.Security.IPublicKey? PublicKey {
			[global::Android.Runtime.Register ("getPublicKey", "()Ljava/security/PublicKey;", "GetGetPublicKeyHandler")]
			get {
				const string __id = "getPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kept as a method rather than a property; each call copies the Java array into a new
		/// managed array, so changing the returned bytes does not change the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("getKeyHash", "()[B", "GetGetKeyHashHandler")]
		public virtual unsafe byte[]? GetKeyHash ()
		{
			const string __id = "getKeyHash.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
