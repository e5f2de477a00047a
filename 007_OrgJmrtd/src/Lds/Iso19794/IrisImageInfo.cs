/*
 * Exposes a Java iris image record to managed code through JNI. Two constructors build the Java
 * object from image metadata plus a stream holding the image bytes. Read-only properties then
 * report the image number, quality, rotation, rotation uncertainty, format and record length that
 * Java holds. Each bridged getter, and the read and write methods, also has an n_ callback with a
 * lazily cached delegate, so calls from Java reach managed overrides. Instances of this type are
 * the list entries that IrisBiometricSubtypeInfo adds, removes and returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Jmrtd.Lds.Iso19794 {

	/// <summary>
	/// <para>See ISO/IEC 19794-6:2005, especially section 8.2, 8.7.6, 8.7.7, and 8.7.6.1. See also INCITS 379-2004.</para>
	/// </summary>
	/// <java-name>
	/// org/jmrtd/lds/iso19794/IrisImageInfo
	/// </java-name>
	[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/IrisImageInfo", DoNotGenerateAcw=true)]
	public class IrisImageInfo : global::Org.Jmrtd.Lds.AbstractImageInfo {

		/// <summary>
		/// Quality band bounds: low is 26 to 50, medium 51 to 75, high 76 to 100, and each band
		/// starts one above the previous band's upper bound. For example, a quality of 75 sits at
		/// the top of medium and 76 at the bottom of high. The value 254, for undefined, lies
		/// outside every band.
		/// </summary>
		[global::Android.Runtime.Register ("IMAGE_QUAL_HIGH_HI")]
		public const int ImageQualHighHi = (int) 100;

		[global::Android.Runtime.Register ("IMAGE_QUAL_HIGH_LO")]
		public const int ImageQualHighLo = (int) 76;

		[global::Android.Runtime.Register ("IMAGE_QUAL_LOW_HI")]
		public const int ImageQualLowHi = (int) 50;

		[global::Android.Runtime.Register ("IMAGE_QUAL_LOW_LO")]
		public const int ImageQualLowLo = (int) 26;

		[global::Android.Runtime.Register ("IMAGE_QUAL_MED_HI")]
		public const int ImageQualMedHi = (int) 75;

		[global::Android.Runtime.Register ("IMAGE_QUAL_MED_LO")]
		public const int ImageQualMedLo = (int) 51;

		[global::Android.Runtime.Register ("IMAGE_QUAL_UNDEF")]
		public const int ImageQualUndef = (int) 254;

		/// <summary>
		/// JNI class handle for the Java iris image class, from _members. The new modifier hides
		/// the base image class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the base peer machinery, so lookups resolve
		/// against the iris image Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from _members, keeping the reported Java
		/// class and managed type consistent.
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
		/// Wraps an existing Java image object, such as an entry returned by
		/// IrisBiometricSubtypeInfo.IrisImageInfos. The transfer argument decides who owns
		/// javaReference.
		/// </summary>
		protected IrisImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java iris image class. The "name.signature" strings used below must
		/// match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/IrisImageInfo", typeof (IrisImageInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisImageInfo']/constructor[@name='IrisImageInfo' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.io.InputStream'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register (".ctor", "(IIIIIILjava/io/InputStream;II)V", "")]
		public unsafe IrisImageInfo (int imageNumber, int quality, int rotationAngle, int rotationAngleUncertainty, int width, int height, global::System.IO.Stream? imageBytes, int imageLength, int imageFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, so constructing another would
			// attach this wrapper to a second object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Adapts imageBytes to a Java InputStream. imageLength travels separately as an int,
			// so the stream is not measured on this side.
			IntPtr native_imageBytes = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageBytes);
			try {
				// Nine slots in signature order: six ints (number, quality, angle, angle
				// uncertainty, width, height), then the stream, then length and format. Eight of
				// the nine are int, so a misplaced slot still compiles and passes a wrong value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (imageNumber);
				__args [1] = new JniArgumentValue (quality);
				__args [2] = new JniArgumentValue (rotationAngle);
				__args [3] = new JniArgumentValue (rotationAngleUncertainty);
				__args [4] = new JniArgumentValue (width);
				__args [5] = new JniArgumentValue (height);
				__args [6] = new JniArgumentValue (native_imageBytes);
				__args [7] = new JniArgumentValue (imageLength);
				__args [8] = new JniArgumentValue (imageFormat);
				// Create or allocate the Java object, bind it with SetHandle, then finish
				// construction. This order ties the Java object to this wrapper before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIILjava/io/InputStream;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIILjava/io/InputStream;II)V", this, __args);
			} finally {
				// Always deletes the stream adapter reference, and keeps imageBytes reachable
				// until the Java constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBytes);
				global::System.GC.KeepAlive (imageBytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='IrisImageInfo']/constructor[@name='IrisImageInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.io.InputStream'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(IIILjava/io/InputStream;II)V", "")]
		public unsafe IrisImageInfo (int imageNumber, int width, int height, global::System.IO.Stream? imageBytes, int imageLength, int imageFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Shorter form that passes no quality, rotation angle or rotation uncertainty. The
			// Java constructor fills in whatever it uses for those.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_imageBytes = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageBytes);
			try {
				// Six slots matching (IIILjava/io/InputStream;II)V: number, width, height, stream,
				// length, format.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (imageNumber);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (native_imageBytes);
				__args [4] = new JniArgumentValue (imageLength);
				__args [5] = new JniArgumentValue (imageFormat);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIILjava/io/InputStream;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIILjava/io/InputStream;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBytes);
				global::System.GC.KeepAlive (imageBytes);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getImageFormat, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getImageFormat;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ImageFormat and used when a managed subclass
		/// overrides it, so Java reaches n_GetImageFormat.
		/// </summary>
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageFormat);
			return cb_getImageFormat;
		}

		/// <summary>
		/// Resolves the Java this pointer without taking ownership and returns the virtual
		/// property, so any managed override answers.
		/// </summary>
		static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageFormat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual call into Java's getImageFormat. The int is returned unchanged.
		/// </summary>
		public virtual unsafe int ImageFormat {
			[Register ("getImageFormat", "()I", "GetGetImageFormatHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getImageFormat.()I", this, null);
			}
		}

		static Delegate? cb_getImageNumber;
#pragma warning disable 0169
		static Delegate GetGetImageNumberHandler ()
		{
			if (cb_getImageNumber == null)
				cb_getImageNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImageNumber);
			return cb_getImageNumber;
		}

		static int n_GetImageNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImageNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Image number as held by Java. Only the constructors set it, since this type exposes no
		/// setter.
		/// </summary>
		public virtual unsafe int ImageNumber {
			[Register ("getImageNumber", "()I", "GetGetImageNumberHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getImageNumber.()I", this, null);
			}
		}

		static Delegate? cb_getQuality;
#pragma warning disable 0169
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
			return cb_getQuality;
		}

		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quality;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from Java. Compare it against the ImageQual constants to find its band: for
		/// example, 60 lies within 51 to 75, so it is medium.
		/// </summary>
		public virtual unsafe int Quality {
			[Register ("getQuality", "()I", "GetGetQualityHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getQuality.()I", this, null);
			}
		}

		static Delegate? cb_getRecordLength;
#pragma warning disable 0169
		static Delegate GetGetRecordLengthHandler ()
		{
			if (cb_getRecordLength == null)
				cb_getRecordLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRecordLength);
			return cb_getRecordLength;
		}

		/// <summary>
		/// Bridges Java's getRecordLength to the managed property, so a managed override decides
		/// the length Java sees.
		/// </summary>
		static long n_GetRecordLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared override, because the base image class already has a RecordLength member. The J
		/// signature and the Int64 invoke keep Java's long at full width.
		/// </summary>
		public override unsafe long RecordLength {
			[Register ("getRecordLength", "()J", "GetGetRecordLengthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRecordLength.()J", this, null);
			}
		}

		static Delegate? cb_getRotationAngle;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRotationAngle);
			return cb_getRotationAngle;
		}

		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotationAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rotation angle as reported by Java, unconverted. Units and range are whatever the Java
		/// object stores.
		/// </summary>
		public virtual unsafe int RotationAngle {
			[Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRotationAngle.()I", this, null);
			}
		}

		static Delegate? cb_getRotationAngleUncertainty;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleUncertaintyHandler ()
		{
			if (cb_getRotationAngleUncertainty == null)
				cb_getRotationAngleUncertainty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRotationAngleUncertainty);
			return cb_getRotationAngleUncertainty;
		}

		static int n_GetRotationAngleUncertainty (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotationAngleUncertainty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Companion to RotationAngle, read with its own Java getter and passed through unchanged.
		/// </summary>
		public virtual unsafe int RotationAngleUncertainty {
			[Register ("getRotationAngleUncertainty", "()I", "GetGetRotationAngleUncertaintyHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRotationAngleUncertainty.()I", this, null);
			}
		}

		static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			if (cb_readObject_Ljava_io_InputStream_ == null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Wraps the Java stream as a managed Stream without owning it, then calls the virtual
		/// ReadObject so an override handles parsing.
		/// </summary>
		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadObject (inputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only this class and its subclasses can reload an instance from a stream.
		/// The adapter reference is released in finally even if reading fails.
		/// </summary>
		[Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadObject (global::System.IO.Stream? inputStream)
		{
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readObject.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				global::System.GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeObject_Ljava_io_OutputStream_ == null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Same bridge as ReadObject, for output: the Java stream is wrapped without ownership and
		/// handed to the virtual WriteObject.
		/// </summary>
		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.IrisImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream? @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteObject (@out);
		}
#pragma warning restore 0169

		[Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteObject (global::System.IO.Stream? @out)
		{
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeObject.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__out);
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
