using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Oer {
	/// <summary>
	/// Binds the Java Element: one built node of an OER definition (Builder.Build), with its base
	/// type and label.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/Element", DoNotGenerateAcw=true)]
	public class Element : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/oer/Element", typeof (Element));

		internal static IntPtr class_ref {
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

		protected Element (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe global::Org.Bouncycastle.Oer.OERDefinition.BaseType BaseType {
			[Register ("getBaseType", "()Lorg/bouncycastle/oer/OERDefinition$BaseType;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBaseType.()Lorg/bouncycastle/oer/OERDefinition$BaseType;", this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Oer.OERDefinition.BaseType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLabel.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
