/*
 * Wraps the Java class org.opencv.core.MatOfByte so managed code can build it and move bytes in
 * and out of it through JNI. Each public member looks up the matching Java method by name and
 * signature in the shared _members table and invokes it. Each paired static n_ method runs when
 * Java calls that method on an instance owned by managed code, so a managed override can answer.
 * Arrays cross the boundary as copies, and after each call the copy is written back so both sides
 * see the same bytes. The constructors pass a zero handle to the base and then create the Java
 * object themselves unless a handle already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Core {
	[global::Android.Runtime.Register ("org/opencv/core/MatOfByte", DoNotGenerateAcw=true)]
	public class MatOfByte : global::Org.Opencv.Core.Mat {
		/// <summary>
		/// Binds this type to its Java class once; every property, method and constructor below
		/// resolves its Java IDs through this shared table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/opencv/core/MatOfByte", typeof (MatOfByte));

		internal static new IntPtr class_ref {
			get {
				// Holds the same peer class handle that ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected MatOfByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_alloc_I;
#pragma warning disable 0169
		static Delegate GetAlloc_IHandler ()
		{
			// Builds the delegate on first request and caches it in the static field, so later
			// registrations reuse one instance.
			if (cb_alloc_I is null)
				cb_alloc_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Alloc_I);
			return cb_alloc_I;
		}

		static void n_Alloc_I (IntPtr jnienv, IntPtr native__this, int elemNumber)
		{
			// DoNotTransfer because the reference belongs to the running JNI call and must not be
			// freed by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Alloc (elemNumber);
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("alloc", "(I)V", "GetAlloc_IHandler")]
		public virtual unsafe void Alloc (int elemNumber)
		{
			const global::System.String __id = "alloc.(I)V";
			try {
				// Argument buffers live on the stack and need no freeing; the slot count must
				// match the parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (elemNumber);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_fromArray_arrayB;
#pragma warning disable 0169
		static Delegate GetFromArray_arrayBHandler ()
		{
			if (cb_fromArray_arrayB is null)
				cb_fromArray_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FromArray_arrayB);
			return cb_fromArray_arrayB;
		}

		static void n_FromArray_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_a)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array, so the override works on a
			// copy.
			byte[]? a = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_a, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FromArray (a);
			// Writes the override's changes back into the Java array so the Java caller sees them;
			// a null array skips this.
			if (a is not null)
				global::Android.Runtime.JNIEnv.CopyArray (a, native_a);
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("fromArray", "([B)V", "GetFromArray_arrayBHandler")]
		public virtual unsafe void FromArray (params byte[] a)
		{
			const global::System.String __id = "fromArray.([B)V";
			// Copies the managed bytes into a new Java array held by a local reference.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_a);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// With a null array there is no Java array to copy from or free, so both steps are
				// skipped.
				if (a is not null) {
					// Copies any bytes Java changed during the call back into the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				// Keeps the managed array reachable until the Java call and copy-back are done.
				GC.KeepAlive (a);
			}
		}

		static Delegate? cb_fromArray_IIarrayB;
#pragma warning disable 0169
		static Delegate GetFromArray_IIarrayBHandler ()
		{
			if (cb_fromArray_IIarrayB is null)
				cb_fromArray_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_FromArray_IIarrayB);
			return cb_fromArray_IIarrayB;
		}

		/// <summary>
		/// Called from Java with offset and length as plain ints and the array as a reference,
		/// which is copied and written back as in the single-argument form.
		/// </summary>
		static void n_FromArray_IIarrayB (IntPtr jnienv, IntPtr native__this, int offset, int length, IntPtr native_a)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? a = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_a, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.FromArray (offset, length, a);
			if (a is not null)
				global::Android.Runtime.JNIEnv.CopyArray (a, native_a);
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("fromArray", "(II[B)V", "GetFromArray_IIarrayBHandler")]
		public virtual unsafe void FromArray (int offset, int length, params byte[] a)
		{
			const global::System.String __id = "fromArray.(II[B)V";
			// The whole array is copied, not just the range; for a 10-byte array with offset 2 and
			// length 3, Java gets all 10 bytes plus the two ints and picks the range itself.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_a);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (a is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				GC.KeepAlive (a);
			}
		}

		static Delegate? cb_fromList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetFromList_Ljava_util_List_Handler ()
		{
			if (cb_fromList_Ljava_util_List_ is null)
				cb_fromList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FromList_Ljava_util_List_);
			return cb_fromList_Ljava_util_List_;
		}

		static void n_FromList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lb)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list without taking ownership of its reference.
			global::System.Collections.Generic.IList<global::Java.Lang.Byte>? lb = global::Android.Runtime.JavaList<global::Java.Lang.Byte>.FromJniHandle (native_lb, JniHandleOwnership.DoNotTransfer)!;
			__this.FromList (lb);
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("fromList", "(Ljava/util/List;)V", "GetFromList_Ljava_util_List_Handler")]
		public virtual unsafe void FromList (global::System.Collections.Generic.IList<global::Java.Lang.Byte>? lb)
		{
			const global::System.String __id = "fromList.(Ljava/util/List;)V";
			// ToLocalJniHandle gives a local reference to a Java list holding lb's elements.
			IntPtr native_lb = global::Android.Runtime.JavaList<global::Java.Lang.Byte>.ToLocalJniHandle (lb);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lb);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Always freed, since this method made the reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lb);
				GC.KeepAlive (lb);
			}
		}

		/// <summary>
		/// The empty handler name means Java has no callback into managed code for this static
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("fromNativeAddr", "(J)Lorg/opencv/core/MatOfByte;", "")]
		public static unsafe global::Org.Opencv.Core.MatOfByte? FromNativeAddr (long addr)
		{
			const global::System.String __id = "fromNativeAddr.(J)Lorg/opencv/core/MatOfByte;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (addr);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; the result may be null.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_toArray;
#pragma warning disable 0169
		static Delegate GetToArrayHandler ()
		{
			if (cb_toArray is null)
				cb_toArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToArray);
			return cb_toArray;
		}

		static IntPtr n_ToArray (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java array, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewArray (__this.ToArray ());
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("toArray", "()[B", "GetToArrayHandler")]
		public virtual unsafe byte[] ToArray ()
		{
			const global::System.String __id = "toArray.()[B";
			try {
				// GetArray copies the returned Java array into a managed byte[] and, under
				// TransferLocalRef, frees the local reference.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate? cb_toList;
#pragma warning disable 0169
		static Delegate GetToListHandler ()
		{
			if (cb_toList is null)
				cb_toList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToList);
			return cb_toList;
		}

		static IntPtr n_ToList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands back a local reference to a Java list built from the managed result.
			return global::Android.Runtime.JavaList<global::Java.Lang.Byte>.ToLocalJniHandle (__this.ToList ());
		}

#pragma warning restore 0169
		[global::Android.Runtime.Register ("toList", "()Ljava/util/List;", "GetToListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Byte>? ToList ()
		{
			const global::System.String __id = "toList.()Ljava/util/List;";
			try {
				// The list wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Byte>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MatOfByte () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the wrapper is made for a Java object that exists, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const global::System.String __id = "()V";

			// Passing GetType() lets a managed subclass be created as its own Java peer type; the
			// handle is bound between the start and finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// TransferLocalRef lets the wrapper take ownership of the new object's local
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe MatOfByte (params byte[] a) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const global::System.String __id = "([B)V";
			// The array is copied to Java before construction and written back in the finally
			// block, as in FromArray.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_a);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// A null array gives no Java array, so copy-back and freeing are skipped.
				if (a is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				GC.KeepAlive (a);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(II[B)V", "")]
		public unsafe MatOfByte (int offset, int length, params byte[] a) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const global::System.String __id = "(II[B)V";
			// As in the ranged FromArray, Java receives the whole array along with offset and
			// length unchanged.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_a);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				if (a is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				GC.KeepAlive (a);
			}
		}

		/// <summary>
		/// Protected, so only subclasses can build an instance from a native address passed to Java
		/// as a long.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe MatOfByte (long addr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const global::System.String __id = "(J)V";

			// No copy-back or cleanup is needed because the only argument is a primitive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (addr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/opencv/core/Mat;)V", "")]
		public unsafe MatOfByte (global::Org.Opencv.Core.Mat? m) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const global::System.String __id = "(Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Mat is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((m == null) ? IntPtr.Zero : ((global::Java.Lang.Object) m).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps m and its handle alive until the Java constructor has finished using it.
				GC.KeepAlive (m);
			}
		}
	}
}
