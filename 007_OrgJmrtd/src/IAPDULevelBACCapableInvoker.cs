/*
 * Lets managed code call a Java object that implements org.jmrtd.APDULevelBACCapable through the
 * IAPDULevelBACCapable interface, and lets Java call a managed implementation of it. The
 * constructor checks the handle's Java type and keeps a global reference to the object's class.
 * Each outgoing call looks up its JNI method ID on that class once and caches it per instance,
 * converting between .NET byte arrays and Java arrays. The static n_ methods run the other way,
 * each reached through a delegate that its Get…Handler method builds once and caches.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='APDULevelBACCapable']"
	[global::Android.Runtime.Register ("org/jmrtd/APDULevelBACCapable", DoNotGenerateAcw=true)]
	internal class IAPDULevelBACCapableInvoker : global::Java.Lang.Object, global::Org.Jmrtd.IAPDULevelBACCapable {
		/// <summary>
		/// Binds the JNI name org/jmrtd/APDULevelBACCapable to this managed type; java_class_ref
		/// and JniPeerMembers both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jmrtd/APDULevelBACCapable", typeof (IAPDULevelBACCapableInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be any class
		/// implementing the interface; method IDs are looked up on it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the interface itself, used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Org.Jmrtd.IAPDULevelBACCapable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelBACCapable> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle is not
		/// an instance of the interface; otherwise returns the handle unchanged so it can feed the
		/// base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.APDULevelBACCapable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before the wrapper takes it over.
		/// </summary>
		public IAPDULevelBACCapableInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_sendGetChallenge;
#pragma warning disable 0169
		static Delegate GetSendGetChallengeHandler ()
		{
			if (cb_sendGetChallenge == null)
				cb_sendGetChallenge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_SendGetChallenge);
			return cb_sendGetChallenge;
		}

		/// <summary>
		/// Resolves the managed object behind the Java this without taking ownership of that
		/// reference, calls SendGetChallenge and returns the bytes copied into a new Java array.
		/// </summary>
		static IntPtr n_SendGetChallenge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IAPDULevelBACCapable __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelBACCapable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.SendGetChallenge ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID, zero until the first call looks it up with signature ()[B: no arguments,
		/// byte array result.
		/// </summary>
		IntPtr id_sendGetChallenge;
		public unsafe byte[]? SendGetChallenge ()
		{
			if (id_sendGetChallenge == IntPtr.Zero)
				id_sendGetChallenge = JNIEnv.GetMethodID (class_ref, "sendGetChallenge", "()[B");
			// TransferLocalRef lets GetArray release the returned local reference after copying
			// its bytes into the managed array.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendGetChallenge), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_;
#pragma warning disable 0169
		static Delegate GetSendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_Handler ()
		{
			if (cb_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ == null)
				cb_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_SendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_);
			return cb_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_;
		}

		/// <summary>
		/// Java-to-managed entry: copies the three Java byte arrays into managed arrays, wraps the
		/// two keys as managed objects, calls SendMutualAuth and returns its result as a new Java
		/// array.
		/// </summary>
		static IntPtr n_SendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Org.Jmrtd.IAPDULevelBACCapable __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IAPDULevelBACCapable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[]? p2 = (byte[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Javax.Crypto.ISecretKey? p3 = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Crypto.ISecretKey? p4 = global::Java.Lang.Object.GetObject<global::Javax.Crypto.ISecretKey> (native_p4, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewArray (__this.SendMutualAuth (p0, p1, p2, p3, p4));
			// Copies each non-null managed array back into its Java array so in-place changes by
			// the managed implementation reach the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_;
		public unsafe byte[]? SendMutualAuth (byte[]? p0, byte[]? p1, byte[]? p2, global::Javax.Crypto.ISecretKey? p3, global::Javax.Crypto.ISecretKey? p4)
		{
			if (id_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ == IntPtr.Zero)
				id_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_ = JNIEnv.GetMethodID (class_ref, "sendMutualAuth", "([B[B[BLjavax/crypto/SecretKey;Ljavax/crypto/SecretKey;)[B");
			// Each managed array is copied into a new Java array because JNI arguments must be
			// Java objects.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// The five arguments go into a stack-allocated JValue array in the order of the Java
			// signature: three byte arrays, then the two SecretKey objects.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendMutualAuth_arrayBarrayBarrayBLjavax_crypto_SecretKey_Ljavax_crypto_SecretKey_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			// After the call each non-null argument array receives the Java array's contents, so
			// writes the Java method made into its inputs show up in the caller's arrays; the
			// local reference is deleted afterwards.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __rm;
		}
	}
}
