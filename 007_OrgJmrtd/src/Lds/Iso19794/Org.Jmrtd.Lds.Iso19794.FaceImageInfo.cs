/*
 * Gives managed code the Java class FaceImageInfo, built by parsing a Java input stream and then
 * read through getters. The stream constructor adapts a managed Stream to a Java InputStream for
 * the Java constructor. Every later property or Get method forwards to the matching Java getter
 * through the shared _members table. The getters return raw ints, a long, int arrays, an EyeColor
 * wrapper or FeaturePoint wrappers. For each Java method, a cached delegate, a handler named in
 * its Register attribute and an n_ method carry Java calls back into a managed override.
 * ReadObject and WriteObject pass streams to the Java readObject and writeObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794 {
	/// <java-name>
	/// org/jmrtd/lds/iso19794/FaceImageInfo
	/// </java-name>
	[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo", DoNotGenerateAcw=true)]
	public partial class FaceImageInfo : global::Org.Jmrtd.Lds.AbstractImageInfo {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_EYES_LOOKING_AWAY']"
		[Register ("EXPRESSION_EYES_LOOKING_AWAY")]
		public const /*System.Int16*/short ExpressionEyesLookingAway = (short) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_FROWNING']"
		[Register ("EXPRESSION_FROWNING")]
		public const /*System.Int16*/short ExpressionFrowning = (short) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_NEUTRAL']"
		[Register ("EXPRESSION_NEUTRAL")]
		public const /*System.Int16*/short ExpressionNeutral = (short) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_RAISED_EYEBROWS']"
		[Register ("EXPRESSION_RAISED_EYEBROWS")]
		public const /*System.Int16*/short ExpressionRaisedEyebrows = (short) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_SMILE_CLOSED']"
		[Register ("EXPRESSION_SMILE_CLOSED")]
		public const /*System.Int16*/short ExpressionSmileClosed = (short) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_SMILE_OPEN']"
		[Register ("EXPRESSION_SMILE_OPEN")]
		public const /*System.Int16*/short ExpressionSmileOpen = (short) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_SQUINTING']"
		[Register ("EXPRESSION_SQUINTING")]
		public const /*System.Int16*/short ExpressionSquinting = (short) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EXPRESSION_UNSPECIFIED']"
		[Register ("EXPRESSION_UNSPECIFIED")]
		public const /*System.Int16*/short ExpressionUnspecified = (short) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_BLACK']"
		[Register ("EYE_COLOR_BLACK")]
		public const /*System.Int32*/int EyeColorBlack = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_BLUE']"
		[Register ("EYE_COLOR_BLUE")]
		public const /*System.Int32*/int EyeColorBlue = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_BROWN']"
		[Register ("EYE_COLOR_BROWN")]
		public const /*System.Int32*/int EyeColorBrown = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_GRAY']"
		[Register ("EYE_COLOR_GRAY")]
		public const /*System.Int32*/int EyeColorGray = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_GREEN']"
		[Register ("EYE_COLOR_GREEN")]
		public const /*System.Int32*/int EyeColorGreen = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_MULTI_COLORED']"
		[Register ("EYE_COLOR_MULTI_COLORED")]
		public const /*System.Int32*/int EyeColorMultiColored = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_PINK']"
		[Register ("EYE_COLOR_PINK")]
		public const /*System.Int32*/int EyeColorPink = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_UNKNOWN']"
		[Register ("EYE_COLOR_UNKNOWN")]
		public const /*System.Int32*/int EyeColorUnknown = (int) 255;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='EYE_COLOR_UNSPECIFIED']"
		[Register ("EYE_COLOR_UNSPECIFIED")]
		public const /*System.Int32*/int EyeColorUnspecified = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='FACE_IMAGE_TYPE_BASIC']"
		[Register ("FACE_IMAGE_TYPE_BASIC")]
		public const /*System.Int32*/int FaceImageTypeBasic = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='FACE_IMAGE_TYPE_FULL_FRONTAL']"
		[Register ("FACE_IMAGE_TYPE_FULL_FRONTAL")]
		public const /*System.Int32*/int FaceImageTypeFullFrontal = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='FACE_IMAGE_TYPE_TOKEN_FRONTAL']"
		[Register ("FACE_IMAGE_TYPE_TOKEN_FRONTAL")]
		public const /*System.Int32*/int FaceImageTypeTokenFrontal = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_BALD']"
		[Register ("HAIR_COLOR_BALD")]
		public const /*System.Int32*/int HairColorBald = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_BLACK']"
		[Register ("HAIR_COLOR_BLACK")]
		public const /*System.Int32*/int HairColorBlack = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_BLONDE']"
		[Register ("HAIR_COLOR_BLONDE")]
		public const /*System.Int32*/int HairColorBlonde = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_BLUE']"
		[Register ("HAIR_COLOR_BLUE")]
		public const /*System.Int32*/int HairColorBlue = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_BROWN']"
		[Register ("HAIR_COLOR_BROWN")]
		public const /*System.Int32*/int HairColorBrown = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_GRAY']"
		[Register ("HAIR_COLOR_GRAY")]
		public const /*System.Int32*/int HairColorGray = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_GREEN']"
		[Register ("HAIR_COLOR_GREEN")]
		public const /*System.Int32*/int HairColorGreen = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_RED']"
		[Register ("HAIR_COLOR_RED")]
		public const /*System.Int32*/int HairColorRed = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_UNKNOWN']"
		[Register ("HAIR_COLOR_UNKNOWN")]
		public const /*System.Int32*/int HairColorUnknown = (int) 255;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_UNSPECIFIED']"
		[Register ("HAIR_COLOR_UNSPECIFIED")]
		public const /*System.Int32*/int HairColorUnspecified = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='HAIR_COLOR_WHITE']"
		[Register ("HAIR_COLOR_WHITE")]
		public const /*System.Int32*/int HairColorWhite = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_COLOR_SPACE_GRAY8']"
		[Register ("IMAGE_COLOR_SPACE_GRAY8")]
		public const /*System.Int32*/int ImageColorSpaceGray8 = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_COLOR_SPACE_OTHER']"
		[Register ("IMAGE_COLOR_SPACE_OTHER")]
		public const /*System.Int32*/int ImageColorSpaceOther = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_COLOR_SPACE_RGB24']"
		[Register ("IMAGE_COLOR_SPACE_RGB24")]
		public const /*System.Int32*/int ImageColorSpaceRgb24 = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_COLOR_SPACE_UNSPECIFIED']"
		[Register ("IMAGE_COLOR_SPACE_UNSPECIFIED")]
		public const /*System.Int32*/int ImageColorSpaceUnspecified = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_COLOR_SPACE_YUV422']"
		[Register ("IMAGE_COLOR_SPACE_YUV422")]
		public const /*System.Int32*/int ImageColorSpaceYuv422 = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_DATA_TYPE_JPEG']"
		[Register ("IMAGE_DATA_TYPE_JPEG")]
		public const /*System.Int32*/int ImageDataTypeJpeg = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='IMAGE_DATA_TYPE_JPEG2000']"
		[Register ("IMAGE_DATA_TYPE_JPEG2000")]
		public const /*System.Int32*/int ImageDataTypeJpeg2000 = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_STATIC_PHOTO_DIGITAL_CAM']"
		[Register ("SOURCE_TYPE_STATIC_PHOTO_DIGITAL_CAM")]
		public const /*System.Int32*/int SourceTypeStaticPhotoDigitalCam = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_STATIC_PHOTO_SCANNER']"
		[Register ("SOURCE_TYPE_STATIC_PHOTO_SCANNER")]
		public const /*System.Int32*/int SourceTypeStaticPhotoScanner = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_STATIC_PHOTO_UNKNOWN_SOURCE']"
		[Register ("SOURCE_TYPE_STATIC_PHOTO_UNKNOWN_SOURCE")]
		public const /*System.Int32*/int SourceTypeStaticPhotoUnknownSource = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_UNKNOWN']"
		[Register ("SOURCE_TYPE_UNKNOWN")]
		public const /*System.Int32*/int SourceTypeUnknown = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_UNSPECIFIED']"
		[Register ("SOURCE_TYPE_UNSPECIFIED")]
		public const /*System.Int32*/int SourceTypeUnspecified = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_VIDEO_FRAME_ANALOG_CAM']"
		[Register ("SOURCE_TYPE_VIDEO_FRAME_ANALOG_CAM")]
		public const /*System.Int32*/int SourceTypeVideoFrameAnalogCam = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_VIDEO_FRAME_DIGITAL_CAM']"
		[Register ("SOURCE_TYPE_VIDEO_FRAME_DIGITAL_CAM")]
		public const /*System.Int32*/int SourceTypeVideoFrameDigitalCam = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/field[@name='SOURCE_TYPE_VIDEO_FRAME_UNKNOWN_SOURCE']"
		[Register ("SOURCE_TYPE_VIDEO_FRAME_UNKNOWN_SOURCE")]
		public const /*System.Int32*/int SourceTypeVideoFrameUnknownSource = (int) 4;

		/// <summary>
		/// Hides the inherited class_ref with the JNI class reference of FaceImageInfo, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		/// Rebuilds a wrapper around an existing Java object; the transfer flag decides whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected FaceImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/constructor[@name='FaceImageInfo' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe FaceImageInfo (global::System.IO.Stream inputStream) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means Java created the object first and is building this
			// peer. Returning avoids parsing the stream into a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed Stream as a Java InputStream local reference, so the Java
			// constructor reads its bytes through JNI.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// One stack slot for the single InputStream argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// GetType() lets a managed subclass allocate its own registered Java class instead
				// of FaceImageInfo.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				// The handle is set before the Java constructor runs, so callbacks during parsing
				// resolve to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, which reads from the stream. If parsing fails, Java's
				// exception propagates out of this constructor after the finally block runs.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Frees the adapter's local reference on both success and failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java constructor has finished
				// reading it.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getColorSpace. It stays null until
		/// GetGetColorSpaceHandler first runs, then is reused.
		/// </summary>
		static Delegate? cb_getColorSpace;
#pragma warning disable 0169
		/// <summary>
		/// Named in ColorSpace's Register attribute. The runtime asks for it when wiring a managed
		/// subclass, and it creates the delegate only once.
		/// </summary>
		static Delegate GetGetColorSpaceHandler ()
		{
			if (cb_getColorSpace == null)
				cb_getColorSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorSpace);
			return cb_getColorSpace;
		}

		/// <summary>
		/// Java calls this for a managed subclass. It finds the peer without owning the borrowed
		/// reference (DoNotTransfer), then reads the virtual property so any override runs.
		/// </summary>
		static int n_GetColorSpace (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColorSpace;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can replace the value.
		/// </summary>
		public virtual unsafe int ColorSpace {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getColorSpace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColorSpace", "()I", "GetGetColorSpaceHandler")]
			get {
				const string __id = "getColorSpace.()I";
				try {
					// InvokeVirtualInt32Method picks virtual or non-virtual Java dispatch from the
					// runtime type. The int from getColorSpace is returned unchanged. It is not
					// converted to the ImageColorSpace wrapper, so compare it with the
					// ImageColorSpace* int constants, where 1 is ImageColorSpaceRgb24.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDeviceType; null until first requested.
		/// </summary>
		static Delegate? cb_getDeviceType;
#pragma warning disable 0169
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceType);
			return cb_getDeviceType;
		}

		/// <summary>
		/// Routes a Java call into the managed DeviceType property, overridden or not.
		/// </summary>
		static int n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeviceType;
		}
#pragma warning restore 0169

		public virtual unsafe int DeviceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getDeviceType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()I";
				try {
					// Returns the int from Java getDeviceType unchanged; no constants for it are
					// declared in this class.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getFeatureMask.
		/// </summary>
		static Delegate? cb_getFeatureMask;
#pragma warning disable 0169
		static Delegate GetGetFeatureMaskHandler ()
		{
			if (cb_getFeatureMask == null)
				cb_getFeatureMask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFeatureMask);
			return cb_getFeatureMask;
		}

		/// <summary>
		/// Routes a Java call into the managed FeatureMask property.
		/// </summary>
		static int n_GetFeatureMask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FeatureMask;
		}
#pragma warning restore 0169

		public virtual unsafe int FeatureMask {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getFeatureMask' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFeatureMask", "()I", "GetGetFeatureMaskHandler")]
			get {
				const string __id = "getFeatureMask.()I";
				try {
					// The mask is returned as a single int. Nothing here splits it into Features
					// constants, so any bit tests are left to the caller.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getQuality.
		/// </summary>
		static Delegate? cb_getQuality;
#pragma warning disable 0169
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuality);
			return cb_getQuality;
		}

		/// <summary>
		/// Routes a Java call into the managed Quality property.
		/// </summary>
		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quality;
		}
#pragma warning restore 0169

		public virtual unsafe int Quality {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getQuality' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQuality", "()I", "GetGetQualityHandler")]
			get {
				const string __id = "getQuality.()I";
				try {
					// The int from Java getQuality, passed through unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This delegate returns long, unlike the int-returning ones above, to match the ()J
		/// signature.
		/// </summary>
		static Delegate? cb_getRecordLength;
#pragma warning disable 0169
		static Delegate GetGetRecordLengthHandler ()
		{
			if (cb_getRecordLength == null)
				cb_getRecordLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRecordLength);
			return cb_getRecordLength;
		}

		/// <summary>
		/// Routes a Java call into the managed RecordLength override.
		/// </summary>
		static long n_GetRecordLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the AbstractImageInfo member, so code holding the base type reaches this
		/// FaceImageInfo-specific getter.
		/// </summary>
		public override unsafe long RecordLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getRecordLength' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordLength", "()J", "GetGetRecordLengthHandler")]
			get {
				const string __id = "getRecordLength.()J";
				try {
					// The Int64 call matches the J in the JNI signature; an Int32 call would not
					// match the Java method's return type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getExpression.
		/// </summary>
		static Delegate? cb_getExpression;
#pragma warning disable 0169
		static Delegate GetGetExpressionHandler ()
		{
			if (cb_getExpression == null)
				cb_getExpression = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpression);
			return cb_getExpression;
		}

		/// <summary>
		/// Routes a Java call into the managed GetExpression method.
		/// </summary>
		static int n_GetExpression (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetExpression ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getExpression' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getExpression", "()I", "GetGetExpressionHandler")]
		public virtual unsafe int GetExpression ()
		{
			const string __id = "getExpression.()I";
			try {
				// The value comes back as an int, while the Expression* constants of this class
				// are shorts. After widening, 3 matches ExpressionSmileOpen and 0
				// ExpressionUnspecified. No Expression wrapper is produced here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate returns IntPtr because getEyeColor returns a Java object, not a primitive.
		/// </summary>
		static Delegate? cb_getEyeColor;
#pragma warning disable 0169
		static Delegate GetGetEyeColorHandler ()
		{
			if (cb_getEyeColor == null)
				cb_getEyeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEyeColor);
			return cb_getEyeColor;
		}

		/// <summary>
		/// Converts the managed EyeColor returned by an override back into a Java local reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetEyeColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEyeColor ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getEyeColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEyeColor", "()Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;", "GetGetEyeColorHandler")]
		public virtual unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor? GetEyeColor ()
		{
			const string __id = "getEyeColor.()Lorg/jmrtd/lds/iso19794/FaceImageInfo$EyeColor;";
			try {
				// Unlike the int getters, this calls the object-returning JNI method and receives
				// a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and takes ownership of that reference. The result type is nullable, so a
				// null from Java stays null.
				return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.EyeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getFaceImageType.
		/// </summary>
		static Delegate? cb_getFaceImageType;
#pragma warning disable 0169
		static Delegate GetGetFaceImageTypeHandler ()
		{
			if (cb_getFaceImageType == null)
				cb_getFaceImageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFaceImageType);
			return cb_getFaceImageType;
		}

		/// <summary>
		/// Routes a Java call into the managed GetFaceImageType method.
		/// </summary>
		static int n_GetFaceImageType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetFaceImageType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getFaceImageType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFaceImageType", "()I", "GetGetFaceImageTypeHandler")]
		public virtual unsafe int GetFaceImageType ()
		{
			const string __id = "getFaceImageType.()I";
			try {
				// A plain int, not the FaceImageType wrapper; FaceImageTypeBasic 0, FullFrontal 1
				// and TokenFrontal 2 are the named values declared here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate returns IntPtr for the Java array result.
		/// </summary>
		static Delegate? cb_getFeaturePoints;
#pragma warning disable 0169
		static Delegate GetGetFeaturePointsHandler ()
		{
			if (cb_getFeaturePoints == null)
				cb_getFeaturePoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeaturePoints);
			return cb_getFeaturePoints;
		}

		/// <summary>
		/// Builds a Java array from the managed array returned by an override, so Java callers get
		/// an object array.
		/// </summary>
		static IntPtr n_GetFeaturePoints (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetFeaturePoints ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getFeaturePoints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFeaturePoints", "()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$FeaturePoint;", "GetGetFeaturePointsHandler")]
		public virtual unsafe global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint? [] GetFeaturePoints ()
		{
			const string __id = "getFeaturePoints.()[Lorg/jmrtd/lds/iso19794/FaceImageInfo$FeaturePoint;";
			try {
				// Receives a local reference to a Java FeaturePoint array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray converts each element into a FeaturePoint wrapper and takes over the
				// array reference. The null-forgiving operator asserts that the array is present,
				// while the element type still allows null entries.
				return (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint?[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint))!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getHairColor.
		/// </summary>
		static Delegate? cb_getHairColor;
#pragma warning disable 0169
		static Delegate GetGetHairColorHandler ()
		{
			if (cb_getHairColor == null)
				cb_getHairColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHairColor);
			return cb_getHairColor;
		}

		/// <summary>
		/// Routes a Java call into the managed GetHairColor method.
		/// </summary>
		static int n_GetHairColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHairColor ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getHairColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHairColor", "()I", "GetGetHairColorHandler")]
		public virtual unsafe int GetHairColor ()
		{
			const string __id = "getHairColor.()I";
			try {
				// Returned as an int rather than a HairColor wrapper. Compare it with this class's
				// HairColor* constants, for example 9 is HairColorBlue and 255 HairColorUnknown.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getImageDataType.
		/// </summary>
		static Delegate? cb_getImageDataType;
#pragma warning disable 0169
		static Delegate GetGetImageDataTypeHandler ()
		{
			if (cb_getImageDataType == null)
				cb_getImageDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageDataType);
			return cb_getImageDataType;
		}

		/// <summary>
		/// Routes a Java call into the managed GetImageDataType method.
		/// </summary>
		static int n_GetImageDataType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetImageDataType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getImageDataType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getImageDataType", "()I", "GetGetImageDataTypeHandler")]
		public virtual unsafe int GetImageDataType ()
		{
			const string __id = "getImageDataType.()I";
			try {
				// A plain int; ImageDataTypeJpeg is 0 and ImageDataTypeJpeg2000 is 1 among this
				// class's constants.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The delegate returns IntPtr because the Java method returns an int array.
		/// </summary>
		static Delegate? cb_getPoseAngle;
#pragma warning disable 0169
		static Delegate GetGetPoseAngleHandler ()
		{
			if (cb_getPoseAngle == null)
				cb_getPoseAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoseAngle);
			return cb_getPoseAngle;
		}

		/// <summary>
		/// Converts the managed int array from an override into a Java int array for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetPoseAngle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPoseAngle ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getPoseAngle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPoseAngle", "()[I", "GetGetPoseAngleHandler")]
		public virtual unsafe int[] GetPoseAngle ()
		{
			const string __id = "getPoseAngle.()[I";
			try {
				// The object-returning JNI call, since a Java int[] is an object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray with typeof(int) gives a managed int[] and takes over the array
				// reference. The null-forgiving operator asserts that Java returned an array.
				return (int[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int))!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getPoseAngleUncertainty, which also returns an array.
		/// </summary>
		static Delegate? cb_getPoseAngleUncertainty;
#pragma warning disable 0169
		static Delegate GetGetPoseAngleUncertaintyHandler ()
		{
			if (cb_getPoseAngleUncertainty == null)
				cb_getPoseAngleUncertainty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPoseAngleUncertainty);
			return cb_getPoseAngleUncertainty;
		}

		/// <summary>
		/// Converts the managed result of an override back into a Java int array.
		/// </summary>
		static IntPtr n_GetPoseAngleUncertainty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetPoseAngleUncertainty ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getPoseAngleUncertainty' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPoseAngleUncertainty", "()[I", "GetGetPoseAngleUncertaintyHandler")]
		public virtual unsafe int[] GetPoseAngleUncertainty ()
		{
			const string __id = "getPoseAngleUncertainty.()[I";
			try {
				// Object-returning JNI call for the int[] result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as GetPoseAngle: a managed int[] taken from the Java array,
				// asserted non-null.
				return (int[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int))!;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getSourceType.
		/// </summary>
		static Delegate? cb_getSourceType;
#pragma warning disable 0169
		static Delegate GetGetSourceTypeHandler ()
		{
			if (cb_getSourceType == null)
				cb_getSourceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSourceType);
			return cb_getSourceType;
		}

		/// <summary>
		/// Routes a Java call into the managed GetSourceType method.
		/// </summary>
		static int n_GetSourceType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSourceType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='getSourceType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSourceType", "()I", "GetGetSourceTypeHandler")]
		public virtual unsafe int GetSourceType ()
		{
			const string __id = "getSourceType.()I";
			try {
				// Returned as a plain int; among this class's constants 7 is SourceTypeUnknown and
				// 2 SourceTypeStaticPhotoDigitalCam.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for readObject; its Action type reflects the void return.
		/// </summary>
		static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			if (cb_readObject_Ljava_io_InputStream_ == null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Java calls this for a managed subclass. It wraps the Java InputStream as a managed
		/// Stream without owning the borrowed reference, then calls the ReadObject override.
		/// </summary>
		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadObject (inputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='readObject' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadObject (global::System.IO.Stream inputStream)
		{
			// Adapts the managed stream to a Java InputStream local reference.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Passes the stream to Java readObject on this object. Any Java exception
				// propagates after the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readObject.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Frees the adapter's local reference on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the Java call has returned.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Delegate cache for writeObject.
		/// </summary>
		static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeObject_Ljava_io_OutputStream_ == null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Wraps the Java OutputStream from a Java caller as a managed Stream and calls the
		/// WriteObject override.
		/// </summary>
		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteObject (outputStream);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo']/method[@name='writeObject' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteObject (global::System.IO.Stream outputStream)
		{
			// Adapts the managed stream to a Java OutputStream local reference.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_outputStream);
				// Passes the stream to Java writeObject on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeObject.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Frees the adapter's local reference whether or not the write succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
				// Keeps the managed stream reachable until Java has finished writing to it.
				GC.KeepAlive (outputStream);
			}
		}

		/// <summary>
		/// JNI id table for the Java FaceImageInfo class, used by every member above. It is
		/// declared last, but static initialization completes before any of those members can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo", typeof (FaceImageInfo));
	}
}
