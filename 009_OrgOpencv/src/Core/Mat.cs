/*
 * Exposes part of the Java Mat API to .NET: element writes through put overloads for int, short,
 * byte, double and float data, plus release, the reshape overloads, row and row-range views, the
 * row count and setTo. Each Java method is served by three pieces. A public virtual method packs
 * its arguments into a JniArgumentValue block and calls the Java method through _members, using a
 * name-plus-signature key. A static n_ callback is what Java reaches when a managed subclass
 * overrides that method. A Get...Handler method, named in the Register attribute, builds the
 * delegate for that callback on first use and caches it. Arrays cross the boundary as copies, so
 * each array path copies into a fresh array on the other side before the call and copies back
 * afterwards.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
namespace Org.Opencv.Core {
	public partial class Mat {
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate for n_Put_IIarrayI on the first request and stores it in
		/// cb_put_IIarrayI, so later requests return the same cached delegate instead of wrapping
		/// the callback again.
		/// </summary>
		static Delegate GetPut_IIarrayIHandler ()
		{
			if (cb_put_IIarrayI == null)
				cb_put_IIarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_Put_IIarrayI);
			return cb_put_IIarrayI;
		}

		/// <summary>
		/// Entry point when Java calls put(int,int,int[]) on an object backed by a managed
		/// subclass. It finds the managed wrapper for the Java this reference without taking
		/// ownership of it, copies the Java array into a managed int[], and dispatches to the
		/// virtual Put so an override runs.
		/// </summary>
		static int n_Put_IIarrayI (IntPtr jnienv, IntPtr native__this, int row, int col, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[] data = (int[])JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.Put (row, col, data);
			// Writes the managed array back into the Java array after the call, so any change an
			// override made to data reaches the Java caller; this is skipped when no managed array
			// was obtained.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("put", "(II[I)I", "GetPut_IIarrayIHandler")]
		public virtual unsafe int Put (int row, int col, int[] data)
		{
			// Lookup key for the Java method: the Java name and its JNI signature joined by a dot.
			// It has to match the Register attribute exactly.
			const string __id = "put.(II[I)I";
			// The Java side works on this new Java array, not on data itself, so any Java-side
			// change is only visible in data after the copy-back in the finally block.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Three slots, one per Java parameter, in Java parameter order: row, col, then the
				// array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (row);
				__args [1] = new JniArgumentValue (col);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and the release of the local array reference run whether the call
				// returned or threw, but only when a non-null array was passed.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// both finished.
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_IIarraySHandler ()
		{
			if (cb_put_IIarrayS == null)
				cb_put_IIarrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_Put_IIarrayS);
			return cb_put_IIarrayS;
		}

		/// <summary>
		/// Same flow as n_Put_IIarrayI, but with short elements: wrap this, copy the Java short
		/// array into managed memory, call the virtual Put, then write the array back.
		/// </summary>
		static int n_Put_IIarrayS (IntPtr jnienv, IntPtr native__this, int row, int col, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			short[] data = (short[])JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (short));
			int __ret = __this.Put (row, col, data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (II[S)I: row, col and a short array, returning int.
		/// </summary>
		[Register ("put", "(II[S)I", "GetPut_IIarraySHandler")]
		public virtual unsafe int Put (int row, int col, short[] data)
		{
			const string __id = "put.(II[S)I";
			// Same copy-in, call and copy-back pattern as the int overload; the Java call sees
			// only this copy of data.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (row);
				__args [1] = new JniArgumentValue (col);
				__args [2] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarrayBHandler ()
		{
			if (cb_put_arrayIarrayB == null)
				cb_put_arrayIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Put_arrayIarrayB);
			return cb_put_arrayIarrayB;
		}

		/// <summary>
		/// Two arrays arrive here, idx and the byte data. Both are copied into managed arrays
		/// before the call, and each is copied back after it only when it is non-null.
		/// </summary>
		static int n_Put_arrayIarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? data = (byte[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Put (idx, data);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Here the element position is given as an index array instead of a row and a column, and
		/// the data is bytes.
		/// </summary>
		[Register ("put", "([I[B)I", "GetPut_arrayIarrayBHandler")]
		public virtual unsafe int Put (int[] idx, byte[] data)
		{
			const string __id = "put.([I[B)I";
			// Two independent Java arrays are created, one per argument, and each is released on
			// its own in the finally block.
			IntPtr native_idx = JNIEnv.NewArray (idx);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Two slots in Java parameter order: the index array reference, then the data
				// array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// idx is copied back as well, so if the Java method changes the index array, the
				// caller's idx changes too.
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarrayBIIHandler ()
		{
			if (cb_put_arrayIarrayBII == null)
				cb_put_arrayIarrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_I) n_Put_arrayIarrayBII);
			return cb_put_arrayIarrayBII;
		}

		/// <summary>
		/// Like n_Put_arrayIarrayB, but offset and length are forwarded unchanged to the virtual
		/// Put after both arrays have been converted.
		/// </summary>
		static int n_Put_arrayIarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data, int offset, int length)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			byte[]? data = (byte[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Put (idx, data, offset, length);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ([I[BII)I: an int array, a byte array, then two ints, returning int.
		/// </summary>
		[Register ("put", "([I[BII)I", "GetPut_arrayIarrayBIIHandler")]
		public virtual unsafe int Put (int[] idx, byte[] data, int offset, int length)
		{
			const string __id = "put.([I[BII)I";
			IntPtr native_idx = JNIEnv.NewArray (idx);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				// Four slots matching that signature order: idx, data, offset, length. offset and
				// length travel as plain ints and are not checked against data here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Both managed arrays stay reachable until their copies have been written back.
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarrayDHandler ()
		{
			if (cb_put_arrayIarrayD == null)
				cb_put_arrayIarrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Put_arrayIarrayD);
			return cb_put_arrayIarrayD;
		}

		/// <summary>
		/// Double-data variant of the index callback; both arrays are converted, passed to the
		/// virtual Put and written back when non-null.
		/// </summary>
		static int n_Put_arrayIarrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			double[]? data = (double[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (double));
			int __ret = __this.Put (idx, data);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The params keyword lets callers list the values directly. For example, Put(idx, 1.0,
		/// 2.0) builds a two-element data array, which is then copied to Java like any other array.
		/// </summary>
		[Register ("put", "([I[D)I", "GetPut_arrayIarrayDHandler")]
		public virtual unsafe int Put (int[] idx, params double[] data)
		{
			const string __id = "put.([I[D)I";
			IntPtr native_idx = JNIEnv.NewArray (idx);
			// A params array is copied into a new Java double array exactly like an explicit one.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				// For a params call, the copy-back still writes into the array C# built from the
				// listed values, so the caller has no variable through which to see those results.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarrayFHandler ()
		{
			if (cb_put_arrayIarrayF == null)
				cb_put_arrayIarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Put_arrayIarrayF);
			return cb_put_arrayIarrayF;
		}

		/// <summary>
		/// Float-data variant of the index callback, with the same wrap, convert, call and
		/// write-back order.
		/// </summary>
		static int n_Put_arrayIarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			float[]? data = (float[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (float));
			int __ret = __this.Put (idx, data);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ([I[F)I: an index array and a float array, returning int.
		/// </summary>
		[Register ("put", "([I[F)I", "GetPut_arrayIarrayFHandler")]
		public virtual unsafe int Put (int[] idx, float[] data)
		{
			const string __id = "put.([I[F)I";
			IntPtr native_idx = JNIEnv.NewArray (idx);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back follows the same rule as the other array overloads: each array is
				// written back and its local reference deleted only if it was non-null.
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarrayIHandler ()
		{
			if (cb_put_arrayIarrayI == null)
				cb_put_arrayIarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Put_arrayIarrayI);
			return cb_put_arrayIarrayI;
		}

		/// <summary>
		/// Int-data variant; both idx and data are int arrays, converted separately with the
		/// element type given explicitly.
		/// </summary>
		static int n_Put_arrayIarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[]? data = (int[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.Put (idx, data);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("put", "([I[I)I", "GetPut_arrayIarrayIHandler")]
		public virtual unsafe int Put (int[] idx, int[] data)
		{
			const string __id = "put.([I[I)I";
			IntPtr native_idx = JNIEnv.NewArray (idx);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The index array is restored before the data array, and each local reference is
				// deleted right after its copy-back.
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetPut_arrayIarraySHandler ()
		{
			if (cb_put_arrayIarrayS == null)
				cb_put_arrayIarrayS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Put_arrayIarrayS);
			return cb_put_arrayIarrayS;
		}

		/// <summary>
		/// Short-data variant of the index callback.
		/// </summary>
		static int n_Put_arrayIarrayS (IntPtr jnienv, IntPtr native__this, IntPtr native_idx, IntPtr native_data)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? idx = (int[]?)JNIEnv.GetArray (native_idx, JniHandleOwnership.DoNotTransfer, typeof (int));
			short[]? data = (short[]?)JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (short));
			int __ret = __this.Put (idx, data);
			if (idx != null)
				JNIEnv.CopyArray (idx, native_idx);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ([I[S)I: an index array and a short array, returning int.
		/// </summary>
		[Register ("put", "([I[S)I", "GetPut_arrayIarraySHandler")]
		public virtual unsafe int Put (int[] idx, short[] data)
		{
			const string __id = "put.([I[S)I";
			IntPtr native_idx = JNIEnv.NewArray (idx);
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_idx);
				__args [1] = new JniArgumentValue (native_data);
				// The int result from Java is returned as is, after the finally block has copied
				// both arrays back.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (idx != null) {
					JNIEnv.CopyArray (native_idx, idx);
					JNIEnv.DeleteLocalRef (native_idx);
				}
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (idx);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Callback for Java calls to release on a managed subclass. It only forwards to the
		/// virtual Release, because there are no arrays or return value to marshal.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()V: no parameters and no result.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// Passes null as the argument block because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetReshape_IHandler ()
		{
			if (cb_reshape_I == null)
				cb_reshape_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Reshape_I);
			return cb_reshape_I;
		}

		/// <summary>
		/// Calls the virtual Reshape and hands its Mat back to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_Reshape_I (IntPtr jnienv, IntPtr native__this, int cn)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Reshape (cn));
		}
#pragma warning restore 0169

		/// <summary>
		/// The returned Mat comes from the Java method, as a new wrapper around the Java object it
		/// returns.
		/// </summary>
		[Register ("reshape", "(I)Lorg/opencv/core/Mat;", "GetReshape_IHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? Reshape (int cn)
		{
			const string __id = "reshape.(I)Lorg/opencv/core/Mat;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cn);
			// TransferLocalRef gives the returned local reference to the wrapper, so it is not
			// deleted here. The null-forgiving operator only silences the nullability warning and
			// does not check the result.
			return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		static Delegate GetReshape_IIHandler ()
		{
			if (cb_reshape_II == null)
				cb_reshape_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_Reshape_II);
			return cb_reshape_II;
		}

		/// <summary>
		/// Two-int reshape callback: it forwards cn and rows unchanged and converts the result to a
		/// local reference.
		/// </summary>
		static IntPtr n_Reshape_II (IntPtr jnienv, IntPtr native__this, int cn, int rows)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Reshape (cn, rows));
		}
#pragma warning restore 0169

		[Register ("reshape", "(II)Lorg/opencv/core/Mat;", "GetReshape_IIHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? Reshape (int cn, int rows)
		{
			const string __id = "reshape.(II)Lorg/opencv/core/Mat;";
			// Two slots in Java order: cn first, then rows.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cn);
			__args [1] = new JniArgumentValue (rows);
			return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		static Delegate GetReshape_IarrayIHandler ()
		{
			if (cb_reshape_IarrayI == null)
				cb_reshape_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Reshape_IarrayI);
			return cb_reshape_IarrayI;
		}

		/// <summary>
		/// The newshape array is converted for the call and copied back afterwards, so an override
		/// that alters it changes the Java caller's array.
		/// </summary>
		static IntPtr n_Reshape_IarrayI (IntPtr jnienv, IntPtr native__this, int cn, IntPtr native_newshape)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? newshape = (int[]?)JNIEnv.GetArray (native_newshape, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Reshape (cn, newshape));
			if (newshape != null)
				JNIEnv.CopyArray (newshape, native_newshape);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other reshape overloads, newshape is declared nullable, and the result is
		/// returned without the null-forgiving operator.
		/// </summary>
		[Register ("reshape", "(I[I)Lorg/opencv/core/Mat;", "GetReshape_IarrayIHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? Reshape (int cn, int[]? newshape)
		{
			const string __id = "reshape.(I[I)Lorg/opencv/core/Mat;";
			// The Java method receives this copy of newshape; the caller's array is updated from
			// it in the finally block.
			IntPtr native_newshape = JNIEnv.NewArray (newshape);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cn);
				__args [1] = new JniArgumentValue (native_newshape);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference before the finally
				// block runs.
				return GetObject<global::Org.Opencv.Core.Mat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (newshape != null) {
					JNIEnv.CopyArray (native_newshape, newshape);
					JNIEnv.DeleteLocalRef (native_newshape);
				}
				GC.KeepAlive (newshape);
			}
		}

#pragma warning disable 0169
		static Delegate GetRow_IHandler ()
		{
			if (cb_row_I == null)
				cb_row_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Row_I);
			return cb_row_I;
		}

		/// <summary>
		/// Forwards the row index y to the virtual Row and returns its result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Row_I (IntPtr jnienv, IntPtr native__this, int y)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Row (y));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (I)Lorg/opencv/core/Mat;: one int, returning a Mat object.
		/// </summary>
		[Register ("row", "(I)Lorg/opencv/core/Mat;", "GetRow_IHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? Row (int y)
		{
			const string __id = "row.(I)Lorg/opencv/core/Mat;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		static Delegate GetRowRange_IIHandler ()
		{
			if (cb_rowRange_II == null)
				cb_rowRange_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_RowRange_II);
			return cb_rowRange_II;
		}

		/// <summary>
		/// Forwards startrow and endrow unchanged to the virtual RowRange.
		/// </summary>
		static IntPtr n_RowRange_II (IntPtr jnienv, IntPtr native__this, int startrow, int endrow)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RowRange (startrow, endrow));
		}
#pragma warning restore 0169

		[Register ("rowRange", "(II)Lorg/opencv/core/Mat;", "GetRowRange_IIHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? RowRange (int startrow, int endrow)
		{
			const string __id = "rowRange.(II)Lorg/opencv/core/Mat;";
			// Two slots in Java order: startrow, then endrow.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (startrow);
			__args [1] = new JniArgumentValue (endrow);
			return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

#pragma warning disable 0169
		static Delegate GetRowRange_Lorg_opencv_core_Range_Handler ()
		{
			if (cb_rowRange_Lorg_opencv_core_Range_ == null)
				cb_rowRange_Lorg_opencv_core_Range_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RowRange_Lorg_opencv_core_Range_);
			return cb_rowRange_Lorg_opencv_core_Range_;
		}

		/// <summary>
		/// Both this and the Range argument are wrapped without taking ownership of their Java
		/// references, since the Java caller still owns them.
		/// </summary>
		static IntPtr n_RowRange_Lorg_opencv_core_Range_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var r = GetObject<global::Org.Opencv.Core.Range> (native_r, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RowRange (r));
		}
#pragma warning restore 0169

		[Register ("rowRange", "(Lorg/opencv/core/Range;)Lorg/opencv/core/Mat;", "GetRowRange_Lorg_opencv_core_Range_Handler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? RowRange (global::Org.Opencv.Core.Range? r)
		{
			const string __id = "rowRange.(Lorg/opencv/core/Range;)Lorg/opencv/core/Mat;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Range is sent to Java as a null reference instead of being rejected here;
				// otherwise the wrapper's existing handle is passed.
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Range wrapper alive so its Java reference stays valid for the whole
				// call.
				GC.KeepAlive (r);
			}
		}

#pragma warning disable 0169
		static Delegate GetRowsHandler ()
		{
			if (cb_rows == null)
				cb_rows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Rows);
			return cb_rows;
		}

		/// <summary>
		/// Callback that returns the virtual Rows result straight to Java; nothing needs
		/// converting.
		/// </summary>
		static int n_Rows (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rows ();
		}
#pragma warning restore 0169

		[Register ("rows", "()I", "GetRowsHandler")]
		public virtual unsafe int Rows ()
		{
			const string __id = "rows.()I";
			// No arguments, so null is passed as the argument block, and the Java int comes back
			// unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetSetTo_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_setTo_Lorg_opencv_core_Mat_ == null)
				cb_setTo_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTo_Lorg_opencv_core_Mat_);
			return cb_setTo_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps both this and the value Mat without taking ownership, then returns the SetTo
		/// result as a local reference.
		/// </summary>
		static IntPtr n_SetTo_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = GetObject<global::Org.Opencv.Core.Mat> (native_value, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetTo (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;: takes a Mat and returns a Mat.
		/// </summary>
		[Register ("setTo", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;", "GetSetTo_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe global::Org.Opencv.Core.Mat? SetTo (global::Org.Opencv.Core.Mat? value)
		{
			const string __id = "setTo.(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference; otherwise the handle of the
				// existing wrapper is used, with no copy made.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				return GetObject<global::Org.Opencv.Core.Mat> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the value wrapper alive until the Java call has returned, so its handle is
				// not released mid-call.
				GC.KeepAlive (value);
			}
		}
	}
}
