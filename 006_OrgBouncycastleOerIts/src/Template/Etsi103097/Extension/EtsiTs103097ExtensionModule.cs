/*
 * Gives .NET read access to the OERDefinition.Builder static fields of the Java class
 * org/bouncycastle/oer/its/template/etsi103097/extension/EtsiTs103097ExtensionModule. Every getter
 * reads its field over JNI through the shared _members table and wraps the reference as a managed
 * peer, and nothing is cached. The other members bind the type to Java.Lang.Object and create a
 * Java instance on demand.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Org.Bouncycastle.Oer.Its.Template.Etsi103097.Extension {
	/// <summary>
	/// Helps module to built the ETSI TS 103097 OER module.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/its/template/etsi103097/extension/EtsiTs103097ExtensionModule", DoNotGenerateAcw=true)]
	public class EtsiTs103097ExtensionModule : global::Java.Lang.Object {

		/// <summary>
		/// The Register name and the lookup key must both carry the exact Java field name for the
		/// read to resolve.
		/// </summary>
		[global::Android.Runtime.Register ("EtsiOriginatingHeaderInfoExtension")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiOriginatingHeaderInfoExtension {
			get {
				// The key joins the field name and the JNI signature of the nested
				// OERDefinition$Builder class. TransferLocalRef passes the local reference to the
				// new wrapper, and a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiOriginatingHeaderInfoExtension.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs102941CrlRequest")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs102941CrlRequest {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs102941CrlRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs102941CtlRequest")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs102941CtlRequest {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs102941CtlRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EtsiTs102941DeltaCtlRequest")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder EtsiTs102941DeltaCtlRequest {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("EtsiTs102941DeltaCtlRequest.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both Extension and ExtId return OERDefinition.Builder objects like the other properties.
		/// </summary>
		[global::Android.Runtime.Register ("Extension")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder Extension {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("Extension.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ExtId")]
		public static global::Org.Bouncycastle.Oer.OERDefinition.Builder ExtId {
			get {
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.Builder> (
		                   _members.StaticFields.GetObjectValue ("ExtId.Lorg/bouncycastle/oer/OERDefinition$Builder;").Handle,
		                   JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's JNI handle.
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
		/// Wraps an existing Java object with the stated ownership, and no Java constructor runs.
		/// </summary>
		protected EtsiTs103097ExtensionModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looks up the class by its slash-separated JNI name and is shared by all members. A wrong
		/// name makes lookups through it fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/its/template/etsi103097/extension/EtsiTs103097ExtensionModule", typeof (EtsiTs103097ExtensionModule));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EtsiTs103097ExtensionModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so a second one is never created.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters here: allocate, attach with ownership of the local reference, then run
			// ()V. That last step needs the handle already set, since it is given this.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
