/*
 * Wraps the Java class org/jmrtd/lds/iso19794/FingerImageInfo so .NET code can create, read and
 * serialize finger image records, while all record state stays in the Java object. Each property
 * and method sends its call through the static _members table to the Java method whose JNI name
 * and signature it names. The two public constructors turn a .NET Stream into a Java InputStream
 * local reference, build the Java instance, and free that reference afterwards. Each overridable
 * Java method also has a cached delegate and a static n_ callback, so a Java-side call on a
 * managed subclass reaches its .NET override. The named int constants are compile-time copies of
 * the Java static fields, usable as the constructor's position and impression type codes.
 */
using System;
using System.IO;

using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
	[Register ("org/jmrtd/lds/iso19794/FingerImageInfo", DoNotGenerateAcw=true)]
	public partial class FingerImageInfo : global::Org.Jmrtd.Lds.AbstractImageInfo {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1810:AvoidStaticConstructors", Justification = "Required to marshal use as a parameter.")]
		internal static new nint class_ref {
			// Returns the JNI class handle for FingerImageInfo, hiding the base class's member of
			// the same name; all instances share it because it comes from the static _members
			// table.
			get {
				// The class reference is resolved once by the peer-members object and reused, so
				// this getter does no JNI lookup of its own on later calls.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the peer table to the Java.Interop runtime, which uses it to find method IDs for
		/// this exact Java class rather than for the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the same static instance for every object, so method ID caching is per class
			// and not per object.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's class against this threshold to decide whether a call
		/// may dispatch virtually or must target this class's own implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Uses the same handle as class_ref, so the threshold and the marshalling class
			// reference cannot disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; a runtime type different from this one marks
		/// the object as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(FingerImageInfo) passed when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// class whether this wrapper takes over javaReference or must leave it for its current
		/// owner to release.
		/// </summary>
		protected FingerImageInfo (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is built once, before any member of this class runs; every
		/// __id string below is looked up against this table, and the JNI class name here must
		/// match the Java class or every call fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/jmrtd/lds/iso19794/FingerImageInfo", typeof (FingerImageInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_LATENT']"
		[Register ("IMPRESSION_TYPE_LATENT")]
		public const int ImpressionTypeLatent = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_LIVE_SCAN_CONTACTLESS']"
		[Register ("IMPRESSION_TYPE_LIVE_SCAN_CONTACTLESS")]
		public const int ImpressionTypeLiveScanContactless = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_LIVE_SCAN_PLAIN']"
		[Register ("IMPRESSION_TYPE_LIVE_SCAN_PLAIN")]
		public const int ImpressionTypeLiveScanPlain = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_LIVE_SCAN_ROLLED']"
		[Register ("IMPRESSION_TYPE_LIVE_SCAN_ROLLED")]
		public const int ImpressionTypeLiveScanRolled = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_NON_LIVE_SCAN_PLAIN']"
		[Register ("IMPRESSION_TYPE_NON_LIVE_SCAN_PLAIN")]
		public const int ImpressionTypeNonLiveScanPlain = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_NON_LIVE_SCAN_ROLLED']"
		[Register ("IMPRESSION_TYPE_NON_LIVE_SCAN_ROLLED")]
		public const int ImpressionTypeNonLiveScanRolled = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='IMPRESSION_TYPE_SWIPE']"
		[Register ("IMPRESSION_TYPE_SWIPE")]
		public const int ImpressionTypeSwipe = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_FULL_PALM']"
		[Register ("POSITION_LEFT_FULL_PALM")]
		public const int PositionLeftFullPalm = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_HYPOTHENAR']"
		[Register ("POSITION_LEFT_HYPOTHENAR")]
		public const int PositionLeftHypothenar = (int) 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_INDEX_FINGER']"
		[Register ("POSITION_LEFT_INDEX_FINGER")]
		public const int PositionLeftIndexFinger = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_INTERDIGITAL']"
		[Register ("POSITION_LEFT_INTERDIGITAL")]
		public const int PositionLeftInterdigital = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_LITTLE_FINGER']"
		[Register ("POSITION_LEFT_LITTLE_FINGER")]
		public const int PositionLeftLittleFinger = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_LOWER_PALM']"
		[Register ("POSITION_LEFT_LOWER_PALM")]
		public const int PositionLeftLowerPalm = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_MIDDLE_FINGER']"
		[Register ("POSITION_LEFT_MIDDLE_FINGER")]
		public const int PositionLeftMiddleFinger = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_OTHER']"
		[Register ("POSITION_LEFT_OTHER")]
		public const int PositionLeftOther = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_RING_FINGER']"
		[Register ("POSITION_LEFT_RING_FINGER")]
		public const int PositionLeftRingFinger = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_THENAR']"
		[Register ("POSITION_LEFT_THENAR")]
		public const int PositionLeftThenar = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_THUMB']"
		[Register ("POSITION_LEFT_THUMB")]
		public const int PositionLeftThumb = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_UPPER_PALM']"
		[Register ("POSITION_LEFT_UPPER_PALM")]
		public const int PositionLeftUpperPalm = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_LEFT_WRITER_S_PALM']"
		[Register ("POSITION_LEFT_WRITER_S_PALM")]
		public const int PositionLeftWriterSPalm = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_PLAIN_LEFT_FOUR_FINGERS']"
		[Register ("POSITION_PLAIN_LEFT_FOUR_FINGERS")]
		public const int PositionPlainLeftFourFingers = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_PLAIN_RIGHT_FOUR_FINGERS']"
		[Register ("POSITION_PLAIN_RIGHT_FOUR_FINGERS")]
		public const int PositionPlainRightFourFingers = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_PLAIN_THUMBS']"
		[Register ("POSITION_PLAIN_THUMBS")]
		public const int PositionPlainThumbs = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_FULL_PALM']"
		[Register ("POSITION_RIGHT_FULL_PALM")]
		public const int PositionRightFullPalm = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_HYPOTHENAR']"
		[Register ("POSITION_RIGHT_HYPOTHENAR")]
		public const int PositionRightHypothenar = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_INDEX_FINGER']"
		[Register ("POSITION_RIGHT_INDEX_FINGER")]
		public const int PositionRightIndexFinger = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_INTERDIGITAL']"
		[Register ("POSITION_RIGHT_INTERDIGITAL")]
		public const int PositionRightInterdigital = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_LITTLE_FINGER']"
		[Register ("POSITION_RIGHT_LITTLE_FINGER")]
		public const int PositionRightLittleFinger = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_LOWER_PALM']"
		[Register ("POSITION_RIGHT_LOWER_PALM")]
		public const int PositionRightLowerPalm = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_MIDDLE_FINGER']"
		[Register ("POSITION_RIGHT_MIDDLE_FINGER")]
		public const int PositionRightMiddleFinger = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_OTHER']"
		[Register ("POSITION_RIGHT_OTHER")]
		public const int PositionRightOther = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_RING_FINGER']"
		[Register ("POSITION_RIGHT_RING_FINGER")]
		public const int PositionRightRingFinger = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_THENAR']"
		[Register ("POSITION_RIGHT_THENAR")]
		public const int PositionRightThenar = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_THUMB']"
		[Register ("POSITION_RIGHT_THUMB")]
		public const int PositionRightThumb = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_UPPER_PALM']"
		[Register ("POSITION_RIGHT_UPPER_PALM")]
		public const int PositionRightUpperPalm = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_RIGHT_WRITER_S_PALM']"
		[Register ("POSITION_RIGHT_WRITER_S_PALM")]
		public const int PositionRightWriterSPalm = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_UNKNOWN_FINGER']"
		[Register ("POSITION_UNKNOWN_FINGER")]
		public const int PositionUnknownFinger = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/field[@name='POSITION_UNKNOWN_PALM']"
		[Register ("POSITION_UNKNOWN_PALM")]
		public const int PositionUnknownPalm = (int) 20;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/constructor[@name='FingerImageInfo' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.io.InputStream'] and parameter[9][@type='int'] and parameter[10][@type='int']]"
		[Register (".ctor", "(IIIIIIILjava/io/InputStream;II)V", "")]
		public unsafe FingerImageInfo (int position, int viewCount, int viewNumber, int quality, int impressionType, int width, int height, global::System.IO.Stream imageBytes, int imageLength, int compressionAlgorithm) : base (
			IntPtr.Zero
			, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a derived constructor or runtime activation already bound a
			// Java object, and creating a second one would orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the managed stream as a Java InputStream and returns a local reference that
			// this method owns and must delete.
			var native_imageBytes = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (imageBytes);
			// The try covers every JNI call, so the local stream reference is released even if the
			// Java constructor throws.
			try {
				// Ten slots, one per Java parameter; stack allocation keeps the argument block
				// alive only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// Slot order must follow the signature exactly: seven ints (position through
				// height), then the InputStream, then two ints; for example the stream must sit in
				// slot 7, and moving it would pass an object where Java expects an int.
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (viewCount);
				__args [2] = new JniArgumentValue (viewNumber);
				__args [3] = new JniArgumentValue (quality);
				__args [4] = new JniArgumentValue (impressionType);
				__args [5] = new JniArgumentValue (width);
				__args [6] = new JniArgumentValue (height);
				// The Java object gets the JNI handle, not the .NET Stream, which is why
				// native_imageBytes is built first.
				__args [7] = new JniArgumentValue (native_imageBytes);
				// imageLength travels separately from the stream, so the Java side is told how
				// many image bytes to expect instead of reading to the end of the stream.
				__args [8] = new JniArgumentValue (imageLength);
				__args [9] = new JniArgumentValue (compressionAlgorithm);
				// Passing the runtime type lets Java.Interop create an instance of a managed
				// subclass's Java class when this is a subclass, and of FingerImageInfo itself
				// otherwise.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIIIILjava/io/InputStream;II)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which keeps its
				// own lasting reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the constructor call for the subclass case, where the object was first
				// allocated and its constructor still has to run; the pair together runs the Java
				// constructor once.
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIIILjava/io/InputStream;II)V", this, __args);
			} finally {
				// Frees the local reference to the stream adapter; without this, repeated
				// construction on one thread could use up the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBytes);
				// Keeps imageBytes reachable until the Java constructor has returned, so it is not
				// collected while Java may still be reading through the adapter.
				GC.KeepAlive (imageBytes);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/constructor[@name='FingerImageInfo' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public unsafe FingerImageInfo (global::System.IO.Stream inputStream, int compressionAlgorithm) : base (
			IntPtr.Zero
			, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the ten-argument constructor: an already bound handle means a Java
			// object exists and no second one may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Here the stream holds a whole encoded record, from which the Java constructor reads
			// its fields instead of taking them as arguments.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// Two slots that must match "(Ljava/io/InputStream;I)V": the stream first, then
				// the compression algorithm code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (compressionAlgorithm);
				// As above, the runtime type picks between this Java class and a managed
				// subclass's Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;I)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new local reference before the constructor
				// finishes, so later calls on this object have a valid handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;I)V", this, __args);
			} finally {
				// Always runs, so the local reference is deleted whether reading the stream
				// succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps inputStream alive across the Java read, because Java reaches it only
				// through the adapter handle.
				GC.KeepAlive (inputStream);
			}
		}

		static Delegate? cb_getBiometricSubtype;
#pragma warning disable CS0169
		/// <summary>
		/// Called by name when the runtime registers native methods; it builds the delegate on
		/// first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetBiometricSubtypeHandler ()
		{
			// Lazy creation means no delegate exists unless the method is actually registered.
			if (cb_getBiometricSubtype is null)
				cb_getBiometricSubtype = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBiometricSubtype);
			// Keeping the delegate in a static field stops it being collected while Java still
			// holds a pointer to it.
			return cb_getBiometricSubtype;
		}

		/// <summary>
		/// Entry point for Java calls to getBiometricSubtype on a managed instance; it returns the
		/// JNI int unchanged.
		/// </summary>
		static int n_GetBiometricSubtype (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; GetObject
			// returns the existing managed peer for that Java object.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, so a .NET override runs when there is one; without one,
			// the property sends the call back to Java.
			return __this.BiometricSubtype;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Same lazily cached delegate pattern, here for getCompressionAlgorithm.
		/// </summary>
		static Delegate? cb_getCompressionAlgorithm;
#pragma warning disable CS0169
		static Delegate GetGetCompressionAlgorithmHandler ()
		{
			// Only the first registration creates the delegate; later calls reuse it.
			if (cb_getCompressionAlgorithm is null)
				cb_getCompressionAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCompressionAlgorithm);
			return cb_getCompressionAlgorithm;
		}

		/// <summary>
		/// Java-to-.NET bridge that returns the compression algorithm code as a JNI int.
		/// </summary>
		static int n_GetCompressionAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver without taking over its reference.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual property, so subclasses decide the value.
			return __this.CompressionAlgorithm;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getImpressionType callback.
		/// </summary>
		static Delegate? cb_getImpressionType;
#pragma warning disable CS0169
		static Delegate GetGetImpressionTypeHandler ()
		{
			// The cast to _JniMarshal_PP_I fixes the native shape: JNI env pointer, receiver, int
			// result.
			if (cb_getImpressionType is null)
				cb_getImpressionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImpressionType);
			return cb_getImpressionType;
		}

		/// <summary>
		/// Returns the impression type code, for example ImpressionTypeLiveScanPlain (0) or
		/// ImpressionTypeSwipe (8), as the property reports it.
		/// </summary>
		static int n_GetImpressionType (IntPtr jnienv, IntPtr native__this)
		{
			// Receiver lookup only; ownership stays with the Java caller.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImpressionType;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getPosition callback.
		/// </summary>
		static Delegate? cb_getPosition;
#pragma warning disable CS0169
		static Delegate GetGetPositionHandler ()
		{
			// Built once, on the first request from the runtime.
			if (cb_getPosition is null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Returns the position code, for example PositionRightThumb (1) or PositionLeftIndexFinger
		/// (7), as the property reports it.
		/// </summary>
		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed peer for the Java object being called.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Position;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getQuality callback.
		/// </summary>
		static Delegate? cb_getQuality;
#pragma warning disable CS0169
		static Delegate GetGetQualityHandler ()
		{
			// Same int-returning native shape as the other getters.
			if (cb_getQuality is null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuality);
			return cb_getQuality;
		}

		/// <summary>
		/// Gives Java the quality value through the virtual Quality property.
		/// </summary>
		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Quality;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getRecordLength, the only getter here that returns a long.
		/// </summary>
		static Delegate? cb_getRecordLength;
#pragma warning disable CS0169
		static Delegate GetGetRecordLengthHandler ()
		{
			// _JniMarshal_PP_J is used because the Java signature ends in J (long), so the native
			// result is 64 bits rather than 32.
			if (cb_getRecordLength is null)
				cb_getRecordLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRecordLength);
			return cb_getRecordLength;
		}

		/// <summary>
		/// Returns a long to match getRecordLength's ()J signature; an int here would not match the
		/// registered signature.
		/// </summary>
		static long n_GetRecordLength (IntPtr jnienv, IntPtr native__this)
		{
			// Receiver lookup as in the other callbacks.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecordLength;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getViewCount callback.
		/// </summary>
		static Delegate? cb_getViewCount;
#pragma warning disable CS0169
		static Delegate GetGetViewCountHandler ()
		{
			// Built on first use only.
			if (cb_getViewCount is null)
				cb_getViewCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewCount);
			return cb_getViewCount;
		}

		/// <summary>
		/// Returns the view count through the virtual property.
		/// </summary>
		static int n_GetViewCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewCount;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getViewNumber callback.
		/// </summary>
		static Delegate? cb_getViewNumber;
#pragma warning disable CS0169
		static Delegate GetGetViewNumberHandler ()
		{
			// Built on first use only.
			if (cb_getViewNumber is null)
				cb_getViewNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewNumber);
			return cb_getViewNumber;
		}

		/// <summary>
		/// Returns the view number through the virtual property.
		/// </summary>
		static int n_GetViewNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewNumber;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's getFormatType, which returns an object reference rather than
		/// a primitive.
		/// </summary>
		static Delegate? cb_getFormatType;
#pragma warning disable CS0169
		static Delegate GetGetFormatTypeHandler ()
		{
			// _JniMarshal_PP_L means the native result is a JNI reference handle.
			if (cb_getFormatType is null)
				cb_getFormatType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatType);
			return cb_getFormatType;
		}

		/// <summary>
		/// Must return a Java byte[] handle, because Java expects a reference for the ()[B
		/// signature.
		/// </summary>
		static IntPtr n_GetFormatType (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java receiver.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java byte array from the managed array returned by GetFormatType and
			// hands its reference back to Java as the method result.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetFormatType ());
		}
#pragma warning restore CS0169

		/// <summary>
		/// Cached delegate for Java's readObject(InputStream) callback.
		/// </summary>
		static Delegate? cb_readObject_Ljava_io_InputStream_;
#pragma warning disable CS0169
		static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
		{
			// _JniMarshal_PPL_V: env, receiver, one reference argument, no result.
			if (cb_readObject_Ljava_io_InputStream_ is null)
				cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
			return cb_readObject_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Lets Java's readObject reach a managed override, turning the Java stream argument into a
		/// .NET Stream first.
		/// </summary>
		static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
		{
			// Receiver lookup without taking over the reference.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java InputStream as a .NET Stream; DoNotTransfer because the Java caller
			// still owns native_inputStream.
			global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ReadObject, so a managed override receives the wrapped stream.
			__this.ReadObject (inputStream);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Register ties this method to Java readObject with its signature and names the handler
		/// getter above for native registration.
		/// </summary>
		[Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
		protected override unsafe void ReadObject (global::System.IO.Stream inputStream)
		{
			// The opposite direction to the callback: a .NET Stream is adapted into a Java
			// InputStream local reference.
			var native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			// The try ensures the local reference is freed if readObject throws.
			try {
				// One slot for the single InputStream parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Invokes readObject virtually through _members, so the Java object reads the
				// stream and updates its own fields; nothing is returned to .NET.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("readObject.(Ljava/io/InputStream;)V", this, __args);
			} finally {
				// Deletes the adapter's local reference after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until Java has finished reading it.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached delegate for Java's writeObject(OutputStream) callback.
		/// </summary>
		static Delegate? cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable CS0169
		static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
		{
			// Same void, one-argument native shape as readObject.
			if (cb_writeObject_Ljava_io_OutputStream_ is null)
				cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
			return cb_writeObject_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Lets Java's writeObject reach a managed override, with the output stream converted for
		/// .NET.
		/// </summary>
		static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			// Receiver lookup as before.
			global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FingerImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java OutputStream as a .NET Stream; the Java caller keeps ownership of
			// native__out.
			global::System.IO.Stream? @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual WriteObject, so an override can change how the record is
			// written.
			__this.WriteObject (@out);
		}
#pragma warning restore CS0169

		/// <summary>
		/// Register links this override to Java writeObject and to its handler getter by name.
		/// </summary>
		[Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
		protected override unsafe void WriteObject (global::System.IO.Stream @out)
		{
			// Adapts the managed output stream into a Java OutputStream local reference for the
			// call.
			var native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			// The try guarantees the reference is released even if writing fails.
			try {
				// One slot for the single OutputStream parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				// The Java object writes its encoded record into the adapter, and the bytes come
				// out in the managed stream.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeObject.(Ljava/io/OutputStream;)V", this, __args);
			} finally {
				// Frees the local reference once writing returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__out);
				// Keeps @out alive until Java has finished writing to it.
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getBiometricSubtype' and count(parameter)=0]"
		public virtual unsafe int BiometricSubtype {
			[Register ("getBiometricSubtype", "()I", "GetGetBiometricSubtypeHandler")]
			get {
				// The id has the form "name.signature" and is the key _members uses to find and
				// cache the Java method ID.
				const string __id = "getBiometricSubtype.()I";
				// null arguments because the Java method takes none; the result is the Java int as
				// is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getCompressionAlgorithm' and count(parameter)=0]"
		public virtual unsafe int CompressionAlgorithm {
			// Links this getter to Java getCompressionAlgorithm and its handler.
			[Register ("getCompressionAlgorithm", "()I", "GetGetCompressionAlgorithmHandler")]
			get {
				// Key for the cached method ID.
				const string __id = "getCompressionAlgorithm.()I";
				// Reads the compression algorithm code from the Java object on each access;
				// nothing is cached in .NET.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getImpressionType' and count(parameter)=0]"
		public virtual unsafe int ImpressionType {
			// Links this getter to Java getImpressionType and its handler.
			[Register ("getImpressionType", "()I", "GetGetImpressionTypeHandler")]
			get {
				const string __id = "getImpressionType.()I";
				// The value comes from the Java object each time, so it reflects whatever
				// readObject or a constructor last stored there.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe int Position {
			// Links this getter to Java getPosition and its handler.
			[Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()I";
				// Returns the Java int position code, comparable with the Position constants
				// above.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getQuality' and count(parameter)=0]"
		public virtual unsafe int Quality {
			// Links this getter to Java getQuality and its handler.
			[Register ("getQuality", "()I", "GetGetQualityHandler")]
			get {
				const string __id = "getQuality.()I";
				// Reads quality from the Java object on every access.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getRecordLength' and count(parameter)=0]"
		public override unsafe long RecordLength {
			// The J in ()J marks a long return, matching this override of the base RecordLength.
			[Register ("getRecordLength", "()J", "GetGetRecordLengthHandler")]
			get {
				const string __id = "getRecordLength.()J";
				// Int64 invocation is needed; an Int32 call would not match the Java method's
				// signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getViewCount' and count(parameter)=0]"
		public virtual unsafe int ViewCount {
			// Links this getter to Java getViewCount and its handler.
			[Register ("getViewCount", "()I", "GetGetViewCountHandler")]
			get {
				const string __id = "getViewCount.()I";
				// Reads the view count from the Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getViewNumber' and count(parameter)=0]"
		public virtual unsafe int ViewNumber {
			// Links this getter to Java getViewNumber and its handler.
			[Register ("getViewNumber", "()I", "GetGetViewNumberHandler")]
			get {
				const string __id = "getViewNumber.()I";
				// Reads the view number from the Java object.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FingerImageInfo']/method[@name='getFormatType' and count(parameter)=0]"
		[Register ("getFormatType", "()[B", "GetGetFormatTypeHandler")]
		public virtual unsafe byte[] GetFormatType ()
		{
			// Key for Java getFormatType returning a byte array.
			const string __id = "getFormatType.()[B";
			// The Java call returns a local array reference; GetArray turns it into a managed
			// byte[] and, with TransferLocalRef, takes over and releases that reference, so each
			// call yields a new managed array.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
