/*
 * Wraps a Java object of class org/ejbca/cvc/AuthorizationRoleRawValue so .NET code can read its
 * role flags, its byte value and its name over JNI. Each managed property or method finds its Java
 * method by the name-and-signature string in its __id, through the shared _members binding, calls
 * it on the wrapped instance and converts the result to a .NET type. Calls also run the other way.
 * Each member has a cached delegate, a handler that creates it, and a static n_ callback. Together
 * these let Java callers reach a managed subclass's override of that member. Instances come from
 * the runtime wrapping an existing Java reference through the protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


#nullable disable warnings
#nullable enable annotations

namespace Org.Ejbca.Cvc;

// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']"
[global::Android.Runtime.Register ("org/ejbca/cvc/AuthorizationRoleRawValue", DoNotGenerateAcw=true)]
public class AuthorizationRoleRawValue : global::Java.Lang.Object, global::Org.Ejbca.Cvc.IAuthorizationRole {
	/// <summary>
	/// JNI binding for this Java class, shared by every member below. Each call resolves its Java
	/// method through it using the exact __id string, so that string must match the Java method
	/// name and JNI signature character for character.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AuthorizationRoleRawValue", typeof (AuthorizationRoleRawValue));

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same _members binding rather than looked up
	/// separately.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns this class's binding instead of the base one, so runtime code working through the
	/// Java.Lang.Object base resolves members against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this level's Java class and managed type to the
	/// Java.Lang.Object base, which uses them to tell an exact instance of this class from a
	/// managed subclass.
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
	/// Used by the runtime to wrap a Java object that already exists. transfer says whether the new
	/// wrapper takes over the given JNI reference or leaves it with the caller.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1021:AvoidShadowedTypesRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1009:MakeTypesInternalRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1038:DoNotUseMemberKeywordInTypeNameRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	protected AuthorizationRoleRawValue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Delegate for the isAccreditationBodyDV callback. It is created on the first request and
	/// reused afterwards, so each callback gets one delegate per process.
	/// </summary>
	static Delegate? cb_isAccreditationBodyDV;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on IsAccreditationBodyDV, and used when
	/// native methods are registered for a managed subclass. The _JniMarshal_PP_Z shape means two
	/// pointer arguments and a JNI boolean result.
	/// </summary>
	static Delegate GetIsAccreditationBodyDVHandler ()
	{
		if (cb_isAccreditationBodyDV is null)
			cb_isAccreditationBodyDV = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAccreditationBodyDV);
		return cb_isAccreditationBodyDV;
	}

	/// <summary>
	/// Runs when Java calls isAccreditationBodyDV on an object whose peer is a managed subclass.
	/// jnienv is the JNI environment and native__this is the Java receiver.
	/// </summary>
	static bool n_IsAccreditationBodyDV (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer, because the receiver reference belongs to the JNI call frame and must not
		// be released here. The lookup returns the managed peer, so reading the virtual property
		// runs the subclass override if there is one.
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsAccreditationBodyDV;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsAccreditationBodyDV {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isAccreditationBodyDV' and count(parameter)=0]"
		[Register ("isAccreditationBodyDV", "()Z", "GetIsAccreditationBodyDVHandler")]
		get {
			const string __id = "isAccreditationBodyDV.()Z";
			// null means the Java method takes no arguments. If this object's runtime type is
			// exactly the managed type held in _members, the Java call dispatches virtually. If it
			// is a managed subclass, this class's Java method is called non-virtually. Otherwise a
			// subclass override that reads base.IsAccreditationBodyDV would go into Java, back
			// through the override, and recurse.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Each later flag repeats this delegate, handler, callback and property pattern, and differs
	/// only in the Java method name inside Register and __id. A mismatch in those strings shows up
	/// only when that member is first used, not at build time.
	/// </summary>
	static Delegate? cb_isAuthenticationTerminal;
#pragma warning disable 0169
	static Delegate GetIsAuthenticationTerminalHandler ()
	{
		if (cb_isAuthenticationTerminal is null)
			cb_isAuthenticationTerminal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAuthenticationTerminal);
		return cb_isAuthenticationTerminal;
	}

	static bool n_IsAuthenticationTerminal (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsAuthenticationTerminal;
	}
#pragma warning restore 0169

	/// <summary>
	/// Like every flag here, this asks Java each time it is read. Nothing is cached on the managed
	/// side, so the value always reflects the Java object's current state.
	/// </summary>
	public virtual unsafe bool IsAuthenticationTerminal {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isAuthenticationTerminal' and count(parameter)=0]"
		[Register ("isAuthenticationTerminal", "()Z", "GetIsAuthenticationTerminalHandler")]
		get {
			const string __id = "isAuthenticationTerminal.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isCVCA;
#pragma warning disable 0169
	static Delegate GetIsCVCAHandler ()
	{
		if (cb_isCVCA is null)
			cb_isCVCA = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCVCA);
		return cb_isCVCA;
	}

	static bool n_IsCVCA (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsCVCA;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsCVCA {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isCVCA' and count(parameter)=0]"
		[Register ("isCVCA", "()Z", "GetIsCVCAHandler")]
		get {
			const string __id = "isCVCA.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isCertificationServiceProviderDV;
#pragma warning disable 0169
	static Delegate GetIsCertificationServiceProviderDVHandler ()
	{
		if (cb_isCertificationServiceProviderDV is null)
			cb_isCertificationServiceProviderDV = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCertificationServiceProviderDV);
		return cb_isCertificationServiceProviderDV;
	}

	static bool n_IsCertificationServiceProviderDV (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsCertificationServiceProviderDV;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsCertificationServiceProviderDV {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isCertificationServiceProviderDV' and count(parameter)=0]"
		[Register ("isCertificationServiceProviderDV", "()Z", "GetIsCertificationServiceProviderDVHandler")]
		get {
			const string __id = "isCertificationServiceProviderDV.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// IsDV, IsDomesticDV and IsForeignDV are separate Java methods. This wrapper does not compute
	/// any of them from the others; each one is its own Java call.
	/// </summary>
	static Delegate? cb_isDV;
#pragma warning disable 0169
	static Delegate GetIsDVHandler ()
	{
		if (cb_isDV is null)
			cb_isDV = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDV);
		return cb_isDV;
	}

	static bool n_IsDV (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDV;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsDV {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isDV' and count(parameter)=0]"
		[Register ("isDV", "()Z", "GetIsDVHandler")]
		get {
			const string __id = "isDV.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isDomesticDV;
#pragma warning disable 0169
	static Delegate GetIsDomesticDVHandler ()
	{
		if (cb_isDomesticDV is null)
			cb_isDomesticDV = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDomesticDV);
		return cb_isDomesticDV;
	}

	static bool n_IsDomesticDV (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDomesticDV;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsDomesticDV {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isDomesticDV' and count(parameter)=0]"
		[Register ("isDomesticDV", "()Z", "GetIsDomesticDVHandler")]
		get {
			const string __id = "isDomesticDV.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isForeignDV;
#pragma warning disable 0169
	static Delegate GetIsForeignDVHandler ()
	{
		if (cb_isForeignDV is null)
			cb_isForeignDV = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForeignDV);
		return cb_isForeignDV;
	}

	static bool n_IsForeignDV (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsForeignDV;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsForeignDV {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isForeignDV' and count(parameter)=0]"
		[Register ("isForeignDV", "()Z", "GetIsForeignDVHandler")]
		get {
			const string __id = "isForeignDV.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isIS;
#pragma warning disable 0169
	static Delegate GetIsISHandler ()
	{
		if (cb_isIS is null)
			cb_isIS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsIS);
		return cb_isIS;
	}

	static bool n_IsIS (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsIS;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsIS {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isIS' and count(parameter)=0]"
		[Register ("isIS", "()Z", "GetIsISHandler")]
		get {
			const string __id = "isIS.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_isSignatureTerminal;
#pragma warning disable 0169
	static Delegate GetIsSignatureTerminalHandler ()
	{
		if (cb_isSignatureTerminal is null)
			cb_isSignatureTerminal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSignatureTerminal);
		return cb_isSignatureTerminal;
	}

	static bool n_IsSignatureTerminal (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsSignatureTerminal;
	}
#pragma warning restore 0169

	public virtual unsafe bool IsSignatureTerminal {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='isSignatureTerminal' and count(parameter)=0]"
		[Register ("isSignatureTerminal", "()Z", "GetIsSignatureTerminalHandler")]
		get {
			const string __id = "isSignatureTerminal.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_getValue;
#pragma warning disable 0169
	/// <summary>
	/// The _JniMarshal_PP_B shape returns a JNI byte instead of a boolean, matching the ()B
	/// signature of getValue.
	/// </summary>
	static Delegate GetGetValueHandler ()
	{
		if (cb_getValue is null)
			cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetValue);
		return cb_getValue;
	}

	/// <summary>
	/// The callback returns the managed sbyte to Java unchanged, because a JNI byte and sbyte have
	/// the same signed 8-bit layout.
	/// </summary>
	static sbyte n_GetValue (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Value;
	}
#pragma warning restore 0169

	/// <summary>
	/// A JNI byte is signed, so the range is -128 to 127. A Java value with the top bit set, such
	/// as 0x80, arrives as -128. A caller that needs the unsigned bit pattern must cast to byte.
	/// </summary>
	public virtual unsafe sbyte Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()B", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()B";
			// Same virtual-or-non-virtual dispatch rule as the boolean flags, using the sbyte call
			// variant.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate? cb_name;
#pragma warning disable 0169
	static Delegate GetNameHandler ()
	{
		// _JniMarshal_PP_L marks an object result, returned to Java as a reference handle.
		if (cb_name is null)
			cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
		return cb_name;
	}

	static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.AuthorizationRoleRawValue __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AuthorizationRoleRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a new Java string local reference that is passed back to the Java
		// caller. A null managed result becomes a null Java reference.
		return JNIEnv.NewString (__this.Name ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AuthorizationRoleRawValue']/method[@name='name' and count(parameter)=0]"
	[Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
	public virtual unsafe string? Name ()
	{
		const string __id = "name.()Ljava/lang/String;";
		try {
			// The call returns a local reference. GetString with TransferLocalRef copies the
			// characters into a .NET string and releases that reference. A null Java string comes
			// back as null, hence string?.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

}
