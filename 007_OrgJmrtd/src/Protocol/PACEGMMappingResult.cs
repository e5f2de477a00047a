/*
 * Wraps the abstract Java PACEGMMappingResult, which holds a PICC mapping public key, a PCD
 * mapping key pair, a nonce and two sets of algorithm parameters. The constructor marshals five
 * arguments into a new Java object. Only the nonce needs its own JNI array, and it is copied back
 * and released afterwards. The two key getters call Java and take ownership of the returned
 * references, and each has a cached delegate and an n_ callback so managed overrides can be
 * reached from Java. Because the class is abstract, the internal invoker subclass gives the
 * runtime a concrete type for wrapping Java instances it receives.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Security;
using Java.Security.Spec;

namespace Org.Jmrtd.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEGMMappingResult']"
	[Register ("org/jmrtd/protocol/PACEGMMappingResult", DoNotGenerateAcw=true)]
	public abstract class PACEGMMappingResult : global::Org.Jmrtd.Protocol.PACEMappingResult {

		/// <summary>
		/// Binds the Java class name to this abstract type. The constructor and both getters look
		/// up their IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEGMMappingResult", typeof (PACEGMMappingResult));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java reference. Subclasses, including the invoker, chain to it.
		/// </summary>
		protected PACEGMMappingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEGMMappingResult']/constructor[@name='PACEGMMappingResult' and count(parameter)=5 and parameter[1][@type='java.security.spec.AlgorithmParameterSpec'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.security.PublicKey'] and parameter[4][@type='java.security.KeyPair'] and parameter[5][@type='java.security.spec.AlgorithmParameterSpec']]"
		[Register (".ctor", "(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/PublicKey;Ljava/security/KeyPair;Ljava/security/spec/AlgorithmParameterSpec;)V", "")]
		public unsafe PACEGMMappingResult (global::Java.Security.Spec.IAlgorithmParameterSpec? staticParameters, byte[]? piccNonce, global::Java.Security.IPublicKey? piccMappingPublicKey, global::Java.Security.KeyPair? pcdMappingKeyPair, global::Java.Security.Spec.IAlgorithmParameterSpec? ephemeralParameters)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The only argument that needs a new local reference. Null gives IntPtr.Zero, and the
			// finally block frees the reference only when it is not null.
			IntPtr native_piccNonce = JNIEnv.NewArray (piccNonce);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Object arguments pass their existing handles, or zero when null, in the order
				// set by the JNI signature.
				__args [0] = new JniArgumentValue ((staticParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) staticParameters).Handle);
				__args [1] = new JniArgumentValue (native_piccNonce);
				__args [2] = new JniArgumentValue ((piccMappingPublicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) piccMappingPublicKey).Handle);
				__args [3] = new JniArgumentValue ((pcdMappingKeyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pcdMappingKeyPair).Handle);
				__args [4] = new JniArgumentValue ((ephemeralParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ephemeralParameters).Handle);
				// The object is created or allocated for the runtime type first, so a managed
				// subclass gets its own Java class. The handle is then adopted, and the second
				// step completes the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/PublicKey;Ljava/security/KeyPair;Ljava/security/spec/AlgorithmParameterSpec;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/spec/AlgorithmParameterSpec;[BLjava/security/PublicKey;Ljava/security/KeyPair;Ljava/security/spec/AlgorithmParameterSpec;)V", this, __args);
			} finally {
				// Copies the Java array back into the caller's nonce array, so any change Java
				// made shows up there, and then releases the local reference.
				if (piccNonce != null) {
					JNIEnv.CopyArray (native_piccNonce, piccNonce);
					JNIEnv.DeleteLocalRef (native_piccNonce);
				}
				// Keeps each managed wrapper reachable until after the JNI calls, because only
				// their raw handles were passed.
				global::System.GC.KeepAlive (staticParameters);
				global::System.GC.KeepAlive (piccNonce);
				global::System.GC.KeepAlive (piccMappingPublicKey);
				global::System.GC.KeepAlive (pcdMappingKeyPair);
				global::System.GC.KeepAlive (ephemeralParameters);
			}
		}

		/// <summary>
		/// Filled lazily by its handler method and reused afterwards.
		/// </summary>
		static Delegate? cb_getPCDMappingKeyPair;
#pragma warning disable 0169
		static Delegate GetGetPCDMappingKeyPairHandler ()
		{
			if (cb_getPCDMappingKeyPair == null)
				cb_getPCDMappingKeyPair = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPCDMappingKeyPair);
			return cb_getPCDMappingKeyPair;
		}

		static IntPtr n_GetPCDMappingKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the borrowed Java reference. It then returns the
			// possibly overridden key pair as a new local reference that Java owns.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEGMMappingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PCDMappingKeyPair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEGMMappingResult']/method[@name='getPCDMappingKeyPair' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.KeyPair? PCDMappingKeyPair {
			[Register ("getPCDMappingKeyPair", "()Ljava/security/KeyPair;", "GetGetPCDMappingKeyPairHandler")]
			get {
				const string __id = "getPCDMappingKeyPair.()Ljava/security/KeyPair;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference. A null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPICCMappingPublicKey;
#pragma warning disable 0169
		static Delegate GetGetPICCMappingPublicKeyHandler ()
		{
			if (cb_getPICCMappingPublicKey == null)
				cb_getPICCMappingPublicKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPICCMappingPublicKey);
			return cb_getPICCMappingPublicKey;
		}

		static IntPtr n_GetPICCMappingPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Protocol.PACEGMMappingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PICCMappingPublicKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEGMMappingResult']/method[@name='getPICCMappingPublicKey' and count(parameter)=0]"
		public virtual unsafe global::Java.Security.IPublicKey? PICCMappingPublicKey {
			[Register ("getPICCMappingPublicKey", "()Ljava/security/PublicKey;", "GetGetPICCMappingPublicKeyHandler")]
			get {
				const string __id = "getPICCMappingPublicKey.()Ljava/security/PublicKey;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned key reference as a managed IPublicKey and takes ownership of
				// it. Null is passed through as null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so the runtime can build this concrete type
	/// whenever it must wrap a Java PACEGMMappingResult, because the abstract class cannot be
	/// instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("org/jmrtd/protocol/PACEGMMappingResult", DoNotGenerateAcw=true)]
	internal class PACEGMMappingResultInvoker : PACEGMMappingResult {
		/// <summary>
		/// Has its own table keyed to the invoker type, so dispatch decisions treat it as the
		/// binding type itself and not as a user subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEGMMappingResult", typeof (PACEGMMappingResultInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only forwards the handle and ownership to the abstract base's wrapping constructor.
		/// </summary>
		public PACEGMMappingResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}
	}
}
