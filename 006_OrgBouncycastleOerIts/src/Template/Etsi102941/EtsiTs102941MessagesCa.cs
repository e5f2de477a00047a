/*
 * Exposes the static fields of the Java class
 * org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941MessagesCa to .NET as read-only static
 * properties, each typed as OERDefinition.Builder. Every getter reads its field over JNI through
 * the shared static _members table and wraps the returned reference in a managed Builder peer. The
 * remaining members connect the class to Java.Lang.Object, and the public constructor creates a
 * new Java instance through the same _members table. No managed state is kept besides _members, so
 * property values always come from the Java side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941 {
	/// <summary>
	/// Modules for building ETSI TS 102 941 messages. (Certification Authority Messages)
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941MessagesCa", DoNotGenerateAcw=true)]
	public class EtsiTs102941MessagesCa : global::Java.Lang.Object {

		/// <summary>
		/// The Register name records which Java static field this property stands for, and it has
		/// to stay in step with the field name inside the lookup string below.
		/// </summary>
		[global::Android.Runtime.Register ("AuthorizationRequestMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder AuthorizationRequestMessage {
			get {
				// GetObjectValue takes the field name, a dot, then the JNI type signature, where
				// OERDefinition$Builder is the nested Builder class. It returns a local reference
				// whose handle GetObject wraps, and TransferLocalRef hands ownership of that local
				// reference to the wrapper so it is not leaked. A name or signature that does not
				// match the Java class fails only when the getter runs, not at build time.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("AuthorizationRequestMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AuthorizationRequestMessageWithPop")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder AuthorizationRequestMessageWithPop {
			get {
				// Nothing is cached on the managed side, so each read of this property performs a
				// fresh JNI field read, and callers that read it in a loop pay that cost every
				// time.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("AuthorizationRequestMessageWithPop.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AuthorizationResponseMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder AuthorizationResponseMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("AuthorizationResponseMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AuthorizationValidationRequestMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder AuthorizationValidationRequestMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("AuthorizationValidationRequestMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CaCertificateRekeyingMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CaCertificateRekeyingMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CaCertificateRekeyingMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CaCertificateRequestMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CaCertificateRequestMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CaCertificateRequestMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CertificateRevocationListMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CertificateRevocationListMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CertificateRevocationListMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EnrolmentRequestMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EnrolmentRequestMessage {
			get {
				// If the Java field holds null, the handle is zero and GetObject returns null, so
				// callers should not assume a Builder is always returned.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EnrolmentRequestMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EnrolmentResponseMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EnrolmentResponseMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EnrolmentResponseMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// EtsiTs102941Data and EtsiTs102941DataContent below are separate Java fields, each read
		/// on its own, so reading one does not fetch the other.
		/// </summary>
		[global::Android.Runtime.Register ("EtsiTs102941Data")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs102941Data {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs102941Data.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs102941DataContent")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs102941DataContent {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs102941DataContent.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RcaCertificateTrustListMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RcaCertificateTrustListMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("RcaCertificateTrustListMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RcaDoubleSignedLinkCertificateMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RcaDoubleSignedLinkCertificateMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("RcaDoubleSignedLinkCertificateMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RcaSingleSignedLinkCertificateMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RcaSingleSignedLinkCertificateMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("RcaSingleSignedLinkCertificateMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TlmCertificateTrustListMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder TlmCertificateTrustListMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("TlmCertificateTrustListMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TlmLinkCertificateMessage")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder TlmLinkCertificateMessage {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("TlmLinkCertificateMessage.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the JNI class handle resolved by _members, so code
		/// that asks this type for its jclass gets this class rather than java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members return values taken from _members: the Java class handle here and
		/// the managed type below. The base class uses them to identify this binding's own Java
		/// class and managed type.
		/// </summary>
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
		/// The binding runtime uses this constructor to wrap an existing Java instance. The
		/// transfer argument states whether the wrapper takes over the passed reference, and no
		/// Java constructor runs.
		/// </summary>
		protected EtsiTs102941MessagesCa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is the static lookup table for this Java class, found by its JNI name. Every getter
		/// and the constructor depend on it, so the name string must match the Java class path
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941MessagesCa", typeof (EtsiTs102941MessagesCa));

		/// <summary>
		/// Binds the Java no-argument constructor, signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EtsiTs102941MessagesCa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed a zero handle, so a non-zero Handle means a Java object is
			// already attached and the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps in this order: allocate the Java object for the
			// runtime type, attach its local reference to this wrapper with ownership transferred,
			// then run the ()V constructor. FinishCreateInstance is given this, so the handle must
			// be set before it runs.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
