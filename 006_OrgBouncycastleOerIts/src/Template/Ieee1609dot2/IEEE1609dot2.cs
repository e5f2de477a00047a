/*
 * Exposes a Java class's static definition objects to C# through JNI bindings. Each static
 * property getter reads one Java static field, found by an id made of the field name and its JNI
 * type descriptor, and wraps the returned reference as a managed object. All reads go through the
 * shared `_members` object, which holds this class's JNI binding. The inherited runtime overrides
 * and the constructor use `_members` too. The calls need no particular order, because `_members`
 * is ready before any static member of the class is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer.Its.Template.Ieee1609dot2 {
	/// <summary>
	/// <para>A builder from IEEE1609.2 Specification. Each definition can be exported from here in a Canonical OER form.</para>
	/// </summary>
	/// <java-name>org/bouncycastle/oer/its/template/ieee1609dot2/IEEE1609dot2</java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/ieee1609dot2/IEEE1609dot2", DoNotGenerateAcw=true)]
	public partial class IEEE1609dot2 : global::Java.Lang.Object {

		/// <java-name>
		/// AesCcmCiphertext
		/// </java-name>
		[Register ("AesCcmCiphertext")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? AesCcmCiphertext {
			// Every read of this property goes back through JNI. Nothing is cached on the managed
			// side, so the value is whatever the Java static field holds at the moment of the
			// call.
			get {
				// The field id is the Java field name, a dot, then the field's JNI type
				// descriptor. `L...;` wraps the slash-separated class path, and `$` separates the
				// outer class OERDefinition from its nested Builder class. Both parts must match
				// the Java field exactly, or the lookup fails when this getter runs.
				const string __id = "AesCcmCiphertext.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				// Reads the static field through the shared peer-members object, which already
				// holds the JNI class reference. The result is a raw JNI object reference, not yet
				// a managed wrapper.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands ownership of the local reference to GetObject, which
				// releases it after wrapping, so `__v` must not be deleted or reused afterwards. A
				// null Java field gives a zero handle and therefore a null result, which is why
				// the property type is nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Certificate
		/// </java-name>
		[Register ("Certificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? Certificate {
			get {
				// Same lookup as the getter above, keyed by the Certificate field. The descriptor
				// is identical because every Builder-typed field here has the same JNI type.
				const string __id = "Certificate.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CertificateBase
		/// </java-name>
		[Register ("CertificateBase")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CertificateBase {
			get {
				// Only the text before the dot differs between these Builder getters. Adding a
				// getter for another field means changing that name and the Register attribute
				// together.
				const string __id = "CertificateBase.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CertificateId
		/// </java-name>
		[Register ("CertificateId")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CertificateId {
			get {
				// Resolves the Java static field CertificateId. A misspelt name here is only
				// noticed when this getter first runs, not when the class loads.
				const string __id = "CertificateId.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CertificateType
		/// </java-name>
		[Register ("CertificateType")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CertificateType {
			get {
				// The id must use the exact Java field spelling, including case. CertificateType
				// and CertificateId are different fields, and each has its own id string.
				const string __id = "CertificateType.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ContributedExtensionBlock
		/// </java-name>
		[Register ("ContributedExtensionBlock")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ContributedExtensionBlock {
			get {
				// Reads ContributedExtensionBlock. The nearby getters ContributedExtensionBlocks
				// and ContributedExtensionBlockSwitch differ by only a suffix, so keep their ids
				// distinct when editing.
				const string __id = "ContributedExtensionBlock.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ContributedExtensionBlocks
		/// </java-name>
		[Register ("ContributedExtensionBlocks")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ContributedExtensionBlocks {
			get {
				// Plural field name, with the same Builder descriptor as the singular one above.
				// The ownership transfer below applies unchanged.
				const string __id = "ContributedExtensionBlocks.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ContributedExtensionBlockSwitch
		/// </java-name>
		[Register ("ContributedExtensionBlockSwitch")]
		public static global::Org.Bouncycastle.Oer.ISwitch? ContributedExtensionBlockSwitch {
			// Unlike its neighbours, this field's Java type is the Switch interface rather than a
			// Builder, so the getter returns the managed ISwitch binding.
			get {
				// The descriptor ends in `org/bouncycastle/oer/Switch;`, with no `$`, because
				// Switch is a top-level type. Copying a Builder descriptor here would fail the
				// field lookup.
				const string __id = "ContributedExtensionBlockSwitch.Lorg/bouncycastle/oer/Switch;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject is asked for ISwitch so that the reference is wrapped as the interface
				// binding. Requesting Builder here would not match the object's Java type.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.ISwitch> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CounterSignature
		/// </java-name>
		[Register ("CounterSignature")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? CounterSignature {
			get {
				// Back to the Builder descriptor for CounterSignature. Each call yields a wrapper
				// around whatever Builder object the Java field holds now.
				const string __id = "CounterSignature.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EncryptedData
		/// </java-name>
		[Register ("EncryptedData")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? EncryptedData {
			get {
				// Reads EncryptedData. The returned Builder is the Java object itself, not a copy
				// made here, so changes made through it act on the shared Java static.
				const string __id = "EncryptedData.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EncryptedDataEncryptionKey
		/// </java-name>
		[Register ("EncryptedDataEncryptionKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? EncryptedDataEncryptionKey {
			get {
				// The id for EncryptedDataEncryptionKey. The longer name shares its first part
				// with EncryptedData, but the two are separate Java fields.
				const string __id = "EncryptedDataEncryptionKey.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// EndEntityType
		/// </java-name>
		[Register ("EndEntityType")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? EndEntityType {
			get {
				// Reads EndEntityType with the same name-dot-descriptor id layout used throughout
				// this class.
				const string __id = "EndEntityType.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ExplicitCertificate
		/// </java-name>
		[Register ("ExplicitCertificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ExplicitCertificate {
			get {
				// Resolves ExplicitCertificate. As with every getter here, a null Java value comes
				// back as null rather than throwing.
				const string __id = "ExplicitCertificate.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HashedData
		/// </java-name>
		[Register ("HashedData")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? HashedData {
			get {
				// The HashedData field id. Field ids are resolved through `_members`, so no class
				// lookup is repeated in this getter.
				const string __id = "HashedData.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HeaderInfo
		/// </java-name>
		[Register ("HeaderInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? HeaderInfo {
			get {
				// Reads HeaderInfo. HeaderInfoContributorId below is a separate field with its own
				// id.
				const string __id = "HeaderInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// HeaderInfoContributorId
		/// </java-name>
		[Register ("HeaderInfoContributorId")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? HeaderInfoContributorId {
			get {
				// Reads HeaderInfoContributorId with the Builder descriptor.
				const string __id = "HeaderInfoContributorId.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Ieee1609Dot2Content
		/// </java-name>
		[Register ("Ieee1609Dot2Content")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? Ieee1609Dot2Content {
			get {
				// The Java field name Ieee1609Dot2Content has a capital D, which the id must
				// reproduce exactly.
				const string __id = "Ieee1609Dot2Content.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Ieee1609Dot2Data
		/// </java-name>
		[Register ("Ieee1609Dot2Data")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? Ieee1609Dot2Data {
			get {
				// Same case rule for Ieee1609Dot2Data. A lowercase d would name a field that the
				// lookup cannot find.
				const string __id = "Ieee1609Dot2Data.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ImplicitCertificate
		/// </java-name>
		[Register ("ImplicitCertificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ImplicitCertificate {
			get {
				// Reads ImplicitCertificate. The id layout is the same as for ExplicitCertificate
				// above, with only the field name changed.
				const string __id = "ImplicitCertificate.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IssuerIdentifier
		/// </java-name>
		[Register ("IssuerIdentifier")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? IssuerIdentifier {
			get {
				// The IssuerIdentifier field id.
				const string __id = "IssuerIdentifier.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// LinkageData
		/// </java-name>
		[Register ("LinkageData")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? LinkageData {
			get {
				// Reads LinkageData.
				const string __id = "LinkageData.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MissingCrlIdentifier
		/// </java-name>
		[Register ("MissingCrlIdentifier")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? MissingCrlIdentifier {
			get {
				// Resolves MissingCrlIdentifier.
				const string __id = "MissingCrlIdentifier.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// Opaque
		/// </java-name>
		[Register ("Opaque")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? Opaque {
			get {
				// The Opaque field is still typed as a Builder in the descriptor, like the other
				// definition fields.
				const string __id = "Opaque.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PduFunctionalType
		/// </java-name>
		[Register ("PduFunctionalType")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? PduFunctionalType {
			get {
				// Reads PduFunctionalType.
				const string __id = "PduFunctionalType.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PKRecipientInfo
		/// </java-name>
		[Register ("PKRecipientInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? PKRecipientInfo {
			get {
				// The id keeps the leading capitals of PKRecipientInfo exactly as the Java field
				// spells them.
				const string __id = "PKRecipientInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PreSharedKeyRecipientInfo
		/// </java-name>
		[Register ("PreSharedKeyRecipientInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? PreSharedKeyRecipientInfo {
			get {
				// Reads PreSharedKeyRecipientInfo.
				const string __id = "PreSharedKeyRecipientInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PsidGroupPermissions
		/// </java-name>
		[Register ("PsidGroupPermissions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? PsidGroupPermissions {
			get {
				// Resolves PsidGroupPermissions. SequenceOfPsidGroupPermissions further down is a
				// different field.
				const string __id = "PsidGroupPermissions.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RecipientInfo
		/// </java-name>
		[Register ("RecipientInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? RecipientInfo {
			get {
				// Reads RecipientInfo. The PK, PreSharedKey and Symm variants each have their own
				// getter and id.
				const string __id = "RecipientInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SequenceOfCertificate
		/// </java-name>
		[Register ("SequenceOfCertificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SequenceOfCertificate {
			get {
				// Reads SequenceOfCertificate. The descriptor still names Builder, because the
				// Java field's declared type, not its contents, decides the descriptor.
				const string __id = "SequenceOfCertificate.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SequenceOfPsidGroupPermissions
		/// </java-name>
		[Register ("SequenceOfPsidGroupPermissions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SequenceOfPsidGroupPermissions {
			get {
				// Resolves SequenceOfPsidGroupPermissions.
				const string __id = "SequenceOfPsidGroupPermissions.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SequenceOfRecipientInfo
		/// </java-name>
		[Register ("SequenceOfRecipientInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SequenceOfRecipientInfo {
			get {
				// Reads SequenceOfRecipientInfo.
				const string __id = "SequenceOfRecipientInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SignedData
		/// </java-name>
		[Register ("SignedData")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SignedData {
			get {
				// The SignedData field id. SignedDataPayload below only shares its first part.
				const string __id = "SignedData.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SignedDataPayload
		/// </java-name>
		[Register ("SignedDataPayload")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SignedDataPayload {
			get {
				// Reads SignedDataPayload.
				const string __id = "SignedDataPayload.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SignerIdentifier
		/// </java-name>
		[Register ("SignerIdentifier")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SignerIdentifier {
			get {
				// Resolves SignerIdentifier.
				const string __id = "SignerIdentifier.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SubjectPermissions
		/// </java-name>
		[Register ("SubjectPermissions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SubjectPermissions {
			get {
				// Reads SubjectPermissions.
				const string __id = "SubjectPermissions.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SymmetricCiphertext
		/// </java-name>
		[Register ("SymmetricCiphertext")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SymmetricCiphertext {
			get {
				// The SymmetricCiphertext field id, distinct from the shorter SymmRecipientInfo
				// below.
				const string __id = "SymmetricCiphertext.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SymmRecipientInfo
		/// </java-name>
		[Register ("SymmRecipientInfo")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? SymmRecipientInfo {
			get {
				// Reads SymmRecipientInfo.
				const string __id = "SymmRecipientInfo.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ToBeSignedCertificate
		/// </java-name>
		[Register ("ToBeSignedCertificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ToBeSignedCertificate {
			get {
				// Resolves ToBeSignedCertificate.
				const string __id = "ToBeSignedCertificate.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ToBeSignedData
		/// </java-name>
		[Register ("ToBeSignedData")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? ToBeSignedData {
			get {
				// Reads ToBeSignedData.
				const string __id = "ToBeSignedData.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VerificationKeyIndicator
		/// </java-name>
		[Register ("VerificationKeyIndicator")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder? VerificationKeyIndicator {
			get {
				// Last of the static Builder getters. It follows the same read, wrap and
				// transfer-ownership steps as the first.
				const string __id = "VerificationKeyIndicator.Lorg/bouncycastle/oer/OERDefinition$Builder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the bound Java class. `new` hides the base member of the same
		/// name, so code in this assembly gets this class's reference rather than
		/// Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mapping to upstream Java implementation")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives inherited runtime code the single static `_members` instance, so that its
			// member lookups resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mapping to upstream Java implementation")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
			// managed type this binding represents. The base uses them to tell this exact type
			// apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mapping to upstream Java implementation")]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type that was passed with typeof when `_members` was created
			// below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance. `transfer` says whether the wrapper
		/// takes ownership of `javaReference`.
		/// </summary>
		protected IEEE1609dot2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the slash-separated JNI class name to this managed type. Being static readonly, it
		/// is initialised before any static getter above first runs, and every getter, override and
		/// constructor here shares it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/bouncycastle/oer/its/template/ieee1609dot2/IEEE1609dot2", typeof (IEEE1609dot2));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.bouncycastle.oer.its.template.ieee1609dot2']/class[@name='IEEE1609dot2']/constructor[@name='IEEE1609dot2' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe IEEE1609dot2 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when this managed object is created for an existing Java
			// object. Creating a second Java instance would leave the first one unbound, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// `()V` is the JNI signature of the Java constructor that takes no arguments and
			// returns void.
			const string __id = "()V";
			// Passing GetType() lets a managed subclass be created through its own Java peer class
			// instead of this one. `null` means the constructor gets no arguments.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle takes ownership of the local reference from StartCreateInstance and binds
			// it to this wrapper before construction finishes. Moving it after the Finish call
			// would leave the Java object unbound while it is being constructed.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same `()V` id and no arguments. It must come after
			// the Start call and SetHandle, in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
