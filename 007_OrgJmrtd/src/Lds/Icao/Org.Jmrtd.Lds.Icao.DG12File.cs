/*
 * Exposes a Java data group class to .NET code on Android by forwarding each constructor, getter
 * and stream method through JNI to a Java object that this managed instance refers to by handle.
 * The three public constructors turn their arguments into JNI references, create the Java object,
 * bind its handle to this instance and then release the temporary references. Each getter calls
 * the Java method by name and signature and converts the returned reference into a managed string,
 * list or byte array. Each static n_ method is the reverse path: Java code calls it through a
 * lazily cached delegate, it finds the managed wrapper and calls the managed member, so overrides
 * in C# subclasses run. All calls go through the one static _members table, which resolves the
 * Java class and its methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Icao {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']"
	[global::Android.Runtime.Register ("org/jmrtd/lds/icao/DG12File", DoNotGenerateAcw=true)]
	public class DG12File : Org.Jmrtd.Lds.DataGroup {

		/// <summary>
		/// The constants below mirror the Java class's static tag fields, each tied to its Java
		/// field by the Register attribute; as C# const values they are copied into calling
		/// assemblies when those are compiled, so a changed value reaches callers only after they
		/// are rebuilt.
		/// </summary>
		[Register ("CONTENT_SPECIFIC_CONSTRUCTED_TAG")]
		public const int ContentSpecificConstructedTag = 160;

		[Register ("COUNT_TAG")]
		public const int CountTag = 2;

		[Register ("DATE_AND_TIME_OF_PERSONALIZATION_TAG")]
		public const int DateAndTimeOfPersonalizationTag = 24405;

		[Register ("DATE_OF_ISSUE_TAG")]
		public const int DateOfIssueTag = 24358;

		[Register ("ENDORSEMENTS_AND_OBSERVATIONS_TAG")]
		public const int EndorsementsAndObservationsTag = 24347;

		[Register ("IMAGE_OF_FRONT_TAG")]
		public const int ImageOfFrontTag = 24349;

		[Register ("IMAGE_OF_REAR_TAG")]
		public const int ImageOfRearTag = 24350;

		[Register ("ISSUING_AUTHORITY_TAG")]
		public const int IssuingAuthorityTag = 24345;

		[Register ("NAME_OF_OTHER_PERSON_TAG")]
		public const int NameOfOtherPersonTag = 24346;

		[Register ("PERSONALIZATION_SYSTEM_SERIAL_NUMBER_TAG")]
		public const int PersonalizationSystemSerialNumberTag = 24406;

		[Register ("TAX_OR_EXIT_REQUIREMENTS_TAG")]
		public const int TaxOrExitRequirementsTag = 24348;

		/// <summary>
		/// One lookup table shared by every instance; it is keyed by the JNI class name, and the
		/// methods below find Java members through it by "name.signature" strings, so a mismatch
		/// between such a string and the Java class shows up only when that member is first called,
		/// never at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/icao/DG12File", typeof (DG12File));

		/// <summary>
		/// Raw JNI handle of this Java class; the new modifier hides the base class's property, so
		/// code that asks this type gets this class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists: it adopts the given
		/// handle, with transfer saying whether this wrapper now owns that reference, and creates
		/// no new Java object.
		/// </summary>
		protected DG12File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/constructor[@name='DG12File' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe DG12File (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound (as when the Java side created the object and is
			// activating this wrapper), creating another Java object would orphan one of them, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed stream as a java.io.InputStream local reference so the Java
			// constructor can read from it.
			global::System.IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// stackalloc places the argument block on the stack for this call only; that
				// pointer use is why the constructor is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Start creates the Java object for the runtime type, so a managed subclass gets
				// its own Java peer class; SetHandle must come before Finish so that any virtual
				// call the Java constructor makes back into managed code already finds this
				// instance bound; Finish then runs the Java constructor with the arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// The local reference is deleted whether construction succeeds or throws, since
				// JNI allows only a limited number of local references; KeepAlive keeps the
				// managed stream reachable until this point so it cannot be collected while Java
				// still reads through the adapter.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/constructor[@name='DG12File' and count(parameter)=9]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DG12File (string issuingAuthority, string dateOfIssue, global::System.Collections.Generic.IList<string>? namesOfOtherPersons, string endorsementsAndObservations, string taxOrExitRequirements, byte[]? imageOfFront, byte[]? imageOfRear, string dateAndTimeOfPersonalization, string personalizationSystemSerialNumber) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Every argument is turned into a JNI reference before the call; the nine __args slots
			// must follow the parameter order of the JNI signature exactly, because the Java
			// constructor is matched by that signature string and nothing checks the slot order.
			global::System.IntPtr native_issuingAuthority = JNIEnv.NewString (issuingAuthority);
			global::System.IntPtr native_dateOfIssue = JNIEnv.NewString (dateOfIssue);
			global::System.IntPtr native_namesOfOtherPersons = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (namesOfOtherPersons);
			global::System.IntPtr native_endorsementsAndObservations = JNIEnv.NewString (endorsementsAndObservations);
			global::System.IntPtr native_taxOrExitRequirements = JNIEnv.NewString (taxOrExitRequirements);
			// NewArray builds a separate Java byte[] from the managed bytes, so the Java
			// constructor works on its own array rather than on the caller's memory.
			global::System.IntPtr native_imageOfFront = JNIEnv.NewArray (imageOfFront);
			global::System.IntPtr native_imageOfRear = JNIEnv.NewArray (imageOfRear);
			global::System.IntPtr native_dateAndTimeOfPersonalization = JNIEnv.NewString (dateAndTimeOfPersonalization);
			global::System.IntPtr native_personalizationSystemSerialNumber = JNIEnv.NewString (personalizationSystemSerialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_issuingAuthority);
				__args [1] = new JniArgumentValue (native_dateOfIssue);
				__args [2] = new JniArgumentValue (native_namesOfOtherPersons);
				__args [3] = new JniArgumentValue (native_endorsementsAndObservations);
				__args [4] = new JniArgumentValue (native_taxOrExitRequirements);
				__args [5] = new JniArgumentValue (native_imageOfFront);
				__args [6] = new JniArgumentValue (native_imageOfRear);
				__args [7] = new JniArgumentValue (native_dateAndTimeOfPersonalization);
				__args [8] = new JniArgumentValue (native_personalizationSystemSerialNumber);
				// This signature string is the same one declared in the Register attribute above;
				// the two must change together or the Java constructor will not be found.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_issuingAuthority);
				JNIEnv.DeleteLocalRef (native_dateOfIssue);
				JNIEnv.DeleteLocalRef (native_namesOfOtherPersons);
				JNIEnv.DeleteLocalRef (native_endorsementsAndObservations);
				JNIEnv.DeleteLocalRef (native_taxOrExitRequirements);
				// Images get extra steps: CopyArray writes the Java array's contents back into the
				// caller's byte array, and only then is the local reference released; for an image
				// passed as null both steps are skipped.
				if (imageOfFront != null) {
					JNIEnv.CopyArray (native_imageOfFront, imageOfFront);
					JNIEnv.DeleteLocalRef (native_imageOfFront);
				}

				if (imageOfRear != null) {
					JNIEnv.CopyArray (native_imageOfRear, imageOfRear);
					JNIEnv.DeleteLocalRef (native_imageOfRear);
				}

				JNIEnv.DeleteLocalRef (native_dateAndTimeOfPersonalization);
				JNIEnv.DeleteLocalRef (native_personalizationSystemSerialNumber);
				// KeepAlive is applied to the list and the image arrays, whose managed objects
				// were used to build the JNI data; the strings need none because NewString made
				// independent Java strings.
				global::System.GC.KeepAlive (namesOfOtherPersons);
				global::System.GC.KeepAlive (imageOfFront);
				global::System.GC.KeepAlive (imageOfRear);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/constructor[@name='DG12File' and count(parameter)=9 and parameter[2][@type='java.util.Date']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe DG12File (string issuingAuthority, global::Java.Util.Date? dateOfIssue, global::System.Collections.Generic.IList<string>? namesOfOtherPersons, string endorsementsAndObservations, string taxOrExitRequirements, byte[]? imageOfFront, byte[]? imageOfRear, global::Java.Util.Date? dateAndTimeOfPersonalization, string personalizationSystemSerialNumber) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// In this overload the issue date and the personalization date arrive as
			// java.util.Date objects; they are already Java objects, so their existing handles are
			// passed directly and no local reference is made or deleted for them.
			global::System.IntPtr native_issuingAuthority = JNIEnv.NewString (issuingAuthority);
			global::System.IntPtr native_namesOfOtherPersons = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (namesOfOtherPersons);
			global::System.IntPtr native_endorsementsAndObservations = JNIEnv.NewString (endorsementsAndObservations);
			global::System.IntPtr native_taxOrExitRequirements = JNIEnv.NewString (taxOrExitRequirements);
			global::System.IntPtr native_imageOfFront = JNIEnv.NewArray (imageOfFront);
			global::System.IntPtr native_imageOfRear = JNIEnv.NewArray (imageOfRear);
			global::System.IntPtr native_personalizationSystemSerialNumber = JNIEnv.NewString (personalizationSystemSerialNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_issuingAuthority);
				// A null Date becomes a null JNI reference, IntPtr.Zero, which the Java
				// constructor receives as null.
				__args [1] = new JniArgumentValue ((dateOfIssue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateOfIssue).Handle);
				__args [2] = new JniArgumentValue (native_namesOfOtherPersons);
				__args [3] = new JniArgumentValue (native_endorsementsAndObservations);
				__args [4] = new JniArgumentValue (native_taxOrExitRequirements);
				__args [5] = new JniArgumentValue (native_imageOfFront);
				__args [6] = new JniArgumentValue (native_imageOfRear);
				__args [7] = new JniArgumentValue ((dateAndTimeOfPersonalization == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateAndTimeOfPersonalization).Handle);
				__args [8] = new JniArgumentValue (native_personalizationSystemSerialNumber);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/util/Date;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;[B[BLjava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_issuingAuthority);
				JNIEnv.DeleteLocalRef (native_namesOfOtherPersons);
				JNIEnv.DeleteLocalRef (native_endorsementsAndObservations);
				JNIEnv.DeleteLocalRef (native_taxOrExitRequirements);
				if (imageOfFront != null) {
					JNIEnv.CopyArray (native_imageOfFront, imageOfFront);
					JNIEnv.DeleteLocalRef (native_imageOfFront);
				}

				if (imageOfRear != null) {
					JNIEnv.CopyArray (native_imageOfRear, imageOfRear);
					JNIEnv.DeleteLocalRef (native_imageOfRear);
				}

				JNIEnv.DeleteLocalRef (native_personalizationSystemSerialNumber);
				// Because no reference of their own was made for the two dates, only KeepAlive
				// protects them here: without it their wrappers could be collected, and their
				// handles released, while the Java constructor is still reading them.
				global::System.GC.KeepAlive (dateOfIssue);
				global::System.GC.KeepAlive (namesOfOtherPersons);
				global::System.GC.KeepAlive (imageOfFront);
				global::System.GC.KeepAlive (imageOfRear);
				global::System.GC.KeepAlive (dateAndTimeOfPersonalization);
			}
		}

		/// <summary>
		/// Cached delegate for the handler below; null until the runtime first asks for it, then
		/// reused for every later request.
		/// </summary>
		static Delegate? cb_getDateAndTimeOfPersonalization;
		#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute of the matching getter, and the runtime
		/// finds it by that name when it registers native methods for a managed subclass, so
		/// renaming it breaks the link without any compile error.
		/// </summary>
		static Delegate GetGetDateAndTimeOfPersonalizationHandler ()
		{
			if (cb_getDateAndTimeOfPersonalization == null)
				cb_getDateAndTimeOfPersonalization = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateAndTimeOfPersonalization);
			return cb_getDateAndTimeOfPersonalization;
		}

		/// <summary>
		/// Entry point for Java calls to getDateAndTimeOfPersonalization: it finds the managed
		/// wrapper without taking ownership of the Java reference, reads the property (which may be
		/// a subclass override) and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetDateAndTimeOfPersonalization (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DateAndTimeOfPersonalization);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java getter virtually, so an override in a Java subclass runs; GetString
		/// with TransferLocalRef converts the result, frees the returned local reference and gives
		/// null when Java returned null.
		/// </summary>
		public virtual unsafe string? DateAndTimeOfPersonalization {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getDateAndTimeOfPersonalization' and count(parameter)=0]"
			[Register ("getDateAndTimeOfPersonalization", "()Ljava/lang/String;", "GetGetDateAndTimeOfPersonalizationHandler")]
			get {
				const string __id = "getDateAndTimeOfPersonalization.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDateOfIssue;
		#pragma warning disable 0169
		static Delegate GetGetDateOfIssueHandler ()
		{
			if (cb_getDateOfIssue == null)
				cb_getDateOfIssue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfIssue);
			return cb_getDateOfIssue;
		}

		static IntPtr n_GetDateOfIssue (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DateOfIssue);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter's signature returns a string, so this reads as a string even for objects
		/// built with the Date overload.
		/// </summary>
		public virtual unsafe string? DateOfIssue {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getDateOfIssue' and count(parameter)=0]"
			[Register ("getDateOfIssue", "()Ljava/lang/String;", "GetGetDateOfIssueHandler")]
			get {
				// The key joins the Java method name with its JNI signature; _members looks up the
				// method under this key.
				const string __id = "getDateOfIssue.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEndorsementsAndObservations;
		#pragma warning disable 0169
		static Delegate GetGetEndorsementsAndObservationsHandler ()
		{
			if (cb_getEndorsementsAndObservations == null)
				cb_getEndorsementsAndObservations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndorsementsAndObservations);
			return cb_getEndorsementsAndObservations;
		}

		static IntPtr n_GetEndorsementsAndObservations (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same reverse path as the other string getters: managed value out, new Java string
			// reference back to the caller.
			return JNIEnv.NewString (__this.EndorsementsAndObservations);
		}
#pragma warning restore 0169

		public virtual unsafe string? EndorsementsAndObservations {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getEndorsementsAndObservations' and count(parameter)=0]"
			[Register ("getEndorsementsAndObservations", "()Ljava/lang/String;", "GetGetEndorsementsAndObservationsHandler")]
			get {
				const string __id = "getEndorsementsAndObservations.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIssuingAuthority;
		#pragma warning disable 0169
		static Delegate GetGetIssuingAuthorityHandler ()
		{
			if (cb_getIssuingAuthority == null)
				cb_getIssuingAuthority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIssuingAuthority);
			return cb_getIssuingAuthority;
		}

		static IntPtr n_GetIssuingAuthority (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.IssuingAuthority);
		}
#pragma warning restore 0169

		public virtual unsafe string? IssuingAuthority {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getIssuingAuthority' and count(parameter)=0]"
			[Register ("getIssuingAuthority", "()Ljava/lang/String;", "GetGetIssuingAuthorityHandler")]
			get {
				const string __id = "getIssuingAuthority.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// As in each getter here, the local reference returned by Java is owned and freed
				// by the conversion call, so nothing is left to release afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getNamesOfOtherPersons;
		#pragma warning disable 0169
		static Delegate GetGetNamesOfOtherPersonsHandler ()
		{
			if (cb_getNamesOfOtherPersons == null)
				cb_getNamesOfOtherPersons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNamesOfOtherPersons);
			return cb_getNamesOfOtherPersons;
		}

		/// <summary>
		/// Java callers receive a java.util.List here; the managed list is converted to a local
		/// reference that passes to the calling Java code.
		/// </summary>
		static IntPtr n_GetNamesOfOtherPersons (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.NamesOfOtherPersons);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<string>? NamesOfOtherPersons {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getNamesOfOtherPersons' and count(parameter)=0]"
			[Register ("getNamesOfOtherPersons", "()Ljava/util/List;", "GetGetNamesOfOtherPersonsHandler")]
			get {
				const string __id = "getNamesOfOtherPersons.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as a managed IList and takes over its
				// local reference because of TransferLocalRef.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPersonalizationSystemSerialNumber;
		#pragma warning disable 0169
		static Delegate GetGetPersonalizationSystemSerialNumberHandler ()
		{
			if (cb_getPersonalizationSystemSerialNumber == null)
				cb_getPersonalizationSystemSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPersonalizationSystemSerialNumber);
			return cb_getPersonalizationSystemSerialNumber;
		}

		static IntPtr n_GetPersonalizationSystemSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PersonalizationSystemSerialNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string? PersonalizationSystemSerialNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getPersonalizationSystemSerialNumber' and count(parameter)=0]"
			[Register ("getPersonalizationSystemSerialNumber", "()Ljava/lang/String;", "GetGetPersonalizationSystemSerialNumberHandler")]
			get {
				const string __id = "getPersonalizationSystemSerialNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTagPresenceList;
		#pragma warning disable 0169
		static Delegate GetGetTagPresenceListHandler ()
		{
			if (cb_getTagPresenceList == null)
				cb_getTagPresenceList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTagPresenceList);
			return cb_getTagPresenceList;
		}

		/// <summary>
		/// Returns the managed list to Java as a java.util.List of Integer objects.
		/// </summary>
		static IntPtr n_GetTagPresenceList (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.TagPresenceList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Elements are Java.Lang.Integer rather than int, because the Java list holds boxed
		/// integers; read each one with IntValue().
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? TagPresenceList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getTagPresenceList' and count(parameter)=0]"
			[Register ("getTagPresenceList", "()Ljava/util/List;", "GetGetTagPresenceListHandler")]
			get {
				const string __id = "getTagPresenceList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list type argument must match the Java element type, or each element is
				// wrapped as the wrong managed type.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTaxOrExitRequirements;
		#pragma warning disable 0169
		static Delegate GetGetTaxOrExitRequirementsHandler ()
		{
			if (cb_getTaxOrExitRequirements == null)
				cb_getTaxOrExitRequirements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaxOrExitRequirements);
			return cb_getTaxOrExitRequirements;
		}

		static IntPtr n_GetTaxOrExitRequirements (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TaxOrExitRequirements);
		}
#pragma warning restore 0169

		public virtual unsafe string? TaxOrExitRequirements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getTaxOrExitRequirements' and count(parameter)=0]"
			[Register ("getTaxOrExitRequirements", "()Ljava/lang/String;", "GetGetTaxOrExitRequirementsHandler")]
			get {
				const string __id = "getTaxOrExitRequirements.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the Java value converted to a managed string, or null when Java returned
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getImageOfFront;
		#pragma warning disable 0169
		static Delegate GetGetImageOfFrontHandler ()
		{
			if (cb_getImageOfFront == null)
				cb_getImageOfFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageOfFront);
			return cb_getImageOfFront;
		}

		/// <summary>
		/// Reverse path for getImageOfFront: the managed method's result, possibly from an
		/// override, is copied by NewArray into a fresh Java byte[] for the caller.
		/// </summary>
		static IntPtr n_GetImageOfFront (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetImageOfFront ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getImageOfFront' and count(parameter)=0]"
		[Register ("getImageOfFront", "()[B", "GetGetImageOfFrontHandler")]
		public virtual unsafe byte[]? GetImageOfFront ()
		{
			// Exposed as a method rather than a property, unlike the string getters, but it
			// forwards to Java in the same way.
			const string __id = "getImageOfFront.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a managed byte[] from the returned Java array and frees the local
			// reference; the cast is needed because GetArray returns a general Array.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_getImageOfRear;
		#pragma warning disable 0169
		static Delegate GetGetImageOfRearHandler ()
		{
			if (cb_getImageOfRear == null)
				cb_getImageOfRear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageOfRear);
			return cb_getImageOfRear;
		}

		static IntPtr n_GetImageOfRear (IntPtr jnienv, IntPtr native__this)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same copy into a fresh Java byte[] as the front image handler, for the rear image.
			return JNIEnv.NewArray (__this.GetImageOfRear ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='getImageOfRear' and count(parameter)=0]"
		[Register ("getImageOfRear", "()[B", "GetGetImageOfRearHandler")]
		public virtual unsafe byte[]? GetImageOfRear ()
		{
			const string __id = "getImageOfRear.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java array gives a null result, so callers must check before reading the
			// bytes.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_readContent_Ljava_io_InputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler factory for readContent, found through its name in the Register attribute on
		/// ReadContent below.
		/// </summary>
		static Delegate GetReadContent_Ljava_io_InputStream_Handler ()
		{
			if (cb_readContent_Ljava_io_InputStream_ == null)
				cb_readContent_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadContent_Ljava_io_InputStream_);
			return cb_readContent_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Inbound readContent: the Java stream is wrapped as a managed Stream with DoNotTransfer,
		/// since the Java caller still owns that reference, and the managed ReadContent then runs,
		/// so a subclass override takes part.
		/// </summary>
		static void n_ReadContent_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			__this.ReadContent (inputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='readContent' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readContent", "(Ljava/io/InputStream;)V", "GetReadContent_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadContent (global::System.IO.Stream inputStream)
		{
			// Overrides the base class's content hook by calling the Java readContent with the
			// stream wrapped as a Java InputStream for the length of the call.
			const string __id = "readContent.(Ljava/io/InputStream;)V";
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The wrapper reference is released even if the Java method throws, and KeepAlive
				// holds the managed stream until the Java call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_writeContent_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		static Delegate GetWriteContent_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeContent_Ljava_io_OutputStream_ == null)
				cb_writeContent_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteContent_Ljava_io_OutputStream_);
			return cb_writeContent_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Inbound writeContent mirrors the read path: the Java OutputStream is wrapped without
		/// taking ownership and handed to the managed WriteContent.
		/// </summary>
		static void n_WriteContent_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			Org.Jmrtd.Lds.Icao.DG12File __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Lds.Icao.DG12File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer);
			__this.WriteContent (outputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.icao']/class[@name='DG12File']/method[@name='writeContent' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeContent", "(Ljava/io/OutputStream;)V", "GetWriteContent_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteContent (global::System.IO.Stream outputStream)
		{
			// Forwards to the Java writeContent with the managed stream wrapped as a
			// java.io.OutputStream local reference.
			const string __id = "writeContent.(Ljava/io/OutputStream;)V";
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As on the read side, the local reference is released in finally and the stream
				// is kept reachable until the Java call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				global::System.GC.KeepAlive (outputStream);
			}
		}
	}
}
