/*
 * Wraps the Java class org/ejbca/cvc/AccessRightsRawValue, which gives its encoded bytes and name
 * through the same interface as the other access-right types. It has no public constructor, so
 * managed code gets instances only by wrapping Java objects. GetEncoded and Name are virtual, and
 * both have a connector handler, so a Java call on a managed subclass reaches its override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Ejbca.Cvc {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightsRawValue']"
	[global::Android.Runtime.Register ("org/ejbca/cvc/AccessRightsRawValue", DoNotGenerateAcw=true)]
	public class AccessRightsRawValue : global::Java.Lang.Object, global::Org.Ejbca.Cvc.IAccessRights {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor; it wraps an existing Java object and takes ownership as
		/// transfer says.
		/// </summary>
		protected AccessRightsRawValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getEncoded;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and kept in cb_getEncoded, so later Java
		/// calls reuse it.
		/// </summary>
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoded);
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking over the JNI reference, then gives its
			// encoding back to Java as a new Java array.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightsRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetEncoded ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightsRawValue']/method[@name='getEncoded' and count(parameter)=0]"
		[Register ("getEncoded", "()[B", "GetGetEncodedHandler")]
		public virtual unsafe byte[] GetEncoded ()
		{
			// The returned Java array is copied into a new managed byte[], and its local reference
			// is released.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEncoded.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Org.Ejbca.Cvc.AccessRightsRawValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ejbca.cvc']/class[@name='AccessRightsRawValue']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
		public virtual unsafe string Name ()
		{
			// The Java string from name() is converted into a managed string and its local
			// reference is freed.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This table ties the JNI class name to this managed type and is used by every call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ejbca/cvc/AccessRightsRawValue", typeof (AccessRightsRawValue));
	}
}
