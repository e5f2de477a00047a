/*
 * Exposes the Java enum org/ejbca/cvc/AuthorizationRoleSignTermEnum to .NET. Static properties
 * fetch its constants, instance properties read a constant's role flags and byte value, and
 * ValueOf and Values look constants up by name or list them. The class is sealed and its
 * constructor is internal, so no managed subclass can exist. That is why every Register attribute
 * names no handler, no callbacks are defined, and each instance call takes the abstract-invoke
 * path straight to the Java object. All Java access goes through the shared _members binding,
 * which is declared after the constant properties.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


#nullable disable warnings
#nullable enable annotations

namespace Org.Ejbca.Cvc;

// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']"
[global::Android.Runtime.Register ("org/ejbca/cvc/AuthorizationRoleSignTermEnum", DoNotGenerateAcw=true)]
public sealed class AuthorizationRoleSignTermEnum : global::Java.Lang.Enum, global::Org.Ejbca.Cvc.IAuthorizationRole {
	// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/field[@name='CVCA']"
	[Register ("CVCA")]
	public static global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum Cvca {
		// Reads the Java static field CVCA again on every access. GetObjectValue yields a local
		// reference, and GetObject with TransferLocalRef takes ownership of it, so the caller
		// releases nothing.
		get {
			// The part after the dot is the field's JNI type. L…; marks an object of the named
			// class, here the enum itself. Only this string, not the C# property name, decides
			// which field is read.
			const string __id = "CVCA.Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
			var __ret = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/field[@name='DV_AB']"
	[Register ("DV_AB")]
	public static global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum DvAb {
		// The Java field is DV_AB. Its Java spelling appears only in Register and __id, while the
		// C# name DvAb is free to differ.
		get {
			const string __id = "DV_AB.Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
			var __ret = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/field[@name='DV_CSP']"
	[Register ("DV_CSP")]
	public static global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum DvCsp {
		// Same read pattern as Cvca: one static field fetch per access, with ownership of the
		// local reference handed to the wrapper lookup.
		get {
			const string __id = "DV_CSP.Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
			var __ret = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/field[@name='SIGNTERM']"
	[Register ("SIGNTERM")]
	public static global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum Signterm {
		get {
			const string __id = "SIGNTERM.Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
			var __ret = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Declared after the constant properties but always ready before they run. A static field
	/// initializer executes during type initialization, which completes before any static property
	/// of the class can run.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationRoleSignTermEnum", typeof (AuthorizationRoleSignTermEnum));

	/// <summary>
	/// JNI handle of the enum's Java class, taken from _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this enum's binding, so base-class code resolves members against the enum's Java
	/// class rather than java/lang/Enum.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and managed
	/// type this wrapper stands for.
	/// </summary>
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
	/// Internal, so only code in this assembly, such as the runtime wrapping a Java reference,
	/// constructs instances. Together with sealed, this rules out managed subclasses.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1021:AvoidShadowedTypesRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1009:MakeTypesInternalRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1038:DoNotUseMemberKeywordInTypeNameRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	internal AuthorizationRoleSignTermEnum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isAccreditationBodyDV' and count(parameter)=0]"
	public unsafe bool IsAccreditationBodyDV {
		// The empty connector means no handler exists. Java never has to call back into managed
		// code for this sealed type.
		[Register ("isAccreditationBodyDV", "()Z", "")]
		get {
			const string __id = "isAccreditationBodyDV.()Z";
			// InvokeAbstractBooleanMethod makes a plain virtual Java call without the exact-type
			// check used by InvokeVirtual. With no managed subclass possible, there is no base
			// call that could loop back.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isAuthenticationTerminal' and count(parameter)=0]"
	public unsafe bool IsAuthenticationTerminal {
		[Register ("isAuthenticationTerminal", "()Z", "")]
		get {
			const string __id = "isAuthenticationTerminal.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isCVCA' and count(parameter)=0]"
	public unsafe bool IsCVCA {
		[Register ("isCVCA", "()Z", "")]
		get {
			const string __id = "isCVCA.()Z";
			// Each flag is decided by the Java constant itself, so two constants can answer
			// differently, and this wrapper adds no logic of its own.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isCertificationServiceProviderDV' and count(parameter)=0]"
	public unsafe bool IsCertificationServiceProviderDV {
		[Register ("isCertificationServiceProviderDV", "()Z", "")]
		get {
			const string __id = "isCertificationServiceProviderDV.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isDV' and count(parameter)=0]"
	public unsafe bool IsDV {
		[Register ("isDV", "()Z", "")]
		get {
			const string __id = "isDV.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isDomesticDV' and count(parameter)=0]"
	public unsafe bool IsDomesticDV {
		[Register ("isDomesticDV", "()Z", "")]
		get {
			const string __id = "isDomesticDV.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isForeignDV' and count(parameter)=0]"
	public unsafe bool IsForeignDV {
		[Register ("isForeignDV", "()Z", "")]
		get {
			const string __id = "isForeignDV.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isIS' and count(parameter)=0]"
	public unsafe bool IsIS {
		[Register ("isIS", "()Z", "")]
		get {
			const string __id = "isIS.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='isSignatureTerminal' and count(parameter)=0]"
	public unsafe bool IsSignatureTerminal {
		[Register ("isSignatureTerminal", "()Z", "")]
		get {
			const string __id = "isSignatureTerminal.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='getValue' and count(parameter)=0]"
	public unsafe sbyte Value {
		// getValue has signature ()B, so the result is a signed JNI byte delivered as sbyte, in
		// the range -128 to 127.
		[Register ("getValue", "()B", "")]
		get {
			const string __id = "getValue.()B";
			var __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;", "")]
	public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
		// Creates a Java string local reference for the argument. The finally block deletes it
		// whether valueOf returns or throws, so a failed lookup does not leak the reference.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			// One argument slot on the stack is enough, because the Java call completes before
			// this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java's valueOf needs the exact constant name, including case. "SIGNTERM" returns
			// that constant. "signterm" or any unknown name makes Java throw
			// IllegalArgumentException, which reaches the caller as a managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleSignTermEnum']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;", "")]
	public static unsafe global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum[] Values ()
	{
		const string __id = "values.()[Lorg/ejbca/cvc/AuthorizationRoleSignTermEnum;";
		try {
			// Java's values() returns a fresh array in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies that array into a new managed array of wrappers and releases the
			// Java array's local reference, so changing the returned array does not affect later
			// calls.
			return (global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Ejbca.Cvc.AuthorizationRoleSignTermEnum));
		} finally {
		}
	}

}
