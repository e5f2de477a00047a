/*
 * Exposes the Java class org/ejbca/cvc/AbstractArray to managed code as an abstract
 * AbstractSequence. Calls from C# go through _members, which finds Java methods by name and
 * signature and invokes them on the peer Java object. Calls from Java into a managed subclass
 * override arrive at the static n_ callback, which finds the managed peer and returns its result
 * as a JNI handle. AbstractArrayInvoker stands in when a Java object of an unbound concrete
 * subclass has to be handled as this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc
{
	[Register("org/ejbca/cvc/AbstractArray", DoNotGenerateAcw = true)]
	public abstract class AbstractArray : AbstractSequence
	{
		/// <summary>
		/// Peer member table keyed by the Java class name; every Java lookup and invocation in this
		/// class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractArray", typeof(AbstractArray));

		/// <summary>
		/// Callback delegate for getAllowedField, built by GetGetAllowedFieldHandler on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getAllowedField;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference.
		/// </summary>
		protected AbstractArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		protected abstract CVCTagEnum AllowedField {
			// The handler named here supplies the delegate through which a Java call to
			// getAllowedField reaches a managed override.
			[Register("getAllowedField", "()Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldHandler")]
			get;
		}

		static Delegate GetGetAllowedFieldHandler()
		{
			if (cb_getAllowedField == null)
				cb_getAllowedField = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAllowedField));
			return cb_getAllowedField;
		}

		/// <summary>
		/// Java-side entry: resolves the managed peer without taking ownership of the incoming
		/// reference, reads AllowedField and hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetAllowedField(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractArray>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.AllowedField);
		}

		/// <summary>
		/// Sealed and invoked non-virtually, so the Java AbstractArray implementation runs and no
		/// managed subclass can replace it; the empty connector registers no callback.
		/// </summary>
		[Register("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "")]
		protected sealed override unsafe CVCTagEnum[] GetAllowedFields()
		{
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;", this, null);
			// TransferLocalRef lets the conversion release the returned local reference once the
			// Java array is copied into a managed CVCTagEnum array.
			return (CVCTagEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(CVCTagEnum));
		}

		[Register("getOptionalSubfield", "(Lorg/ejbca/cvc/CVCTagEnum;)Lorg/ejbca/cvc/CVCObject;", "")]
		protected unsafe CVCObject GetOptionalSubfield(CVCTagEnum tag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null tag reaches Java as a null reference.
				__args[0] = new JniArgumentValue(tag == null ? IntPtr.Zero : tag.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOptionalSubfield.(Lorg/ejbca/cvc/CVCTagEnum;)Lorg/ejbca/cvc/CVCObject;", this, __args);
				return Java.Lang.Object.GetObject<CVCObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps tag reachable until the JNI call returns, so its Java handle stays valid
				// during the call.
				GC.KeepAlive(tag);
			}
		}

		/// <summary>
		/// Same call pattern as GetOptionalSubfield, differing only in the Java method invoked.
		/// </summary>
		[Register("getSubfield", "(Lorg/ejbca/cvc/CVCTagEnum;)Lorg/ejbca/cvc/CVCObject;", "")]
		protected unsafe CVCObject GetSubfield(CVCTagEnum fieldTag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(fieldTag == null ? IntPtr.Zero : fieldTag.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSubfield.(Lorg/ejbca/cvc/CVCTagEnum;)Lorg/ejbca/cvc/CVCObject;", this, __args);
				return Java.Lang.Object.GetObject<CVCObject>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(fieldTag);
			}
		}
	};

	[Register("org/ejbca/cvc/AbstractArray", DoNotGenerateAcw = true)]
	internal class AbstractArrayInvoker : AbstractArray
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractArray", typeof(AbstractArrayInvoker));

		public AbstractArrayInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected override unsafe CVCTagEnum AllowedField {
			[Register("getAllowedField", "()Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldHandler")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually in Java, so the concrete Java
				// subclass answers getAllowedField.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAllowedField.()Lorg/ejbca/cvc/CVCTagEnum;", this, null);
				return Java.Lang.Object.GetObject<CVCTagEnum>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	};
}
