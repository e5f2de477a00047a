/*
 * Exposes the Java class org/ejbca/cvc/AbstractDataField, a CVCObject subtype, to managed code. A
 * managed subclass is built through the CVCTagEnum constructor, which creates its Java
 * counterpart. After that, Encode calls go from C# through _members to Java. Java calls to encode,
 * getEncoded and valueAsText arrive at the static n_ callbacks and are forwarded to the managed
 * overrides. AbstractDataFieldInvoker covers Java objects whose concrete class has no managed
 * binding by calling the abstract Java methods directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc
{
	[Register("org/ejbca/cvc/AbstractDataField", DoNotGenerateAcw = true)]
	public abstract class AbstractDataField : CVCObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractDataField", typeof(AbstractDataField));

		/// <summary>
		/// Callback delegates for the three Java-overridable methods; each is built by its
		/// Get...Handler on first request and reused afterwards.
		/// </summary>
		static Delegate cb_encode_Ljava_io_DataOutputStream_;
		static Delegate cb_getEncoded;
		static Delegate cb_valueAsText;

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
		/// Wraps an existing Java object, for example one returned from a Java call, instead of
		/// creating a new one.
		/// </summary>
		protected AbstractDataField(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object for this managed instance, passing pType to the Java
		/// constructor; a null pType becomes a Java null.
		/// </summary>
		[Register(".ctor", "(Lorg/ejbca/cvc/CVCTagEnum;)V", "")]
		public unsafe AbstractDataField(CVCTagEnum pType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/ejbca/cvc/CVCTagEnum;)V";

			// A handle that is already set means this peer is being attached to an existing Java
			// object, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(pType == null ? IntPtr.Zero : pType.Handle);
				// StartCreateInstance allocates the Java object for the runtime type; SetHandle
				// binds it to this peer before FinishCreateInstance runs the Java constructor, so
				// any callback from that constructor finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			} finally {
				// Keeps pType reachable until Java has finished using its handle.
				GC.KeepAlive(pType);
			}
		}

		static Delegate GetEncode_Ljava_io_DataOutputStream_Handler()
		{
			if (cb_encode_Ljava_io_DataOutputStream_ == null)
				cb_encode_Ljava_io_DataOutputStream_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_Encode_Ljava_io_DataOutputStream_));
			return cb_encode_Ljava_io_DataOutputStream_;
		}

		/// <summary>
		/// Java-side entry for encode: resolves both the peer and the output stream without taking
		/// ownership of their references, then returns the managed Encode result as the Java int.
		/// </summary>
		static int n_Encode_Ljava_io_DataOutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			var __this = Java.Lang.Object.GetObject<AbstractDataField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @out = Java.Lang.Object.GetObject<Java.IO.DataOutputStream>(native__out, JniHandleOwnership.DoNotTransfer);
			return __this.Encode(@out);
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("encode", "(Ljava/io/DataOutputStream;)I", "GetEncode_Ljava_io_DataOutputStream_Handler")]
		protected override unsafe int Encode(Java.IO.DataOutputStream @out)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method("encode.(Ljava/io/DataOutputStream;)I", this, __args);
			} finally {
				GC.KeepAlive(@out);
			}
		}

		static Delegate GetGetEncodedHandler()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEncoded));
			return cb_getEncoded;
		}

		/// <summary>
		/// Copies the managed byte array from GetEncoded into a new Java byte[] and returns its
		/// handle.
		/// </summary>
		static IntPtr n_GetEncoded(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractDataField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray(__this.GetEncoded());
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("getEncoded", "()[B", "GetGetEncodedHandler")]
		protected abstract byte[] GetEncoded();

		static Delegate GetValueAsTextHandler()
		{
			if (cb_valueAsText == null)
				cb_valueAsText = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ValueAsText));
			return cb_valueAsText;
		}

		/// <summary>
		/// Returns a new Java string built from the managed ValueAsText result.
		/// </summary>
		static IntPtr n_ValueAsText(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<AbstractDataField>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.ValueAsText());
		}

		[System.Runtime.Versioning.SupportedOSPlatform("android21.0")]
		[Register("valueAsText", "()Ljava/lang/String;", "GetValueAsTextHandler")]
		protected abstract string ValueAsText();
	}

	[Register("org/ejbca/cvc/AbstractDataField", DoNotGenerateAcw = true)]
	internal class AbstractDataFieldInvoker : AbstractDataField
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("org/ejbca/cvc/AbstractDataField", typeof(AbstractDataFieldInvoker));

		public AbstractDataFieldInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		[Register("getEncoded", "()[B", "GetGetEncodedHandler")]
		protected override unsafe byte[] GetEncoded()
		{
			// Virtual Java dispatch lets the concrete Java class supply the bytes, which are
			// copied into a managed array before the local reference is released.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getEncoded.()[B", this, null);
			return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
		}

		[Register("valueAsText", "()Ljava/lang/String;", "GetValueAsTextHandler")]
		protected override unsafe string ValueAsText()
		{
			// Same pattern for valueAsText, converting the Java string into a managed string.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("valueAsText.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
