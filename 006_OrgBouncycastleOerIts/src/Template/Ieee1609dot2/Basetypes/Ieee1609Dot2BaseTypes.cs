/*
 * Exposes a set of static Java fields, all of type OERDefinition.Builder, to managed code. Each
 * property reads its field through JNI every time it is accessed and wraps the returned reference
 * as a managed Builder. All getters share the static _members peer table. That table binds this
 * class to its Java counterpart by JNI class name and resolves each field by its Java name plus a
 * type descriptor. The remaining members connect the wrapper to the binding runtime: a
 * handle-wrapping constructor, a default constructor, and overrides that report this type's Java
 * class and managed type. Apart from _members, no managed state is kept, so each Builder reflects
 * the Java field at the moment it is read.
 */
using Android.Runtime;
using Java.Interop;
using System;
using OERDefinition = Org.Bouncycastle.Oer.OERDefinition;

namespace Org.Bouncycastle.Oer.Its.Template.Ieee1609dot2.Basetypes
{
    /// <summary>
    /// The Register attribute maps this managed class to the given Java class path.
    /// DoNotGenerateAcw=true tells the Xamarin.Android build not to generate an Android Callable
    /// Wrapper, because the Java class already exists and this type only mirrors it. The path here
    /// must match the JNI class name passed to _members at the end of the class.
    /// </summary>
    [global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/ieee1609dot2/basetypes/Ieee1609Dot2BaseTypes", DoNotGenerateAcw=true)]
    public class Ieee1609Dot2BaseTypes : global::Java.Lang.Object {

		/// <summary>
		/// Every property below follows one pattern. The Register name is the Java static field
		/// name. The getter passes "FieldName.Ltype;" to GetObjectValue, where the text after the
		/// dot is the JNI type descriptor of OERDefinition$Builder, and $ marks the nested Java
		/// class. If the name or the descriptor does not match the Java field, the lookup fails at
		/// run time, not at compile time.
		/// </summary>
		[Register ("BasePublicEncryptionKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder BasePublicEncryptionKey {
			get {
				// GetObjectValue yields a JNI local reference, and TransferLocalRef hands it to
				// GetObject so the wrapper takes ownership and no stray local reference is left
				// behind. The trailing ! only silences the nullable warning; it performs no check
				// on the value returned.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("BasePublicEncryptionKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("BitmapSsp")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder BitmapSsp {
			get {
				// Nothing is cached here. Each read of this property performs a fresh JNI static
				// field read and a wrapper lookup, so code that reads it repeatedly, for example
				// inside a loop, pays that cost every time.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("BitmapSsp.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("BitmapSspRange")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder BitmapSspRange {
			get {
				// BitmapSsp and BitmapSspRange are separate Java fields that share a prefix. Only
				// the string passed to GetObjectValue links this getter to its field. A copied
				// getter whose string was not updated would still compile and would silently
				// return the other field's builder.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("BitmapSspRange.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CircularRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CircularRegion {
			get {
				// The Builder returned refers to the very object held in the Java static field,
				// not a copy. Every caller therefore receives a reference to that same Java object
				// for as long as the field keeps pointing at it.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CircularRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CountryAndRegions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CountryAndRegions {
			get {
				// The first access to any static property triggers the class's static field
				// initializer, so _members exists before this getter runs. No separate
				// initialization call is needed before reading these properties.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CountryAndRegions.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CountryAndSubregions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CountryAndSubregions {
			get {
				// CountryAndRegions, CountryAndSubregions and CountryOnly are three distinct
				// fields. Nothing in this class relates them; any structural link between them
				// lives in the Java definitions.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CountryAndSubregions.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CountryOnly")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CountryOnly {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CountryOnly.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CrlSeries")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CrlSeries {
			get {
				// Names such as Duration and Signature are used here as property names. The
				// global:: qualification on OERDefinition.Builder keeps the return type resolving
				// to the root namespace regardless of member or type names in scope.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("CrlSeries.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Duration")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Duration {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Duration.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EccP256CurvePoint")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EccP256CurvePoint {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EccP256CurvePoint.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EccP384CurvePoint")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EccP384CurvePoint {
			get {
				// EccP256CurvePoint and EccP384CurvePoint differ only in their digits. The digits
				// in the lookup string must match the Java field exactly, because no other check
				// ties this property to the right field.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EccP384CurvePoint.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EcdsaP256Signature")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EcdsaP256Signature {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EcdsaP256Signature.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EcdsaP384Signature")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EcdsaP384Signature {
			get {
				// The returned wrapper is typed as Builder because GetObject is called with that
				// type argument. A Java field of a different class under the same name would not
				// pass the descriptor match inside GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EcdsaP384Signature.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EciesP256EncryptedKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EciesP256EncryptedKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EciesP256EncryptedKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Elevation")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Elevation {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Elevation.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("EncryptionKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EncryptionKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("EncryptionKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("GeographicRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder GeographicRegion {
			get {
				// The getter does not build or combine anything. It hands back whatever Builder
				// the Java side placed in this field, so any composition of region kinds happens
				// entirely in Java.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("GeographicRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("GroupLinkageValue")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder GroupLinkageValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("GroupLinkageValue.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("HashAlgorithm")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder HashAlgorithm {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("HashAlgorithm.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("HashedId10")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder HashedId10 {
			get {
				// The dot in "HashedId10." ends the field name. Without it, the lookup text for
				// HashedId10 would not be distinguishable from a longer name beginning with the
				// same characters.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("HashedId10.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("HashedId3")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder HashedId3 {
			get {
				// "HashedId3." and "HashedId32." name two different fields. Matching stops at the
				// dot, so HashedId3 cannot resolve to HashedId32 and HashedId32 cannot resolve to
				// HashedId3.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("HashedId3.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("HashedId32")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder HashedId32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("HashedId32.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("HashedId8")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder HashedId8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("HashedId8.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Hostname")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Hostname {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Hostname.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("IdentifiedRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder IdentifiedRegion {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("IdentifiedRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("IValue")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder IValue {
			get {
				// The Register name "IValue" and the lookup string keep the Java spelling exactly,
				// including the leading capital I. Renaming the managed property would not change
				// which Java field is read, because the string alone decides that.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("IValue.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("KnownLatitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder KnownLatitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("KnownLatitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("KnownLongitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder KnownLongitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("KnownLongitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("LaId")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder LaId {
			get {
				// Every property in this class is get-only. None of them writes back to the Java
				// static fields, so the binding offers no way to replace a field's Builder from
				// managed code.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("LaId.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Latitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Latitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Latitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("LinkageSeed")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder LinkageSeed {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("LinkageSeed.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("LinkageValue")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder LinkageValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("LinkageValue.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Longitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Longitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Longitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NinetyDegreeInt")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder NinetyDegreeInt {
			get {
				// NinetyDegreeInt and OneEightyDegreeInt are looked up by name only. Any numeric
				// range they carry is defined inside the Java Builder objects and is not visible
				// or enforced here.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("NinetyDegreeInt.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OneEightyDegreeInt")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder OneEightyDegreeInt {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("OneEightyDegreeInt.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Point256")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Point256 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Point256.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Point384")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Point384 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Point384.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PolygonalRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder PolygonalRegion {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PolygonalRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Psid")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Psid {
			get {
				// Like the other getters, this one propagates whatever GetObjectValue or GetObject
				// throws, such as a missing field. There is no local fallback value.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Psid.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PsidSsp")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder PsidSsp {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PsidSsp.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PsidSspRange")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder PsidSspRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PsidSspRange.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PublicEncryptionKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder PublicEncryptionKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PublicEncryptionKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PublicVerificationKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder PublicVerificationKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("PublicVerificationKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("RectangularRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RectangularRegion {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("RectangularRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("RegionAndSubregions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RegionAndSubregions {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("RegionAndSubregions.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfHashedId3")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfHashedId3 {
			get {
				// Each SequenceOf property reads its own Java field. Any relationship between
				// SequenceOfHashedId3 and HashedId3 is defined inside the Java builders, not by
				// this getter.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfHashedId3.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfHashedId8")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfHashedId8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfHashedId8.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfIdentifiedRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfIdentifiedRegion {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfIdentifiedRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfOctetString")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfOctetString {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfOctetString.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfPsid")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfPsid {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfPsid.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfPsidSsp")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfPsidSsp {
			get {
				// SequenceOfPsidSsp and SequenceOfPsidSspRange share a prefix but are separate
				// fields. Their strings differ only by the suffix before the dot.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfPsidSsp.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfPsidSspRange")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfPsidSspRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfPsidSspRange.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfRectangularRegion")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfRectangularRegion {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfRectangularRegion.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfRegionAndSubregions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfRegionAndSubregions {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfRegionAndSubregions.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfUint16")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfUint16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfUint16.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SequenceOfUint8")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfUint8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SequenceOfUint8.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("ServiceSpecificPermissions")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ServiceSpecificPermissions {
			get {
				// The static property is reachable without creating an instance of this class. The
				// constructors below are needed only when a Java instance of the class itself is
				// wanted.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ServiceSpecificPermissions.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Signature")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Signature {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Signature.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SspRange")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SspRange {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SspRange.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SubjectAssurance")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SubjectAssurance {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SubjectAssurance.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SymmAlgorithm")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SymmAlgorithm {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SymmAlgorithm.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("SymmetricEncryptionKey")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SymmetricEncryptionKey {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("SymmetricEncryptionKey.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("ThreeDLocation")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ThreeDLocation {
			get {
				// ThreeDLocation and TwoDLocation read separate fields. Neither getter derives its
				// value from the other.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ThreeDLocation.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Time32")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Time32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Time32.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Time64")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Time64 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("Time64.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("TwoDLocation")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder TwoDLocation {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("TwoDLocation.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The Register name is "UINT16" while the managed property is Uint16. The managed name may
		/// be changed freely, but the Register name and the "UINT16." prefix in the lookup string
		/// must keep the Java spelling.
		/// </summary>
		[Register ("UINT16")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Uint16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UINT16.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UINT3")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Uint3 {
			get {
				// "UINT3." and "UINT32." share the prefix UINT3. The dot after the name keeps
				// Uint3 from resolving to the UINT32 field.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UINT3.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UINT32")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Uint32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UINT32.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UINT64")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Uint64 {
			get {
				// The 64-bit and 8-bit variants follow the same renaming: managed Uint64 and Uint8
				// read the Java fields UINT64 and UINT8.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UINT64.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UINT8")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Uint8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UINT8.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UnknownLatitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder UnknownLatitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UnknownLatitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UnknownLongitude")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder UnknownLongitude {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("UnknownLongitude.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("ValidityPeriod")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ValidityPeriod {
			get {
				// Adding a field binding takes three matching parts: a Register name, a property,
				// and a lookup string of the form
				// "JavaName.Lorg/bouncycastle/oer/OERDefinition$Builder;".
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (_members.StaticFields.GetObjectValue ("ValidityPeriod.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The new modifier hides the base class's class_ref. This one returns the JNI class
		/// reference held by _members for this Java class, and that reference belongs to _members,
		/// not to the caller.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class code resolves instance members through JniPeerMembers. Returning this
			// class's _members makes those lookups target this Java class instead of
			// java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the JNI class of this binding level, taken from the same _members reference
			// that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered with _members. That is this class even when the
			// instance is a managed subclass, which lets base-class code tell this exact type
			// apart from a derived one.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance. The transfer
		/// argument says whether the wrapper takes over javaReference, and the body is empty
		/// because the base constructor stores the handle.
		/// </summary>
		protected Ieee1609Dot2BaseTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor, whose JNI signature is ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Ieee1609Dot2BaseTypes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same signature id must be passed to both StartCreateInstance and
			// FinishCreateInstance, so it is held in one constant.
			const string __id = "()V";

			// A non-zero Handle here means a Java object already backs this instance. Creating
			// another would leave this wrapper tied to a second, unrelated Java object, so the
			// body returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than typeof, so the runtime type of this instance, which
			// may be a managed subclass, is used when the Java object is created.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the new local reference and registers this wrapper
			// before FinishCreateInstance runs. Swapping these two steps would leave the wrapper
			// without a handle during the finishing call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for this instance with the same ()V id and no arguments. It
			// must come after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created once, during static initialization of the type. It holds the JNI class name,
		/// which must match the Register path on the class, and the managed type. Every property
		/// getter, class_ref and both constructors depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/ieee1609dot2/basetypes/Ieee1609Dot2BaseTypes", typeof (Ieee1609Dot2BaseTypes));
    }
}
