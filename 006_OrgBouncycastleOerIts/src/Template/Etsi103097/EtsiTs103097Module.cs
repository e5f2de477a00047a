/*
 * Makes the static OERDefinition.Builder fields of the Java class
 * org/bouncycastle/oer/its/template/etsi103097/EtsiTs103097Module readable from .NET, one property
 * per field. Each getter fetches its field over JNI through the shared _members table and wraps
 * the result as a managed Builder peer, so values always reflect the Java side. The remaining
 * members connect the type to Java.Lang.Object and let a new Java instance be created.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi103097 {
	/// <summary>
	/// Helps module to built the ETSI TS 103097 module.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/etsi103097/EtsiTs103097Module", DoNotGenerateAcw=true)]
	public class EtsiTs103097Module : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java field EtsiTs103097Certificate. Its name in the Register attribute and in
		/// the lookup key below must stay identical.
		/// </summary>
		[global::Android.Runtime.Register ("EtsiTs103097Certificate")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097Certificate {
			get {
				// The key is the field name, a dot and the JNI signature of OERDefinition$Builder.
				// The returned local reference is handed to the wrapper with TransferLocalRef, and
				// a null field comes back as null. Each read repeats the JNI lookup, because
				// nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Certificate.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097Data {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name drops the underscore, but the Register name and the lookup key keep the
		/// Java field name EtsiTs103097Data_Encrypted. Renaming the property is harmless, but
		/// changing either string breaks the lookup at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("EtsiTs103097Data_Encrypted")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataEncrypted {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_Encrypted.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data_Encrypted_Unicast")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataEncryptedUnicast {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_Encrypted_Unicast.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data_Signed")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataSigned {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_Signed.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data_SignedAndEncrypted")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataSignedAndEncrypted {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_SignedAndEncrypted.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This follows the same naming split as above, and both strings keep the two underscores
		/// of the Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("EtsiTs103097Data_SignedAndEncrypted_Unicast")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataSignedAndEncryptedUnicast {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_SignedAndEncrypted_Unicast.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data_SignedExternalPayload")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataSignedExternalPayload {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_SignedExternalPayload.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs103097Data_Unsecured")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs103097DataUnsecured {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs103097Data_Unsecured.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this class's JNI handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Lets the runtime wrap an already existing Java object with the given ownership, without
		/// invoking any Java constructor.
		/// </summary>
		protected EtsiTs103097Module (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. Every getter and the
		/// constructor go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi103097/EtsiTs103097Module", typeof (EtsiTs103097Module));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EtsiTs103097Module () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The steps are allocate, attach with ownership of the local reference, then run ()V.
			// The handle has to be set before FinishCreateInstance receives this.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
