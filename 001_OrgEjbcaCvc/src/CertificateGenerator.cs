/*
 * Exposes the static Java methods of org/ejbca/cvc/CertificateGenerator to C# by turning managed
 * arguments into JNI argument values and invoking each Java method by its name and signature.
 * Every method follows the same path. Strings and collections become Java local references, and
 * each argument's handle goes into a stack-allocated JniArgumentValue array in signature order.
 * The call goes through the shared static _members, and the returned local reference is wrapped as
 * a managed object. A finally block deletes the local references the method created and keeps the
 * managed arguments reachable until Java has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {

	/// <summary>
	/// Binds this managed type to the Java class name. DoNotGenerateAcw=true stops the Android
	/// build from producing a Java callable wrapper, so calls reach the existing Java class
	/// directly. Being sealed, the type cannot be subclassed from C#.
	/// </summary>
	[global::Android.Runtime.Register ("org/ejbca/cvc/CertificateGenerator", DoNotGenerateAcw=true)]
	public sealed class CertificateGenerator : global::Java.Lang.Object {

		/// <summary>
		/// The new modifier hides the base member, so this returns the jclass handle of
		/// CertificateGenerator rather than a base class's. It reads through _members, whose static
		/// initializer runs before any static member of this type is first used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this to look up members for this type. Returning the
		/// single static _members means every wrapper instance shares one set of resolved lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle for this binding to the base class. It is taken from
		/// _members, like ThresholdType below, so the two always describe the same Java and managed
		/// pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It comes from the same _members, so it cannot
		/// disagree with the class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example when GetObject builds a wrapper
		/// for a returned object of this Java type. transfer tells the base class what to do with
		/// ownership of javaReference. Because this constructor is internal and no public one
		/// exists, callers use only the static methods.
		/// </summary>
		internal CertificateGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name here must match the Register attribute on the class. Every static call
		/// below hands it a "name.signature" key, and it resolves that key against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/CertificateGenerator", typeof (CertificateGenerator));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createAuthenticatedRequest' and count(parameter)=4 and parameter[1][@type='org.ejbca.cvc.CVCertificate'] and parameter[2][@type='java.security.KeyPair'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.ejbca.cvc.CAReferenceField']]"
		[global::Android.Runtime.Register ("createAuthenticatedRequest", "(Lorg/ejbca/cvc/CVCertificate;Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;)Lorg/ejbca/cvc/CVCAuthenticatedRequest;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCAuthenticatedRequest CreateAuthenticatedRequest (global::Org.Ejbca.Cvc.CVCertificate cvcRequest, global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef)
		{
			// NewString creates a Java string local reference that this method owns. It is created
			// before the try, and the finally deletes it so that repeated calls on a thread that
			// does not return to Java do not fill the local reference table.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			// From here on, any exception, including one raised by the Java call, still reaches
			// the finally cleanup.
			try {
				// The four slots live on the stack and disappear when the method returns, so no GC
				// allocation is made. The count must equal the number of parameters in the JNI
				// signature below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing Handle is borrowed, not duplicated, which is
				// why the finally keeps the object alive instead of deleting a reference.
				__args [0] = new JniArgumentValue ((cvcRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cvcRequest).Handle);
				__args [1] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				// Slot 2 is the third type in the signature, java/lang/String. Slot order must
				// follow the signature exactly, because JNI matches arguments by position, not by
				// type.
				__args [2] = new JniArgumentValue (native_algorithmName);
				__args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				// The key is the Java method name, a dot, and the full JNI signature. It must
				// match a Java overload exactly. This key and the next overload's differ only by
				// the extra trailing String parameter.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAuthenticatedRequest.(Lorg/ejbca/cvc/CVCertificate;Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;)Lorg/ejbca/cvc/CVCAuthenticatedRequest;", __args);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it, so the finally does not delete it. A null Java result gives a
				// null managed value.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string was needed only for the call. Deleting it here runs whether the
				// call returned or threw.
				JNIEnv.DeleteLocalRef (native_algorithmName);
				// Only raw handles reached Java. Without KeepAlive, the GC could collect a wrapper
				// after its handle was read and release its Java reference while Java was still
				// using it. The string is not listed because its reference is deleted explicitly
				// instead.
				global::System.GC.KeepAlive (cvcRequest);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (caRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createAuthenticatedRequest' and count(parameter)=5 and parameter[1][@type='org.ejbca.cvc.CVCertificate'] and parameter[2][@type='java.security.KeyPair'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.ejbca.cvc.CAReferenceField'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createAuthenticatedRequest", "(Lorg/ejbca/cvc/CVCertificate;Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCAuthenticatedRequest;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCAuthenticatedRequest CreateAuthenticatedRequest (global::Org.Ejbca.Cvc.CVCertificate cvcRequest, global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, string? signProvider)
		{
			// Two strings are converted here. Each gets its own local reference, and the finally
			// deletes both, in creation order.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_signProvider = JNIEnv.NewString (signProvider);
			try {
				// Five slots, one for each Java parameter, including the trailing signProvider
				// string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((cvcRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cvcRequest).Handle);
				__args [1] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [2] = new JniArgumentValue (native_algorithmName);
				__args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				// Slot 4 carries signProvider, matching the fifth, trailing String in the
				// signature. If this slot were dropped, the key would have to name the
				// four-parameter overload instead.
				__args [4] = new JniArgumentValue (native_signProvider);
				// Same Java name as the previous method. The longer signature selects the overload
				// that takes a provider string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAuthenticatedRequest.(Lorg/ejbca/cvc/CVCertificate;Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCAuthenticatedRequest;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCAuthenticatedRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_signProvider);
				global::System.GC.KeepAlive (cvcRequest);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (caRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createCertificate' and count(parameter)=4 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.CVCertificateBody'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCertificate", "(Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CVCertificateBody;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateCertificate (global::Java.Security.IPrivateKey? signerKey, string? algorithmName, global::Org.Ejbca.Cvc.CVCertificateBody body, string? provider)
		{
			// This overload takes a prepared body and a signing key instead of separate fields.
			// algorithmName and provider both become owned local references.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// signerKey is typed as an interface, so it is cast to Java.Lang.Object to reach
				// its handle. An implementation that does not derive from Java.Lang.Object makes
				// this cast throw InvalidCastException before any Java call.
				__args [0] = new JniArgumentValue (signerKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) signerKey).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				// body's handle is borrowed like the other objects and is kept alive in the
				// finally, not deleted.
				__args [2] = new JniArgumentValue ((body == null) ? IntPtr.Zero : ((global::Java.Lang.Object) body).Handle);
				__args [3] = new JniArgumentValue (native_provider);
				// Slots follow the signature order PrivateKey, String, CVCertificateBody, String,
				// which is also the managed parameter order. Reordering either side without the
				// other would pass values to the wrong Java parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCertificate.(Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CVCertificateBody;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_provider);
				// Only the two object arguments are kept alive. The two strings were released
				// above because this method created their references.
				global::System.GC.KeepAlive (signerKey);
				global::System.GC.KeepAlive (body);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createCertificate' and count(parameter)=10 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.ejbca.cvc.CAReferenceField'] and parameter[5][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[6][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[7][@type='org.ejbca.cvc.AccessRights'] and parameter[8][@type='java.util.Date'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCertificate", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateCertificate (global::Java.Security.IPublicKey? publicKey, global::Java.Security.IPrivateKey? signerKey, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, global::Org.Ejbca.Cvc.IAuthorizationRole authRole, global::Org.Ejbca.Cvc.IAccessRights rights, global::Java.Util.Date validFrom, global::Java.Util.Date validTo, string? provider)
		{
			// Ten parameters describe the certificate field by field: keys, references, role,
			// rights, and the validity dates validFrom and validTo.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				// Ten slots, matching the ten types in the JNI signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [1] = new JniArgumentValue (signerKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) signerKey).Handle);
				__args [2] = new JniArgumentValue (native_algorithmName);
				__args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [4] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// authRole and rights are managed interfaces, but the signature expects the Java
				// types AuthorizationRole and AccessRights. The cast to Java.Lang.Object therefore
				// must succeed for the handle to be read.
				__args [5] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [6] = new JniArgumentValue ((rights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				// java.util.Date arguments are passed by handle. A null date becomes a Java null,
				// and how that is handled is up to the Java method.
				__args [7] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [8] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// The provider string fills the last slot, index 9, because it is the tenth
				// signature type.
				__args [9] = new JniArgumentValue (native_provider);
				// Another ten-parameter overload exists below with enum types in positions six and
				// seven. This exact signature string is what selects the interface-typed Java
				// method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCertificate.(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_provider);
				// All eight object arguments are kept alive, because each one was passed only as a
				// borrowed handle.
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (signerKey);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (rights);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createCertificate' and count(parameter)=11 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.ejbca.cvc.CAReferenceField'] and parameter[5][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[6][@type='org.ejbca.cvc.AuthorizationRole'] and parameter[7][@type='org.ejbca.cvc.AccessRights'] and parameter[8][@type='java.util.Date'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.util.Collection'] and parameter[11][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCertificate", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/util/Collection;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateCertificate (global::Java.Security.IPublicKey? publicKey, global::Java.Security.IPrivateKey? signerKey, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, global::Org.Ejbca.Cvc.IAuthorizationRole authRole, global::Org.Ejbca.Cvc.IAccessRights rights, global::Java.Util.Date validFrom, global::Java.Util.Date validTo, global::System.Collections.Generic.ICollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>? extensions, string? provider)
		{
			// Three local references are created before the try: the algorithm string, the
			// extensions collection, and the provider string. The finally deletes all three.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			// ToLocalJniHandle turns the managed ICollection into a Java collection local
			// reference that this method must delete. extensions may be null, as its nullable type
			// allows.
			var native_extensions = global::Android.Runtime.JavaCollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>.ToLocalJniHandle (extensions);
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				// Eleven slots. The example below shows the two that differ from the ten-parameter
				// overload.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [1] = new JniArgumentValue (signerKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) signerKey).Handle);
				__args [2] = new JniArgumentValue (native_algorithmName);
				__args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [4] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				__args [5] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [6] = new JniArgumentValue ((rights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				__args [7] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [8] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				// Worked example: with eleven slots, index 9 holds the extensions collection and
				// index 10 holds the provider. These match the signature's tenth type,
				// java/util/Collection, and its eleventh, String.
				__args [9] = new JniArgumentValue (native_extensions);
				__args [10] = new JniArgumentValue (native_provider);
				// The extra Collection in the signature separates this method from the
				// ten-parameter overload above, which shares its first nine types.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCertificate.(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRole;Lorg/ejbca/cvc/AccessRights;Ljava/util/Date;Ljava/util/Date;Ljava/util/Collection;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				// The collection reference was created by this method, so it is deleted like the
				// strings.
				JNIEnv.DeleteLocalRef (native_extensions);
				JNIEnv.DeleteLocalRef (native_provider);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (signerKey);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (rights);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
				// The managed collection is kept alive too, since its conversion and the call both
				// depend on it.
				global::System.GC.KeepAlive (extensions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createCertificate' and count(parameter)=10 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='org.ejbca.cvc.CAReferenceField'] and parameter[5][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[6][@type='org.ejbca.cvc.AuthorizationRoleEnum'] and parameter[7][@type='org.ejbca.cvc.AccessRightEnum'] and parameter[8][@type='java.util.Date'] and parameter[9][@type='java.util.Date'] and parameter[10][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createCertificate", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateCertificate (global::Java.Security.IPublicKey? publicKey, global::Java.Security.IPrivateKey? signerKey, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, global::Org.Ejbca.Cvc.AuthorizationRoleEnum authRole, global::Org.Ejbca.Cvc.AccessRightEnum rights, global::Java.Util.Date validFrom, global::Java.Util.Date validTo, string? provider)
		{
			// Enum-typed variant of the ten-parameter overload. The role and rights are passed as
			// Java enum objects rather than as interface implementations.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [1] = new JniArgumentValue (signerKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) signerKey).Handle);
				__args [2] = new JniArgumentValue (native_algorithmName);
				__args [3] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [4] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// AuthorizationRoleEnum and AccessRightEnum are Java-backed classes, so the same
				// null-to-IntPtr.Zero rule applies to them as to any other object argument.
				__args [5] = new JniArgumentValue ((authRole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) authRole).Handle);
				__args [6] = new JniArgumentValue ((rights == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rights).Handle);
				__args [7] = new JniArgumentValue ((validFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validFrom).Handle);
				__args [8] = new JniArgumentValue ((validTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) validTo).Handle);
				__args [9] = new JniArgumentValue (native_provider);
				// Differs from the interface overload's key only in positions six and seven.
				// Copying a key between the two would call the wrong Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCertificate.(Ljava/security/PublicKey;Ljava/security/PrivateKey;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Lorg/ejbca/cvc/AuthorizationRoleEnum;Lorg/ejbca/cvc/AccessRightEnum;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_provider);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (signerKey);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
				global::System.GC.KeepAlive (authRole);
				global::System.GC.KeepAlive (rights);
				global::System.GC.KeepAlive (validFrom);
				global::System.GC.KeepAlive (validTo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createRequest' and count(parameter)=4 and parameter[1][@type='java.security.KeyPair'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.CAReferenceField'] and parameter[4][@type='org.ejbca.cvc.HolderReferenceField']]"
		[global::Android.Runtime.Register ("createRequest", "(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateRequest (global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef)
		{
			// Builds a request, returned as a CVCertificate, from a key pair plus CA and holder
			// references. Only algorithmName needs a created local reference.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				__args [2] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [3] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// Four-parameter signature with a CAReferenceField in third position. A
				// three-parameter overload further down omits it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createRequest' and count(parameter)=5 and parameter[1][@type='java.security.KeyPair'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.CAReferenceField'] and parameter[4][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createRequest", "(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateRequest (global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, string? signProvider)
		{
			// Adds signProvider to the previous overload. Both strings are owned here and deleted
			// in the finally.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_signProvider = JNIEnv.NewString (signProvider);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				__args [2] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [3] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// Slot 4 is the trailing provider string and the fifth signature type.
				__args [4] = new JniArgumentValue (native_signProvider);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_signProvider);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createRequest' and count(parameter)=6 and parameter[1][@type='java.security.KeyPair'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.CAReferenceField'] and parameter[4][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[5][@type='java.util.Collection'] and parameter[6][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createRequest", "(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/util/Collection;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateRequest (global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, global::System.Collections.Generic.ICollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>? extensions, string? signProvider)
		{
			// Like the five-parameter request, plus an extensions collection placed between
			// holderRef and signProvider.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			// The collection's local reference is created between the two strings, and the finally
			// deletes it in the same order.
			var native_extensions = global::Android.Runtime.JavaCollection<global::Org.Ejbca.Cvc.CVCDiscretionaryDataTemplate>.ToLocalJniHandle (extensions);
			IntPtr native_signProvider = JNIEnv.NewString (signProvider);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				__args [2] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [3] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// Worked example: index 4 holds the collection and index 5 holds signProvider,
				// matching the signature's fifth type, java/util/Collection, and its sixth,
				// String.
				__args [4] = new JniArgumentValue (native_extensions);
				__args [5] = new JniArgumentValue (native_signProvider);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/util/Collection;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_extensions);
				JNIEnv.DeleteLocalRef (native_signProvider);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
				// extensions is listed with the other managed objects so that it stays reachable
				// until after the call.
				global::System.GC.KeepAlive (extensions);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createRequest' and count(parameter)=3 and parameter[1][@type='java.security.KeyPair'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField']]"
		[global::Android.Runtime.Register ("createRequest", "(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/HolderReferenceField;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateRequest (global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.HolderReferenceField holderRef)
		{
			// Shortest request overload: key pair, algorithm and holder reference, with no CA
			// reference. It uses three slots.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				__args [2] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// Three-parameter signature. It has the same name as the four-parameter overloads
				// but a different parameter list, so it resolves to a separate Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/HolderReferenceField;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (holderRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createRequest' and count(parameter)=4 and parameter[1][@type='java.security.KeyPair'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createRequest", "(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateRequest (global::Java.Security.KeyPair keyPair, string? algorithmName, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, string? signProvicer)
		{
			// signProvicer is converted like the other provider strings. Its local reference is
			// owned and deleted here.
			IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
			IntPtr native_signProvicer = JNIEnv.NewString (signProvicer);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((keyPair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyPair).Handle);
				__args [1] = new JniArgumentValue (native_algorithmName);
				__args [2] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				// Slot 3 carries the provider string as the fourth signature type. This overload
				// differs from the three-parameter one only by that trailing String.
				__args [3] = new JniArgumentValue (native_signProvicer);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createRequest.(Ljava/security/KeyPair;Ljava/lang/String;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;)Lorg/ejbca/cvc/CVCertificate;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_algorithmName);
				JNIEnv.DeleteLocalRef (native_signProvicer);
				global::System.GC.KeepAlive (keyPair);
				global::System.GC.KeepAlive (holderRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='CertificateGenerator']/method[@name='createTestCertificate' and count(parameter)=6 and parameter[1][@type='java.security.PublicKey'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='org.ejbca.cvc.CAReferenceField'] and parameter[4][@type='org.ejbca.cvc.HolderReferenceField'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='org.ejbca.cvc.AuthorizationRoleEnum']]"
		[global::Android.Runtime.Register ("createTestCertificate", "(Ljava/security/PublicKey;Ljava/security/PrivateKey;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;Lorg/ejbca/cvc/AuthorizationRoleEnum;)Lorg/ejbca/cvc/CVCertificate;", "")]
		public static unsafe global::Org.Ejbca.Cvc.CVCertificate CreateTestCertificate (global::Java.Security.IPublicKey? publicKey, global::Java.Security.IPrivateKey? privateKey, global::Org.Ejbca.Cvc.CAReferenceField caRef, global::Org.Ejbca.Cvc.HolderReferenceField holderRef, string? algorithm, global::Org.Ejbca.Cvc.AuthorizationRoleEnum role)
		{
			// algorithm is the only converted string, and it is the fifth Java parameter, not the
			// third as in the other methods.
			IntPtr native_algorithm = JNIEnv.NewString (algorithm);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new JniArgumentValue (publicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
				__args [1] = new JniArgumentValue (privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) privateKey).Handle);
				__args [2] = new JniArgumentValue ((caRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) caRef).Handle);
				__args [3] = new JniArgumentValue ((holderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holderRef).Handle);
				__args [4] = new JniArgumentValue (native_algorithm);
				// role is a Java-backed enum object, so a null role is passed to Java as null like
				// any other object.
				__args [5] = new JniArgumentValue ((role == null) ? IntPtr.Zero : ((global::Java.Lang.Object) role).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTestCertificate.(Ljava/security/PublicKey;Ljava/security/PrivateKey;Lorg/ejbca/cvc/CAReferenceField;Lorg/ejbca/cvc/HolderReferenceField;Ljava/lang/String;Lorg/ejbca/cvc/AuthorizationRoleEnum;)Lorg/ejbca/cvc/CVCertificate;", __args);
				// The returned certificate's local reference passes to GetObject, which owns it
				// from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.CVCertificate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup covers one string reference and five kept-alive objects, one for each
				// non-string argument.
				JNIEnv.DeleteLocalRef (native_algorithm);
				global::System.GC.KeepAlive (publicKey);
				global::System.GC.KeepAlive (privateKey);
				global::System.GC.KeepAlive (caRef);
				global::System.GC.KeepAlive (holderRef);
				global::System.GC.KeepAlive (role);
			}
		}

	}
}
