/*
 * Mirrors the Java class org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TrustLists for
 * .NET: each public static property returns the OERDefinition.Builder held in the Java static
 * field of the same registered name. A getter looks the field up through the class-wide _members
 * table, reads it over JNI and wraps the reference as a managed Builder. _members is the only
 * managed state. It is shared by all the getters, by the overrides that tell Java.Lang.Object
 * which Java class this is, and by the constructor that makes a new Java instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi102941 {
	/// <summary>
	/// Modules for building ETSI TS 102 941 trust lists.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TrustLists", DoNotGenerateAcw=true)]
	public class EtsiTs102941TrustLists : global::Java.Lang.Object {

		/// <summary>
		/// Register ties this property to the Java field AaEntry. The same name opens the lookup
		/// string, and the two must agree for the getter to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("AaEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder AaEntry {
			get {
				// The lookup key is the field name plus the JNI field signature, where the L...;
				// form with $ marks the nested Builder class of OERDefinition. TransferLocalRef
				// lets the new wrapper take over, and later release, the local reference returned
				// by GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("AaEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CrlEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CrlEntry {
			get {
				// If the Java field is null, the handle is zero and GetObject returns null, so the
				// caller gets null rather than an exception.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CrlEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CtlCommand")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CtlCommand {
			get {
				// Each get goes back to JNI and there is no managed cache, so holding the returned
				// Builder in a local variable avoids repeated field reads.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CtlCommand.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CtlDelete")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CtlDelete {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CtlDelete.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CtlEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CtlEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CtlEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CtlFormat")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder CtlFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("CtlFormat.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CtlDelete, DcDelete and the entry properties around them are independent fields, and
		/// reading one has no effect on the others.
		/// </summary>
		[global::Android.Runtime.Register ("DcDelete")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder DcDelete {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("DcDelete.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DcEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder DcEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("DcEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DeltaCtl")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder DeltaCtl {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("DeltaCtl.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EaEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EaEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EaEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FullCtl")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder FullCtl {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("FullCtl.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RootCaEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder RootCaEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("RootCaEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SequenceOfCrlEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfCrlEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("SequenceOfCrlEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SequenceOfCtlCommand")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder SequenceOfCtlCommand {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("SequenceOfCtlCommand.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TlmEntry")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder TlmEntry {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("TlmEntry.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ToBeSignedCrl")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ToBeSignedCrl {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("ToBeSignedCrl.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ToBeSignedRcaCtl")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ToBeSignedRcaCtl {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("ToBeSignedRcaCtl.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ToBeSignedTlmCtl")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ToBeSignedTlmCtl {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("ToBeSignedTlmCtl.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Despite its name, this property yields an OERDefinition.Builder like every other
		/// property here, not a string or URI.
		/// </summary>
		[global::Android.Runtime.Register ("Url")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Url {
			get {
				// A lookup failure, such as a renamed Java field or a changed type signature,
				// surfaces only when this getter runs, as an exception from GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("Url.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref, so code that asks this type for its jclass gets the
		/// handle resolved for EtsiTs102941TrustLists through _members.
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
		/// This is the wrapping constructor for a Java object that already exists. It records the
		/// given reference with the stated ownership and does not call into Java to construct
		/// anything.
		/// </summary>
		protected EtsiTs102941TrustLists (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The table is created once when the type is initialized and read by every member. The JNI
		/// class name must match the Java package path written with slashes, or no lookup through
		/// it can succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi102941/EtsiTs102941TrustLists", typeof (EtsiTs102941TrustLists));

		/// <summary>
		/// Maps to the Java no-argument constructor, JNI signature ()V, with no connector method.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EtsiTs102941TrustLists () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero Handle here means a Java object is
			// already attached and construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object using GetType(), then SetHandle binds
			// it to this wrapper and takes over the local reference. Only after that does
			// FinishCreateInstance run the ()V constructor with this as its target, so reordering
			// the steps would call Finish on a wrapper that has no handle.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
