/*
 * Exposes a Java object implementing org.jmrtd.BACKeySpec as IBACKeySpec: three string properties
 * (DateOfBirth, DateOfExpiry, DocumentNumber), an Algorithm string and GetKey returning bytes.
 * Each managed member looks up its JNI method ID once on the object's class, calls it, and
 * converts the Java string or byte array result, freeing the returned local reference. The static
 * n_ methods let Java call a managed implementation, converting its results into new Java strings
 * or arrays. The constructor validates the handle and keeps the class reference that Dispose
 * deletes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Jmrtd {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.jmrtd']/interface[@name='BACKeySpec']"
	[global::Android.Runtime.Register ("org/jmrtd/BACKeySpec", DoNotGenerateAcw=true)]
	internal class IBACKeySpecInvoker : global::Java.Lang.Object, global::Org.Jmrtd.IBACKeySpec {
		/// <summary>
		/// Ties the JNI name org/jmrtd/BACKeySpec to this type; java_class_ref and JniPeerMembers
		/// read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/jmrtd/BACKeySpec", typeof (IBACKeySpecInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID in this class is
		/// looked up on it.
		/// </summary>
		IntPtr class_ref;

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

		public static global::Org.Jmrtd.IBACKeySpec? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real class when the handle does not
			// implement org.jmrtd.BACKeySpec.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.jmrtd.BACKeySpec"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared so that a second Dispose does not delete the global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so the wrong type fails before
		/// construction; the local class reference is then made global and freed, since it would
		/// expire with the current JNI frame.
		/// </summary>
		public IBACKeySpecInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getDateOfBirth calls, created on first request.
		/// </summary>
		static Delegate? cb_getDateOfBirth;
#pragma warning disable 0169
		static Delegate GetGetDateOfBirthHandler ()
		{
			if (cb_getDateOfBirth == null)
				cb_getDateOfBirth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfBirth);
			return cb_getDateOfBirth;
		}

		/// <summary>
		/// Resolves the managed implementation behind the Java this without taking ownership and
		/// returns its DateOfBirth as a new Java string.
		/// </summary>
		static IntPtr n_GetDateOfBirth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IBACKeySpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DateOfBirth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDateOfBirth, zero until first use; the signature ()Ljava/lang/String;
		/// means no arguments and a String result.
		/// </summary>
		IntPtr id_getDateOfBirth;
		public unsafe string? DateOfBirth {
			get {
				if (id_getDateOfBirth == IntPtr.Zero)
					id_getDateOfBirth = JNIEnv.GetMethodID (class_ref, "getDateOfBirth", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the returned local reference after
				// converting it to a .NET string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDateOfBirth), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDateOfExpiry;
#pragma warning disable 0169
		static Delegate GetGetDateOfExpiryHandler ()
		{
			if (cb_getDateOfExpiry == null)
				cb_getDateOfExpiry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfExpiry);
			return cb_getDateOfExpiry;
		}

		/// <summary>
		/// Same path as n_GetDateOfBirth, returning DateOfExpiry as a new Java string.
		/// </summary>
		static IntPtr n_GetDateOfExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IBACKeySpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DateOfExpiry);
		}
#pragma warning restore 0169

		IntPtr id_getDateOfExpiry;
		public unsafe string? DateOfExpiry {
			get {
				if (id_getDateOfExpiry == IntPtr.Zero)
					id_getDateOfExpiry = JNIEnv.GetMethodID (class_ref, "getDateOfExpiry", "()Ljava/lang/String;");
				// Calls getDateOfExpiry and converts the result, releasing the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDateOfExpiry), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDocumentNumber;
#pragma warning disable 0169
		static Delegate GetGetDocumentNumberHandler ()
		{
			if (cb_getDocumentNumber == null)
				cb_getDocumentNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocumentNumber);
			return cb_getDocumentNumber;
		}

		/// <summary>
		/// Returns the managed DocumentNumber to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDocumentNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IBACKeySpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DocumentNumber);
		}
#pragma warning restore 0169

		IntPtr id_getDocumentNumber;
		public unsafe string? DocumentNumber {
			get {
				if (id_getDocumentNumber == IntPtr.Zero)
					id_getDocumentNumber = JNIEnv.GetMethodID (class_ref, "getDocumentNumber", "()Ljava/lang/String;");
				// Looks up getDocumentNumber once, calls it and converts the Java string,
				// releasing the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDocumentNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlgorithm);
			return cb_getAlgorithm;
		}

		/// <summary>
		/// Returns the managed Algorithm value to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IBACKeySpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Algorithm);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithm;
		public unsafe string? Algorithm {
			get {
				if (id_getAlgorithm == IntPtr.Zero)
					id_getAlgorithm = JNIEnv.GetMethodID (class_ref, "getAlgorithm", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlgorithm), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKey;
#pragma warning disable 0169
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Calls the managed GetKey and copies its bytes into a new Java array for the Java caller.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.IBACKeySpec __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.IBACKeySpec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetKey ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getKey, cached after the first lookup with signature ()[B: no arguments,
		/// byte array result.
		/// </summary>
		IntPtr id_getKey;
		public unsafe byte[]? GetKey ()
		{
			if (id_getKey == IntPtr.Zero)
				id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()[B");
			// GetArray copies the Java byte array into a managed one and, through
			// TransferLocalRef, frees the returned local reference.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getKey), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
