/*
 * Exposes the Java PACEAPDUSender's key-reference constants, 0 through 4 for none, MRZ, CAN, PIN
 * and PUK, together with the plumbing that wraps an existing Java instance. Because the constants
 * are C# const values, callers compile their numbers in directly, so Java is never asked for them.
 * No public constructor is declared, so managed code only gets instances that are created in Java
 * and wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Protocol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']"
	[Register ("org/jmrtd/protocol/PACEAPDUSender", DoNotGenerateAcw=true)]
	public class PACEAPDUSender : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelPACECapable {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']/field[@name='CAN_PACE_KEY_REFERENCE']"
		[Register ("CAN_PACE_KEY_REFERENCE")]
		public const sbyte CanPaceKeyReference = (sbyte) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']/field[@name='MRZ_PACE_KEY_REFERENCE']"
		[Register ("MRZ_PACE_KEY_REFERENCE")]
		public const sbyte MrzPaceKeyReference = (sbyte) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']/field[@name='NO_PACE_KEY_REFERENCE']"
		[Register ("NO_PACE_KEY_REFERENCE")]
		public const sbyte NoPaceKeyReference = (sbyte) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']/field[@name='PIN_PACE_KEY_REFERENCE']"
		[Register ("PIN_PACE_KEY_REFERENCE")]
		public const sbyte PinPaceKeyReference = (sbyte) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.protocol']/class[@name='PACEAPDUSender']/field[@name='PUK_PACE_KEY_REFERENCE']"
		[Register ("PUK_PACE_KEY_REFERENCE")]
		public const sbyte PukPaceKeyReference = (sbyte) 4;

		/// <summary>
		/// Binds the Java class name to this type, and class lookups go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/protocol/PACEAPDUSender", typeof (PACEAPDUSender));

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Points JNI method lookups at this class's own table instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives the interop base class the managed type it compares against when choosing how to
		/// dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// The only constructor. It wraps a Java reference that already exists, and the transfer
		/// argument decides whether this wrapper takes ownership of the reference or only borrows
		/// it.
		/// </summary>
		protected PACEAPDUSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
