/*
 * Wraps a Java enum of TensorFlow Lite element types so managed code can use it through JNI. Every
 * member finds its Java target by a "name.signature" key in the shared _members table, so each key
 * must match the Java class exactly or the lookup fails at run time. The static properties each
 * read one Java static field. ValueOf and Values call the enum's static methods, and ByteSize
 * calls an instance method. Every result comes back as a local reference that GetObject or
 * GetArray wraps and takes over. Instances only come from existing Java references, because the
 * only constructor is internal and needs a handle.
 */
namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>Raw data types that are usable with the TensorFlowLite runtime.</para>
	/// </summary>
	[global::Android.Runtime.Register("org/tensorflow/lite/DataType", DoNotGenerateAcw = true)]
	public sealed class DataType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup table for this Java class, tied to typeof(DataType) as the managed peer
		/// type; every member below resolves its method or field through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/tensorflow/lite/DataType", typeof (DataType));

		internal static new nint class_ref {
			get {
				// Raw JNI class handle for org/tensorflow/lite/DataType, taken from the peer table
				// rather than looked up again.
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
		protected override nint ThresholdClass {
			// Together with ThresholdType, tells the Java.Lang.Object base which Java class
			// matches this managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant; transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal DataType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Number of bytes for a single element of this data type.</para>
		/// </summary>
		[global::Android.Runtime.Register ("byteSize", "()I", "")]
		public unsafe int ByteSize ()
		{
			// The key is the Java method name, a dot, then the JNI signature: no arguments, int
			// (I) result.
			const string __id = "byteSize.()I";
			try {
				// The size comes from the Java object on every call; the managed side keeps no
				// table of sizes.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/tensorflow/lite/DataType;", "")]
		public static unsafe global::Org.Tensorflow.Lite.DataType ValueOf (string name)
		{
			// The Java string is a local reference; the finally block deletes it whether valueOf
			// returns or throws, so repeated calls don't fill the local reference table.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/tensorflow/lite/DataType;", __args);
				// Java's Enum.valueOf throws for a name that matches no constant, and that
				// exception leaves this method instead of a null result.
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lorg/tensorflow/lite/DataType;", "")]
		public static unsafe global::Org.Tensorflow.Lite.DataType[] Values ()
		{
			// Java values() builds a new array on each call; GetArray copies it into a managed
			// array of wrappers, and TransferLocalRef lets it release the Java array's reference.
			return (global::Org.Tensorflow.Lite.DataType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/tensorflow/lite/DataType;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Tensorflow.Lite.DataType));
		}

		/// <summary>
		/// <para>For boolean types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("BOOL")]
		public static global::Org.Tensorflow.Lite.DataType? Bool {
			// Each access reads the Java static field through JNI and wraps the result, with no
			// managed-side cache; every constant property below follows the same pattern.
			get {
				const string __id = "BOOL.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 32-bit floating point types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("FLOAT32")]
		public static global::Org.Tensorflow.Lite.DataType? Float32 {
			get {
				const string __id = "FLOAT32.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 16-bit integer types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("INT16")]
		public static global::Org.Tensorflow.Lite.DataType? Int16 {
			get {
				const string __id = "INT16.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 32-bit integer types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("INT32")]
		public static global::Org.Tensorflow.Lite.DataType? Int32 {
			get {
				const string __id = "INT32.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 64-bit integer types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("INT64")]
		public static global::Org.Tensorflow.Lite.DataType? Int64 {
			get {
				const string __id = "INT64.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 8-bit signed integer types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("INT8")]
		public static global::Org.Tensorflow.Lite.DataType? Int8 {
			get {
				const string __id = "INT8.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Variable length string</para>
		/// </summary>
		[global::Android.Runtime.Register ("STRING")]
		public static global::Org.Tensorflow.Lite.DataType? String {
			// Inside this class an unqualified String names this property, not System.String; the
			// file uses the string keyword, which is unaffected.
			get {
				const string __id = "STRING.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>For 8-bit unsigned integer types.</para>
		/// </summary>
		[global::Android.Runtime.Register ("UINT8")]
		public static global::Org.Tensorflow.Lite.DataType? Uint8 {
			// The field name in the key must stay UINT8 to match the Java constant.
			get {
				const string __id = "UINT8.Lorg/tensorflow/lite/DataType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.DataType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
