/*
 * Wraps the Java class org/ejbca/cvc/ByteField, a subtype of AbstractDataField. It lets .NET code
 * read and set its ShowBitLength flag, fetch its data bytes, and reach its getEncoded and
 * valueAsText methods. Each member forwards to the Java method named in its __id through the
 * shared _members binding. Each also has a cached delegate, a handler and an n_ callback, so Java
 * calls on a managed subclass instance reach that subclass's overrides. GetEncoded and ValueAsText
 * override protected members of the base type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


#nullable disable warnings
#nullable enable annotations

namespace Org.Ejbca.Cvc;

// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']"
[global::Android.Runtime.Register ("org/ejbca/cvc/ByteField", DoNotGenerateAcw=true)]
public class ByteField : global::Org.Ejbca.Cvc.AbstractDataField {
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/ByteField", typeof (ByteField));

	/// <summary>
	/// new hides the base type's class_ref, so code in this type gets the ByteField Java class and
	/// not the base class.
	/// </summary>
	internal new static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns ByteField's own binding, so members resolve against this Java class rather than
	/// AbstractDataField's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// These two properties give the Java.Lang.Object base ByteField's Java class and managed type,
	/// letting it tell exact instances from managed subclasses.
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
	/// Wraps an existing Java ByteField. transfer says whether this wrapper takes over the
	/// reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1021:AvoidShadowedTypesRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1009:MakeTypesInternalRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1038:DoNotUseMemberKeywordInTypeNameRule", Justification = "C#classes are used for lightweight Java/Kotlin classes.")]
	protected ByteField (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate? cb_isShowBitLength;
#pragma warning disable 0169
	static Delegate GetIsShowBitLengthHandler ()
	{
		if (cb_isShowBitLength is null)
			cb_isShowBitLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowBitLength);
		return cb_isShowBitLength;
	}

	/// <summary>
	/// Java reading isShowBitLength on a managed subclass instance lands here and returns that
	/// instance's possibly overridden property value.
	/// </summary>
	static bool n_IsShowBitLength (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.ByteField __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.ByteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ShowBitLength;
	}
#pragma warning restore 0169

	static Delegate? cb_setShowBitLength_Z;
#pragma warning disable 0169
	/// <summary>
	/// _JniMarshal_PPZ_V takes the two pointers plus a JNI boolean argument and returns nothing,
	/// matching the (Z)V setter signature.
	/// </summary>
	static Delegate GetSetShowBitLength_ZHandler ()
	{
		if (cb_setShowBitLength_Z is null)
			cb_setShowBitLength_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowBitLength_Z);
		return cb_setShowBitLength_Z;
	}

	/// <summary>
	/// Java calling setShowBitLength on a managed subclass instance lands here. It assigns through
	/// the virtual property, so a setter override runs.
	/// </summary>
	static void n_SetShowBitLength_Z (IntPtr jnienv, IntPtr native__this, bool showBitLength)
	{
		Org.Ejbca.Cvc.ByteField __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.ByteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ShowBitLength = showBitLength;
	}
#pragma warning restore 0169

	public virtual unsafe bool ShowBitLength {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']/method[@name='isShowBitLength' and count(parameter)=0]"
		[Register ("isShowBitLength", "()Z", "GetIsShowBitLengthHandler")]
		get {
			const string __id = "isShowBitLength.()Z";
			// InvokeVirtual dispatches virtually for an exact ByteField and non-virtually for a
			// managed subclass, so base.ShowBitLength inside an override reaches Java and does not
			// recurse.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']/method[@name='setShowBitLength' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShowBitLength", "(Z)V", "GetSetShowBitLength_ZHandler")]
		set {
			const string __id = "setShowBitLength.(Z)V";
			// One stack slot carries value, the setter's implicit argument, as a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate? cb_getData;
#pragma warning disable 0169
	static Delegate GetGetDataHandler ()
	{
		if (cb_getData is null)
			cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
		return cb_getData;
	}

	static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.ByteField __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.ByteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewArray copies the managed bytes into a new Java byte array for the Java caller, so
		// later edits to the managed array are not seen by Java.
		return JNIEnv.NewArray (__this.GetData ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']/method[@name='getData' and count(parameter)=0]"
	[Register ("getData", "()[B", "GetGetDataHandler")]
	public virtual unsafe byte[] GetData ()
	{
		const string __id = "getData.()[B";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed byte[] and frees the local
			// reference. Writing into the result therefore leaves the Java data unchanged. A null
			// Java array gives null, hence the nullable cast. Java bytes are signed and the bits
			// are kept, so Java -1 arrives as 255.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	static Delegate? cb_getEncoded;
#pragma warning disable 0169
	static Delegate GetGetEncodedHandler ()
	{
		if (cb_getEncoded is null)
			cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
		return cb_getEncoded;
	}

	static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.ByteField __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.ByteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The bytes returned by a managed override are copied into a new Java array before Java
		// sees them.
		return JNIEnv.NewArray (__this.GetEncoded ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']/method[@name='getEncoded' and count(parameter)=0]"
	[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
	protected override unsafe byte[] GetEncoded ()
	{
		const string __id = "getEncoded.()[B";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same copy, ownership and null rules as GetData. The only difference is which Java
			// method produces the bytes.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
		}
	}

	static Delegate? cb_valueAsText;
#pragma warning disable 0169
	static Delegate GetValueAsTextHandler ()
	{
		if (cb_valueAsText is null)
			cb_valueAsText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ValueAsText);
		return cb_valueAsText;
	}

	static IntPtr n_ValueAsText (IntPtr jnienv, IntPtr native__this)
	{
		Org.Ejbca.Cvc.ByteField __this = global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.ByteField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A managed override's string becomes a new Java string. A null result becomes a null Java
		// reference.
		return JNIEnv.NewString (__this.ValueAsText ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='ByteField']/method[@name='valueAsText' and count(parameter)=0]"
	[Register ("valueAsText", "()Ljava/lang/String;", "GetValueAsTextHandler")]
	protected override unsafe string? ValueAsText ()
	{
		const string __id = "valueAsText.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java text into a .NET string and releases the local reference.
			// A null Java string yields null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

}
