/*
 * Exposes the Java class org/ejbca/cvc/AbstractSequence, a CVCObject made of CVCObject subfields,
 * to managed code. Each Java-overridable member pairs a managed virtual or abstract member with a
 * static n_ callback. The managed member calls the Java method through _members. The callback lets
 * Java reach a managed override and converts its result back into a Java list, collection, array
 * or byte[]. List and collection results from Java are wrapped as JavaList and JavaCollection
 * objects. AbstractSequenceInvoker fills in the abstract getAllowedFields for Java objects whose
 * concrete class has no managed binding.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Org.Ejbca.Cvc
{
	[Register("org/ejbca/cvc/AbstractSequence", DoNotGenerateAcw = true)]
	public abstract class AbstractSequence : CVCObject
	{
		/// <summary>
		/// Peer member table for the Java AbstractSequence class, shared by every member below for
		/// lookup and invocation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractSequence", typeof(AbstractSequence));

		/// <summary>
		/// One callback delegate per Java-overridable member; each Get...Handler builds its
		/// delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate cb_getEncodableFields;
		static Delegate cb_getOrderedSubfields;
		static Delegate cb_getSubfields;
		static Delegate cb_encode_Ljava_io_DataOutputStream_;
		static Delegate cb_getAllowedFields;
		static Delegate cb_getDEREncoded;

		/// <summary>
		/// JNI handle of the Java class, read from the peer table.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType give the class and managed type that the invoke helpers
		/// compare with the runtime type to choose between virtual and non-virtual Java calls.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The only constructor wraps an existing Java object, so managed code cannot create a
		/// plain AbstractSequence directly.
		/// </summary>
		protected AbstractSequence(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static Delegate GetGetEncodableFieldsHandler()
		{
			if (cb_getEncodableFields == null)
				cb_getEncodableFields = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEncodableFields));
			return cb_getEncodableFields;
		}

		/// <summary>
		/// Java-side entry: finds the managed peer without taking ownership of its reference and
		/// turns the EncodableFields list into a Java list handle.
		/// </summary>
		static IntPtr n_GetEncodableFields(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<CVCObject>.ToLocalJniHandle(__this.EncodableFields);
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		protected virtual unsafe IList<CVCObject> EncodableFields {
			[Register("getEncodableFields", "()Ljava/util/List;", "GetGetEncodableFieldsHandler")]
			get => JavaList<CVCObject>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getEncodableFields.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetOrderedSubfieldsHandler()
		{
			if (cb_getOrderedSubfields == null)
				cb_getOrderedSubfields = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOrderedSubfields));
			return cb_getOrderedSubfields;
		}

		/// <summary>
		/// Same conversion as n_GetEncodableFields, applied to OrderedSubfields.
		/// </summary>
		static IntPtr n_GetOrderedSubfields(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<CVCObject>.ToLocalJniHandle(__this.OrderedSubfields);
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		protected virtual unsafe IList<CVCObject> OrderedSubfields {
			[Register("getOrderedSubfields", "()Ljava/util/List;", "GetGetOrderedSubfieldsHandler")]
			get => JavaList<CVCObject>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getOrderedSubfields.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetSubfieldsHandler()
		{
			if (cb_getSubfields == null)
				cb_getSubfields = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSubfields));
			return cb_getSubfields;
		}

		/// <summary>
		/// Uses JavaCollection rather than JavaList because the Java method returns a Collection.
		/// </summary>
		static IntPtr n_GetSubfields(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<CVCObject>.ToLocalJniHandle(__this.Subfields);
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		protected virtual unsafe ICollection<CVCObject> Subfields {
			[Register("getSubfields", "()Ljava/util/Collection;", "GetGetSubfieldsHandler")]
			get => JavaCollection<CVCObject>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getSubfields.()Ljava/util/Collection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetEncode_Ljava_io_DataOutputStream_Handler()
		{
			if (cb_encode_Ljava_io_DataOutputStream_ == null)
				cb_encode_Ljava_io_DataOutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Encode_Ljava_io_DataOutputStream_));
			return cb_encode_Ljava_io_DataOutputStream_;
		}

		/// <summary>
		/// Java-side entry for encode: resolves the peer and stream without taking their references
		/// and returns the managed Encode result as the Java int.
		/// </summary>
		static int n_Encode_Ljava_io_DataOutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_pOut)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var pOut = Java.Lang.Object.GetObject<Java.IO.DataOutputStream>(native_pOut, JniHandleOwnership.DoNotTransfer);
			return __this.Encode(pOut);
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("encode", "(Ljava/io/DataOutputStream;)I", "GetEncode_Ljava_io_DataOutputStream_Handler")]
		protected override unsafe int Encode(Java.IO.DataOutputStream pOut)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null pOut is passed to Java as a null reference.
				__args[0] = new JniArgumentValue(pOut == null ? IntPtr.Zero : pOut.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method("encode.(Ljava/io/DataOutputStream;)I", this, __args);
			} finally {
				// Keeps pOut reachable until the JNI call returns.
				GC.KeepAlive(pOut);
			}
		}

		static Delegate GetGetAllowedFieldsHandler()
		{
			if (cb_getAllowedFields == null)
				cb_getAllowedFields = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAllowedFields));
			return cb_getAllowedFields;
		}

		/// <summary>
		/// Copies the managed CVCTagEnum array from GetAllowedFields into a new Java array for the
		/// caller.
		/// </summary>
		static IntPtr n_GetAllowedFields(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<CVCTagEnum>(__this.GetAllowedFields());
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected abstract CVCTagEnum[] GetAllowedFields();

		static Delegate GetGetDEREncodedHandler()
		{
			if (cb_getDEREncoded == null)
				cb_getDEREncoded = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDEREncoded));
			return cb_getDEREncoded;
		}

		/// <summary>
		/// Copies the managed byte array from GetDEREncoded into a new Java byte[].
		/// </summary>
		static IntPtr n_GetDEREncoded(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractSequence>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.GetDEREncoded());
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("getDEREncoded", "()[B", "GetGetDEREncodedHandler")]
		public virtual unsafe byte[] GetDEREncoded()
		{
			return (byte[])JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("getDEREncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}
	}

	[Register("org/ejbca/cvc/AbstractSequence", DoNotGenerateAcw = true)]
	internal class AbstractSequenceInvoker : AbstractSequence
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractSequence", typeof(AbstractSequenceInvoker));

		public AbstractSequenceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register("getAllowedFields", "()[Lorg/ejbca/cvc/CVCTagEnum;", "GetGetAllowedFieldsHandler")]
		protected override unsafe CVCTagEnum[] GetAllowedFields()
		{
			// Virtual Java dispatch lets the concrete Java class answer; the result is copied into
			// a managed CVCTagEnum array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAllowedFields.()[Lorg/ejbca/cvc/CVCTagEnum;", this, null);
			return (CVCTagEnum[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(CVCTagEnum));
		}
	}
}
