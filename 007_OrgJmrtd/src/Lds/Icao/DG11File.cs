/*
 * Exposes a Java DG11File object to C# through JNI. Each property or method packs its arguments as
 * JNI values and calls the Java member through the shared _members table, using a
 * name-and-signature key. It then turns the returned local reference into a managed string, list
 * or byte array. The static n_* methods run the other way: when Java calls one of these virtual
 * members on an object whose managed class overrides it, they find the managed peer, call the
 * override and convert its result back into a Java reference. Each n_* method is reached through a
 * delegate that its Get...Handler method creates on first use and caches in a static cb_* field.
 */
using Android.Runtime;
using Java.Interop;
using System;

#pragma warning disable CA1416, CS0169, CS0649, CS8632

namespace Org.Jmrtd.Lds.Icao {
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG11File", DoNotGenerateAcw=true)]
	public class DG11File : global::Org.Jmrtd.Lds.DataGroup {
		/// <summary>
		/// These constants carry the Java class's static fields of the same registered names. As C#
		/// consts, their values are copied into every compiled caller, so editing one here changes
		/// nothing on the Java side, which keeps its own values. 160 is 0xA0 in hex.
		/// </summary>
		[global::Android.Runtime.Register ("CONTENT_SPECIFIC_CONSTRUCTED_TAG")]
		public const int ContentSpecificConstructedTag = 160;

		[global::Android.Runtime.Register ("COUNT_TAG")]
		public const int CountTag = 2;

		/// <summary>
		/// Most of the remaining tags fall between 24320 and 24575, which gives them 0x5F as the
		/// high byte. For example, 24344 = 0x5F * 256 + 0x18 = 0x5F18.
		/// </summary>
		[global::Android.Runtime.Register ("CUSTODY_INFORMATION_TAG")]
		public const int CustodyInformationTag = 24344;

		/// <summary>
		/// 24363 is 0x5F2B, and 24334 below is 0x5F0E.
		/// </summary>
		[global::Android.Runtime.Register ("FULL_DATE_OF_BIRTH_TAG")]
		public const int FullDateOfBirthTag = 24363;

		[global::Android.Runtime.Register ("FULL_NAME_TAG")]
		public const int FullNameTag = 24334;

		[global::Android.Runtime.Register ("OTHER_NAME_TAG")]
		public const int OtherNameTag = 24335;

		[global::Android.Runtime.Register ("OTHER_VALID_TD_NUMBERS_TAG")]
		public const int OtherValidTdNumbersTag = 24343;

		/// <summary>
		/// 24386 is 0x5F42, the highest of the 0x5Fxx values in this list.
		/// </summary>
		[global::Android.Runtime.Register ("PERMANENT_ADDRESS_TAG")]
		public const int PermanentAddressTag = 24386;

		[global::Android.Runtime.Register ("PERSONAL_NUMBER_TAG")]
		public const int PersonalNumberTag = 24336;

		[global::Android.Runtime.Register ("PERSONAL_SUMMARY_TAG")]
		public const int PersonalSummaryTag = 24341;

		[global::Android.Runtime.Register ("PLACE_OF_BIRTH_TAG")]
		public const int PlaceOfBirthTag = 24337;

		[global::Android.Runtime.Register ("PROFESSION_TAG")]
		public const int ProfessionTag = 24339;

		[global::Android.Runtime.Register ("PROOF_OF_CITIZENSHIP_TAG")]
		public const int ProofOfCitizenshipTag = 24342;

		/// <summary>
		/// 92 is 0x5C, a single-byte value, unlike the 0x5Fxx tags around it.
		/// </summary>
		[global::Android.Runtime.Register ("TAG_LIST_TAG")]
		public const int TagListTag = 92;

		[global::Android.Runtime.Register ("TELEPHONE_TAG")]
		public const int TelephoneTag = 24338;

		[global::Android.Runtime.Register ("TITLE_TAG")]
		public const int TitleTag = 24340;
		/// <summary>
		/// This is the lookup table for the Java class "org/jmrtd/lds/icao/DG11File". Every
		/// property, method and constructor below resolves its Java member through it by name and
		/// signature. Being static, it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG11File", typeof (DG11File));

		/// <summary>
		/// The new modifier hides the base DataGroup's class_ref, so code in this class gets the
		/// handle of the DG11File Java class rather than the parent's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object machinery reads this member to learn which Java class this
		/// wrapper stands for. Returning _members points it at DG11File instead of DataGroup.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the same class handle as class_ref. The override reports it to the base
		/// machinery that decides how calls on this object are made.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This gives the managed type registered with _members, which the base machinery compares
		/// with the object's actual type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object handle without running any Java
		/// constructor. The transfer argument says whether the wrapper takes over the reference or
		/// leaves it with the caller.
		/// </summary>
		protected DG11File (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetCustodyInformationHandler first runs; after that, the same
		/// delegate is reused for every later request.
		/// </summary>
		static Delegate? cb_getCustodyInformation;
#pragma warning disable
		/// <summary>
		/// The Register attribute on the CustodyInformation getter names this method as the way to
		/// reach n_GetCustodyInformation. The cast picks a delegate type matching that method's
		/// signature.
		/// </summary>
		static Delegate GetGetCustodyInformationHandler ()
		{
			if (cb_getCustodyInformation == null)
				cb_getCustodyInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustodyInformation);
			return cb_getCustodyInformation;
		}

		/// <summary>
		/// This runs when Java calls getCustodyInformation on an object whose managed class
		/// overrides CustodyInformation. GetObject finds the managed peer of native__this with
		/// DoNotTransfer, because that reference belongs to the Java caller. NewString then hands
		/// back a new Java string local reference for Java to receive.
		/// </summary>
		static nint n_GetCustodyInformation (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CustodyInformation);
#pragma warning restore

		/// <summary>
		/// The property is virtual so a managed subclass can override it; the Register attribute on
		/// the getter ties such an override to Java's getCustodyInformation.
		/// </summary>
		public virtual unsafe string? CustodyInformation {
			[global::Android.Runtime.Register ("getCustodyInformation", "()Ljava/lang/String;", "GetGetCustodyInformationHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot;
				// ()Ljava/lang/String; means no parameters and a String result. The text must
				// match the Java method exactly, or the lookup fails at run time.
				const string __id = "getCustodyInformation.()Ljava/lang/String;";

				// The null argument pointer means the Java getter takes no arguments. The result
				// is a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetString releases the local reference after building the
				// managed string from it, so the caller holds no JNI reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFullDateOfBirth;
#pragma warning disable
		static Delegate GetGetFullDateOfBirthHandler ()
		{
			if (cb_getFullDateOfBirth == null)
				cb_getFullDateOfBirth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFullDateOfBirth);
			return cb_getFullDateOfBirth;
		}

		/// <summary>
		/// Same pattern as n_GetCustodyInformation: find the peer without owning the reference,
		/// read the override, and return a new Java string.
		/// </summary>
		static nint n_GetFullDateOfBirth (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FullDateOfBirth);
#pragma warning restore

		/// <summary>
		/// The date comes back as a string here, while the last constructor also accepts a Java
		/// Date for the same field.
		/// </summary>
		public virtual unsafe string? FullDateOfBirth {
			[global::Android.Runtime.Register ("getFullDateOfBirth", "()Ljava/lang/String;", "GetGetFullDateOfBirthHandler")]
			get {
				const string __id = "getFullDateOfBirth.()Ljava/lang/String;";

				// The call goes to Java each time the property is read; nothing is cached on the
				// managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNameOfHolder;
#pragma warning disable
		static Delegate GetGetNameOfHolderHandler ()
		{
			if (cb_getNameOfHolder == null)
				cb_getNameOfHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameOfHolder);
			return cb_getNameOfHolder;
		}

		/// <summary>
		/// If the managed override returns null, the Java caller receives whatever NewString makes
		/// of null.
		/// </summary>
		static nint n_GetNameOfHolder (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NameOfHolder);
#pragma warning restore

		/// <summary>
		/// This is a plain string, unlike OtherNames below, which returns a list.
		/// </summary>
		public virtual unsafe string? NameOfHolder {
			[global::Android.Runtime.Register ("getNameOfHolder", "()Ljava/lang/String;", "GetGetNameOfHolderHandler")]
			get {
				const string __id = "getNameOfHolder.()Ljava/lang/String;";

				// The same virtual-call pattern as the other string getters, with a key of
				// "getNameOfHolder" plus its signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOtherNames;
#pragma warning disable
		static Delegate GetGetOtherNamesHandler ()
		{
			if (cb_getOtherNames == null)
				cb_getOtherNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtherNames);
			return cb_getOtherNames;
		}

		/// <summary>
		/// ToLocalJniHandle turns the override's IList&lt;string&gt; into a Java list local
		/// reference, which is returned to the Java caller.
		/// </summary>
		static nint n_GetOtherNames (nint jnienv, nint native__this)
			=> global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OtherNames);
#pragma warning restore

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/method[@name='getOtherNames' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? OtherNames {
			[global::Android.Runtime.Register ("getOtherNames", "()Ljava/util/List;", "GetGetOtherNamesHandler")]
			get {
				// The signature ()Ljava/util/List; names only the raw Java List type, so the
				// element type string comes from the IList<string> this getter declares.
				const string __id = "getOtherNames.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference (TransferLocalRef) and presents the
				// Java list as IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOtherValidTDNumbers;
#pragma warning disable
		static Delegate GetGetOtherValidTDNumbersHandler ()
		{
			if (cb_getOtherValidTDNumbers == null)
				cb_getOtherValidTDNumbers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtherValidTDNumbers);
			return cb_getOtherValidTDNumbers;
		}

		/// <summary>
		/// This mirrors n_GetOtherNames for the OtherValidTDNumbers override.
		/// </summary>
		static nint n_GetOtherValidTDNumbers (nint jnienv, nint native__this)
			=> global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OtherValidTDNumbers);
#pragma warning restore

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/method[@name='getOtherValidTDNumbers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? OtherValidTDNumbers {
			[global::Android.Runtime.Register ("getOtherValidTDNumbers", "()Ljava/util/List;", "GetGetOtherValidTDNumbersHandler")]
			get {
				const string __id = "getOtherValidTDNumbers.()Ljava/util/List;";

				// The result is a Java List; JavaList<string> gives it to the caller as
				// IList<string>, as OtherNames does.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPermanentAddress;
#pragma warning disable
		static Delegate GetGetPermanentAddressHandler ()
		{
			if (cb_getPermanentAddress == null)
				cb_getPermanentAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPermanentAddress);
			return cb_getPermanentAddress;
		}

		/// <summary>
		/// The address is passed back to Java as a list of strings rather than as one string.
		/// </summary>
		static nint n_GetPermanentAddress (nint jnienv, nint native__this)
			=> global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PermanentAddress);
#pragma warning restore

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/method[@name='getPermanentAddress' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string>? PermanentAddress {
			[global::Android.Runtime.Register ("getPermanentAddress", "()Ljava/util/List;", "GetGetPermanentAddressHandler")]
			get {
				const string __id = "getPermanentAddress.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As with the other list getters, the local reference is handed to the JavaList
				// wrapper instead of being deleted here.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPersonalNumber;
#pragma warning disable
		static Delegate GetGetPersonalNumberHandler ()
		{
			if (cb_getPersonalNumber == null)
				cb_getPersonalNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonalNumber);
			return cb_getPersonalNumber;
		}

		/// <summary>
		/// This returns a new Java string made from the managed override's PersonalNumber.
		/// </summary>
		static nint n_GetPersonalNumber (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PersonalNumber);
#pragma warning restore

		public virtual unsafe string? PersonalNumber {
			[global::Android.Runtime.Register ("getPersonalNumber", "()Ljava/lang/String;", "GetGetPersonalNumberHandler")]
			get {
				const string __id = "getPersonalNumber.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string is built from the Java result, and the local reference is released in
				// the same call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPersonalSummary;
#pragma warning disable
		static Delegate GetGetPersonalSummaryHandler ()
		{
			if (cb_getPersonalSummary == null)
				cb_getPersonalSummary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonalSummary);
			return cb_getPersonalSummary;
		}

		/// <summary>
		/// This calls the managed override of PersonalSummary and returns a new Java string.
		/// </summary>
		static nint n_GetPersonalSummary (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PersonalSummary);
#pragma warning restore

		public virtual unsafe string? PersonalSummary {
			[global::Android.Runtime.Register ("getPersonalSummary", "()Ljava/lang/String;", "GetGetPersonalSummaryHandler")]
			get {
				const string __id = "getPersonalSummary.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result goes through the same string conversion as the other single-text
				// getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPlaceOfBirth;
#pragma warning disable
		static Delegate GetGetPlaceOfBirthHandler ()
		{
			if (cb_getPlaceOfBirth == null)
				cb_getPlaceOfBirth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaceOfBirth);
			return cb_getPlaceOfBirth;
		}

		/// <summary>
		/// PlaceOfBirth is list-typed, so this callback uses JavaList&lt;string&gt; rather than
		/// NewString.
		/// </summary>
		static nint n_GetPlaceOfBirth (nint jnienv, nint native__this)
			=> global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PlaceOfBirth);
#pragma warning restore

		/// <summary>
		/// This is a list, like PermanentAddress, while FullDateOfBirth is a single string.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? PlaceOfBirth {
			[global::Android.Runtime.Register ("getPlaceOfBirth", "()Ljava/util/List;", "GetGetPlaceOfBirthHandler")]
			get {
				const string __id = "getPlaceOfBirth.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getProfession;
#pragma warning disable
		static Delegate GetGetProfessionHandler ()
		{
			if (cb_getProfession == null)
				cb_getProfession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfession);
			return cb_getProfession;
		}

		/// <summary>
		/// This follows the same pattern as n_GetTitle and n_GetTelephone: find the peer, read the
		/// override, and return a new Java string.
		/// </summary>
		static nint n_GetProfession (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Profession);
#pragma warning restore

		public virtual unsafe string? Profession {
			[global::Android.Runtime.Register ("getProfession", "()Ljava/lang/String;", "GetGetProfessionHandler")]
			get {
				const string __id = "getProfession.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string result and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTagPresenceList;
#pragma warning disable
		static Delegate GetGetTagPresenceListHandler ()
		{
			if (cb_getTagPresenceList == null)
				cb_getTagPresenceList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTagPresenceList);
			return cb_getTagPresenceList;
		}

		/// <summary>
		/// The managed override must supply Java.Lang.Integer elements, which ToLocalJniHandle
		/// places in a Java list.
		/// </summary>
		static nint n_GetTagPresenceList (nint jnienv, nint native__this)
			=> global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TagPresenceList);
#pragma warning restore

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/method[@name='getTagPresenceList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? TagPresenceList {
			// The elements are Java Integer objects, not C# ints. To compare one with an int
			// constant above, call IntValue() on it first.
			[global::Android.Runtime.Register ("getTagPresenceList", "()Ljava/util/List;", "GetGetTagPresenceListHandler")]
			get {
				const string __id = "getTagPresenceList.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList<Java.Lang.Integer> wraps the returned list and takes over its local
				// reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTelephone;
#pragma warning disable
		static Delegate GetGetTelephoneHandler ()
		{
			if (cb_getTelephone == null)
				cb_getTelephone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelephone);
			return cb_getTelephone;
		}

		/// <summary>
		/// This returns a new Java string made from the Telephone override.
		/// </summary>
		static nint n_GetTelephone (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Telephone);
#pragma warning restore

		public virtual unsafe string? Telephone {
			[global::Android.Runtime.Register ("getTelephone", "()Ljava/lang/String;", "GetGetTelephoneHandler")]
			get {
				const string __id = "getTelephone.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The telephone text arrives as one string, not as a list.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTitle;
#pragma warning disable
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// This returns a new Java string made from the Title override.
		/// </summary>
		static nint n_GetTitle (nint jnienv, nint native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
#pragma warning restore

		public virtual unsafe string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null result comes back through GetString to the string? return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getProofOfCitizenship;
#pragma warning disable
		static Delegate GetGetProofOfCitizenshipHandler ()
		{
			if (cb_getProofOfCitizenship == null)
				cb_getProofOfCitizenship = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProofOfCitizenship);
			return cb_getProofOfCitizenship;
		}

		/// <summary>
		/// NewArray builds a Java byte array from the byte[] returned by the managed override, and
		/// the Java caller receives its local reference.
		/// </summary>
		static nint n_GetProofOfCitizenship (nint jnienv, nint native__this)
			=> JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetProofOfCitizenship ());
#pragma warning restore

		/// <summary>
		/// Each call goes to Java and builds a new managed byte[] from the Java array. Writing into
		/// the returned array does not change the Java-side array, and repeated calls repeat the
		/// transfer.
		/// </summary>
		[global::Android.Runtime.Register ("getProofOfCitizenship", "()[B", "GetGetProofOfCitizenshipHandler")]
		public virtual unsafe byte[]? GetProofOfCitizenship ()
		{
			// In the JNI signature, ()[B means no parameters and a Java byte[] result.
			const string __id = "getProofOfCitizenship.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray needs typeof(byte) to choose the element type, and the cast gives the
			// declared byte[]? type.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_readContent_Ljava_io_InputStream_;
#pragma warning disable
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		/// <summary>
		/// This runs when Java calls readContent on a peer whose managed class overrides
		/// ReadContent. InputStreamInvoker wraps the Java InputStream as a managed Stream without
		/// taking over its reference, and the override reads from that.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (nint jnienv, nint native__this, nint native_inputStream)
		{
			global::Org.Jmrtd.Lds.Icao.DG11File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadContent (inputStream);
		}
#pragma warning restore

		/// <summary>
		/// ReadContent overrides the base DataGroup member. Calling it sends the managed stream
		/// into Java's readContent, so the Java code reads the content from it.
		/// </summary>
		[global::Android.Runtime.Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			// InputStreamAdapter wraps the managed Stream as a Java InputStream and returns a
			// local reference to that wrapper. Reads made by Java pull bytes from inputStream.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// stackalloc reserves a one-slot argument array on the stack for the single
				// parameter, so there is nothing on the heap to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws. KeepAlive keeps inputStream reachable until this point, so it cannot be
				// collected while Java is still reading.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
#pragma warning disable
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// This is the reverse of WriteContent: the Java OutputStream is wrapped as a managed
		/// Stream, and the managed override writes into it.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (nint jnienv, nint native__this, nint native__out)
		{
			global::Org.Jmrtd.Lds.Icao.DG11File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG11File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteContent (@out);
		}
#pragma warning restore

		/// <summary>
		/// WriteContent sends the managed output stream to Java's writeContent, which writes this
		/// group's content into it.
		/// </summary>
		[global::Android.Runtime.Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream @out)
		{
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			// OutputStreamAdapter gives Java an OutputStream local reference; writes made by Java
			// on it go to @out.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The same cleanup as ReadContent: the adapter reference is freed even on failure,
				// and @out stays alive until the Java call has finished.
				Android.Runtime.JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/constructor[@name='DG11File' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG11File (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists for this object, so a second
			// one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// From here on, the stream is passed the same way as in ReadContent, through an
			// adapter local reference.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Passing this.GetType() lets the Java object that gets allocated match the actual
				// managed type, including a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance, so the managed object is already
				// the peer while the Java constructor runs. A callback into an override during
				// construction can therefore reach it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments on the object just allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// inputStream is kept reachable until the Java constructor has returned, because
				// that constructor reads through the adapter.
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/constructor[@name='DG11File' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='byte[]'] and parameter[12][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[13][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", "")]
		public unsafe DG11File (string? nameOfHolder, global::System.Collections.Generic.IList<string>? otherNames, string? personalNumber, string? fullDateOfBirth, global::System.Collections.Generic.IList<string>? placeOfBirth, global::System.Collections.Generic.IList<string>? permanentAddress, string? telephone, string? profession, string? title, string? personalSummary, byte[]? proofOfCitizenship, global::System.Collections.Generic.IList<string>? otherValidTDNumbers, string? custodyInformation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists for this object, so a second
			// one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each argument is turned into a Java local reference before the try block. The order
			// of the __args slots must follow the order of the JNI signature below.
			IntPtr native_nameOfHolder = JNIEnv.NewString (nameOfHolder);
			IntPtr native_otherNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (otherNames);
			IntPtr native_personalNumber = JNIEnv.NewString (personalNumber);
			IntPtr native_fullDateOfBirth = JNIEnv.NewString (fullDateOfBirth);
			IntPtr native_placeOfBirth = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (placeOfBirth);
			IntPtr native_permanentAddress = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permanentAddress);
			IntPtr native_telephone = JNIEnv.NewString (telephone);
			IntPtr native_profession = JNIEnv.NewString (profession);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_personalSummary = JNIEnv.NewString (personalSummary);
			// NewArray makes a Java byte array from proofOfCitizenship for argument slot 10.
			IntPtr native_proofOfCitizenship = JNIEnv.NewArray (proofOfCitizenship);
			IntPtr native_otherValidTDNumbers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (otherValidTDNumbers);
			IntPtr native_custodyInformation = JNIEnv.NewString (custodyInformation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_nameOfHolder);
				__args [1] = new JniArgumentValue (native_otherNames);
				__args [2] = new JniArgumentValue (native_personalNumber);
				__args [3] = new JniArgumentValue (native_fullDateOfBirth);
				__args [4] = new JniArgumentValue (native_placeOfBirth);
				__args [5] = new JniArgumentValue (native_permanentAddress);
				__args [6] = new JniArgumentValue (native_telephone);
				__args [7] = new JniArgumentValue (native_profession);
				__args [8] = new JniArgumentValue (native_title);
				__args [9] = new JniArgumentValue (native_personalSummary);
				__args [10] = new JniArgumentValue (native_proofOfCitizenship);
				__args [11] = new JniArgumentValue (native_otherValidTDNumbers);
				__args [12] = new JniArgumentValue (native_custodyInformation);
				// The signature string here, in StartCreateInstance and in FinishCreateInstance
				// must be identical, and the 13 types must match the __args order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nameOfHolder);
				JNIEnv.DeleteLocalRef (native_otherNames);
				JNIEnv.DeleteLocalRef (native_personalNumber);
				JNIEnv.DeleteLocalRef (native_fullDateOfBirth);
				JNIEnv.DeleteLocalRef (native_placeOfBirth);
				JNIEnv.DeleteLocalRef (native_permanentAddress);
				JNIEnv.DeleteLocalRef (native_telephone);
				JNIEnv.DeleteLocalRef (native_profession);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_personalSummary);
				// The byte array is only touched when one was passed. CopyArray writes the Java
				// array's contents back into proofOfCitizenship before its local reference is
				// deleted.
				if (proofOfCitizenship != null) {
					JNIEnv.CopyArray (native_proofOfCitizenship, proofOfCitizenship);
					JNIEnv.DeleteLocalRef (native_proofOfCitizenship);
				}
				JNIEnv.DeleteLocalRef (native_otherValidTDNumbers);
				JNIEnv.DeleteLocalRef (native_custodyInformation);
				// The list and array arguments stay reachable until the Java constructor has
				// returned. The strings were already fully turned into Java strings.
				global::System.GC.KeepAlive (otherNames);
				global::System.GC.KeepAlive (placeOfBirth);
				global::System.GC.KeepAlive (permanentAddress);
				global::System.GC.KeepAlive (proofOfCitizenship);
				global::System.GC.KeepAlive (otherValidTDNumbers);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG11File']/constructor[@name='DG11File' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[6][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='byte[]'] and parameter[12][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[13][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", "")]
		public unsafe DG11File (string? nameOfHolder, global::System.Collections.Generic.IList<string>? otherNames, string? personalNumber, global::Java.Util.Date? fullDateOfBirth, global::System.Collections.Generic.IList<string>? placeOfBirth, global::System.Collections.Generic.IList<string>? permanentAddress, string? telephone, string? profession, string? title, string? personalSummary, byte[]? proofOfCitizenship, global::System.Collections.Generic.IList<string>? otherValidTDNumbers, string? custodyInformation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The two 13-argument constructors differ only in their fourth parameter, so a call
			// that passes a bare null there is ambiguous and does not compile. Cast that null to
			// string or to Java.Util.Date.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Unlike the other constructor, no local reference is made for fullDateOfBirth; it is
			// sent directly as the Date's own handle in slot 3.
			IntPtr native_nameOfHolder = JNIEnv.NewString (nameOfHolder);
			IntPtr native_otherNames = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (otherNames);
			IntPtr native_personalNumber = JNIEnv.NewString (personalNumber);
			IntPtr native_placeOfBirth = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (placeOfBirth);
			IntPtr native_permanentAddress = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (permanentAddress);
			IntPtr native_telephone = JNIEnv.NewString (telephone);
			IntPtr native_profession = JNIEnv.NewString (profession);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_personalSummary = JNIEnv.NewString (personalSummary);
			IntPtr native_proofOfCitizenship = JNIEnv.NewArray (proofOfCitizenship);
			IntPtr native_otherValidTDNumbers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (otherValidTDNumbers);
			IntPtr native_custodyInformation = JNIEnv.NewString (custodyInformation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_nameOfHolder);
				__args [1] = new JniArgumentValue (native_otherNames);
				__args [2] = new JniArgumentValue (native_personalNumber);
				// A null Date is sent as a zero handle; otherwise the existing Java object's
				// handle is used as is.
				__args [3] = new JniArgumentValue (fullDateOfBirth == null ? IntPtr.Zero : ((global::Java.Lang.Object) fullDateOfBirth).Handle);
				__args [4] = new JniArgumentValue (native_placeOfBirth);
				__args [5] = new JniArgumentValue (native_permanentAddress);
				__args [6] = new JniArgumentValue (native_telephone);
				__args [7] = new JniArgumentValue (native_profession);
				__args [8] = new JniArgumentValue (native_title);
				__args [9] = new JniArgumentValue (native_personalSummary);
				__args [10] = new JniArgumentValue (native_proofOfCitizenship);
				__args [11] = new JniArgumentValue (native_otherValidTDNumbers);
				__args [12] = new JniArgumentValue (native_custodyInformation);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// There is nothing to delete for fullDateOfBirth, because this code made no new
				// reference for it.
				JNIEnv.DeleteLocalRef (native_nameOfHolder);
				JNIEnv.DeleteLocalRef (native_otherNames);
				JNIEnv.DeleteLocalRef (native_personalNumber);
				JNIEnv.DeleteLocalRef (native_placeOfBirth);
				JNIEnv.DeleteLocalRef (native_permanentAddress);
				JNIEnv.DeleteLocalRef (native_telephone);
				JNIEnv.DeleteLocalRef (native_profession);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_personalSummary);
				if (proofOfCitizenship != null) {
					JNIEnv.CopyArray (native_proofOfCitizenship, proofOfCitizenship);
					JNIEnv.DeleteLocalRef (native_proofOfCitizenship);
				}
				JNIEnv.DeleteLocalRef (native_otherValidTDNumbers);
				JNIEnv.DeleteLocalRef (native_custodyInformation);
				global::System.GC.KeepAlive (otherNames);
				// Keeps the Date wrapper reachable so its handle stays valid until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (fullDateOfBirth);
				global::System.GC.KeepAlive (placeOfBirth);
				global::System.GC.KeepAlive (permanentAddress);
				global::System.GC.KeepAlive (proofOfCitizenship);
				global::System.GC.KeepAlive (otherValidTDNumbers);
			}
		}

	}
}
