/*
 * Exposes a Java class from the jmrtd library to .NET as a managed peer that declares the
 * IAPDULevelEACTACapable interface and adds no members of its own beyond binding plumbing. Its
 * static member table finds the Java class by its JNI name, and the three overridden properties
 * hand that table, the class handle and the managed type to the runtime. Instances come only from
 * existing Java references, through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Jmrtd.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='EACTAAPDUSender']"
	[Register ("org/jmrtd/protocol/EACTAAPDUSender", DoNotGenerateAcw=true)]
	public class EACTAAPDUSender : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelEACTACapable {
		/// <summary>
		/// One table per class, shared by all instances, through which every JNI class and method
		/// lookup for this type goes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/EACTAAPDUSender", typeof (EACTAAPDUSender));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object; transfer says whether the new wrapper takes over the
		/// handle or leaves it with the caller.
		/// </summary>
		protected EACTAAPDUSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
