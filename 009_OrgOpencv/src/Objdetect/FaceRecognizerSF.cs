/*
 * Wraps a Java face recognizer object so that managed code can crop faces from an image, turn
 * those crops into feature matrices, and compare two feature matrices into a double score. Each
 * managed call packs its arguments into a stack-allocated JNI argument array. It then uses the
 * shared _members table to look up the Java method by its name-and-signature key, and invokes that
 * method on the Java peer. The static Create overloads and __fromPtr__ get a Java instance from
 * static Java methods and hand back a managed peer for it. Each overridable method also has a
 * lazily cached delegate, so calls arriving from Java are routed back into the managed virtual
 * method, where a managed subclass override can answer them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Objdetect
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']"
	[global::Android.Runtime.Register ("org/opencv/objdetect/FaceRecognizerSF", DoNotGenerateAcw=true)]
	public class FaceRecognizerSF : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/field[@name='FR_COSINE']"
		[global::Android.Runtime.Register ("FR_COSINE")]
		public const int FrCosine = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/field[@name='FR_NORM_L2']"
		[global::Android.Runtime.Register ("FR_NORM_L2")]
		public const int FrNormL2 = 1;

		/// <summary>
		/// Reads and writes the Java instance field nativeObj, whose JNI type is long ("J"),
		/// through the field accessors rather than a Java method, so no Java getter or setter runs.
		/// Setting it changes the field on the Java object in place.
		/// </summary>
		[global::Android.Runtime.Register ("nativeObj")]
		protected long NativeObj {
			get {
				return _members.InstanceFields.GetInt64Value ("nativeObj.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("nativeObj.J", this, value);
			}
		}

		/// <summary>
		/// This is the JNI handle of the Java class, resolved from the same _members table as every
		/// other lookup here; `new` hides the inherited member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so inherited field
		/// and method lookups resolve against org/opencv/objdetect/FaceRecognizerSF. The attributes
		/// hide it from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together give the base class the Java class and the
		/// managed type that this wrapper corresponds to.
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
		/// Used when a Java reference already exists and only a managed peer is needed; transfer
		/// states whether this peer takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected FaceRecognizerSF (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/constructor[@name='FaceRecognizerSF' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		protected unsafe FaceRecognizerSF (long addr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was handed IntPtr.Zero, so Handle is non-zero here only if the
			// runtime has already bound this peer to a Java object; in that case no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction is split into StartCreateInstance and FinishCreateInstance, and
				// SetHandle adopts the new local reference between the two. Both steps take the
				// same "(J)V" signature and the same addr argument; GetType() is passed so a
				// managed subclass is created against its own type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (addr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for getNativeObjAddr; it stays null until
		/// GetGetNativeObjAddrHandler first runs.
		/// </summary>
		static Delegate? cb_getNativeObjAddr;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on NativeObjAddr, so this supplies the delegate that
		/// Java-side registration binds to getNativeObjAddr. The null check is unsynchronized: two
		/// threads may each build a delegate, and the last assignment wins.
		/// </summary>
		static Delegate GetGetNativeObjAddrHandler ()
		{
			if (cb_getNativeObjAddr == null)
				cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeObjAddr);
			return cb_getNativeObjAddr;
		}

		/// <summary>
		/// Entered from Java: finds the managed peer for native__this without taking ownership of
		/// the reference, then reads the virtual NativeObjAddr, so a managed subclass override
		/// supplies the value Java receives.
		/// </summary>
		static long n_GetNativeObjAddr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NativeObjAddr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike NativeObj, which reads the field directly, this getter calls the Java method
		/// getNativeObjAddr()J, which can run Java-side code or be overridden.
		/// </summary>
		public virtual unsafe long NativeObjAddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='getNativeObjAddr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
			get {
				// The key is "name.signature"; it is used to look up and cache the JNI method ID,
				// so it must match the Java method's signature exactly.
				const string __id = "getNativeObjAddr.()J";
				
			try {
				// The Java method takes no parameters, so null is passed instead of an argument
				// array.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("__fromPtr__", "(J)Lorg/opencv/objdetect/FaceRecognizerSF;", "")]
		public static unsafe global::Org.Opencv.Objdetect.FaceRecognizerSF? __fromPtr__ (long addr)
		{
			// Static method: it is looked up through StaticMethods and invoked without a receiver
			// object.
			const string __id = "__fromPtr__.(J)Lorg/opencv/objdetect/FaceRecognizerSF;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (addr);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the returned peer own the local reference that the call
				// produced; a zero handle from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed alignCrop callback; it is filled on first use by
		/// the handler below.
		/// </summary>
		static Delegate? cb_alignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetAlignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_alignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_alignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AlignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_alignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Unwraps the receiver and all three Mat references into managed peers with DoNotTransfer,
		/// because Java still owns those references. It then calls the virtual AlignCrop, so a
		/// managed override runs.
		/// </summary>
		static void n_AlignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_src_img, IntPtr native_face_box, IntPtr native_aligned_img)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var src_img = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_src_img, JniHandleOwnership.DoNotTransfer)!;
			var face_box = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_box, JniHandleOwnership.DoNotTransfer)!;
			var aligned_img = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_aligned_img, JniHandleOwnership.DoNotTransfer)!;
			__this.AlignCrop (src_img, face_box, aligned_img);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='alignCrop' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[global::Android.Runtime.Register ("alignCrop", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetAlignCrop_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void AlignCrop (global::Org.Opencv.Core.Mat src_img, global::Org.Opencv.Core.Mat face_box, global::Org.Opencv.Core.Mat aligned_img)
		{
			const string __id = "alignCrop.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each Mat is passed only as its JNI handle, and a null Mat becomes IntPtr.Zero,
				// which Java sees as null; no argument check happens on the managed side.
				__args [0] = new JniArgumentValue ((src_img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src_img).Handle);
				__args [1] = new JniArgumentValue ((face_box == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_box).Handle);
				__args [2] = new JniArgumentValue ((aligned_img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aligned_img).Handle);
				// Dispatches virtually on the Java object, so the override of alignCrop in the
				// object's actual Java class runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed Mat wrappers reachable until the Java call has
				// returned. Without it, a wrapper could be finalized and its Java reference
				// released while its handle is still in the argument array.
				global::System.GC.KeepAlive (src_img);
				global::System.GC.KeepAlive (face_box);
				global::System.GC.KeepAlive (aligned_img);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/objdetect/FaceRecognizerSF;", "")]
		public static unsafe global::Org.Opencv.Objdetect.FaceRecognizerSF? Create (string? model, string? config)
		{
			// This overload passes only model and config; the wider overloads below add backend_id
			// and then target_id.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/objdetect/FaceRecognizerSF;";
			// Both Java strings are created before the try block and deleted in the finally block,
			// even if the call throws, so repeated Create calls do not pile up JNI local
			// references.
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_config = JNIEnv.NewString (config);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_model);
				__args [1] = new JniArgumentValue (native_config);
				// Invoked on the class with no receiver; the Java method builds the recognizer
				// from the two string arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is owned by the new managed peer, and a null result
				// from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_model);
				JNIEnv.DeleteLocalRef (native_config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='create' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;I)Lorg/opencv/objdetect/FaceRecognizerSF;", "")]
		public static unsafe global::Org.Opencv.Objdetect.FaceRecognizerSF? Create (string? model, string? config, int backend_id)
		{
			// Same flow as the two-argument overload, plus backend_id passed as a JNI int without
			// range checking.
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;I)Lorg/opencv/objdetect/FaceRecognizerSF;";
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_config = JNIEnv.NewString (config);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_model);
				__args [1] = new JniArgumentValue (native_config);
				__args [2] = new JniArgumentValue (backend_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_model);
				JNIEnv.DeleteLocalRef (native_config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='create' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/lang/String;II)Lorg/opencv/objdetect/FaceRecognizerSF;", "")]
		public static unsafe global::Org.Opencv.Objdetect.FaceRecognizerSF? Create (string? model, string? config, int backend_id, int target_id)
		{
			const string __id = "create.(Ljava/lang/String;Ljava/lang/String;II)Lorg/opencv/objdetect/FaceRecognizerSF;";
			IntPtr native_model = JNIEnv.NewString (model);
			IntPtr native_config = JNIEnv.NewString (config);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_model);
				__args [1] = new JniArgumentValue (native_config);
				__args [2] = new JniArgumentValue (backend_id);
				// The slot order here must match the signature
				// "(Ljava/lang/String;Ljava/lang/String;II)": target_id goes last.
				__args [3] = new JniArgumentValue (target_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_model);
				JNIEnv.DeleteLocalRef (native_config);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed feature callback, created once on first request.
		/// </summary>
		static Delegate? cb_feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetFeature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Called from Java: wraps aligned_img and face_feature without taking ownership and
		/// forwards them to the virtual Feature.
		/// </summary>
		static void n_Feature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aligned_img, IntPtr native_face_feature)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var aligned_img = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_aligned_img, JniHandleOwnership.DoNotTransfer)!;
			var face_feature = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_feature, JniHandleOwnership.DoNotTransfer)!;
			__this.Feature (aligned_img, face_feature);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='feature' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat']]"
		[global::Android.Runtime.Register ("feature", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetFeature_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Feature (global::Org.Opencv.Core.Mat aligned_img, global::Org.Opencv.Core.Mat face_feature)
		{
			const string __id = "feature.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both matrices travel only as handles; whatever Java does to face_feature happens
				// on the same Java object that the managed wrapper refers to.
				__args [0] = new JniArgumentValue ((aligned_img == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aligned_img).Handle);
				__args [1] = new JniArgumentValue ((face_feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_feature).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive through the JNI call so their Java references are not
				// released mid-call.
				global::System.GC.KeepAlive (aligned_img);
				global::System.GC.KeepAlive (face_feature);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument match callback; it is kept separate from the
		/// three-argument one because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetMatch_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
				cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_Match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
			return cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Forwards a Java call of match(Mat, Mat) to the managed virtual Match and returns its
		/// double result to Java unchanged.
		/// </summary>
		static double n_Match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_face_feature1, IntPtr native_face_feature2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var face_feature1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_feature1, JniHandleOwnership.DoNotTransfer)!;
			var face_feature2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_feature2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Match (face_feature1, face_feature2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='match' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat']]"
		[global::Android.Runtime.Register ("match", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)D", "GetMatch_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe double Match (global::Org.Opencv.Core.Mat face_feature1, global::Org.Opencv.Core.Mat face_feature2)
		{
			// The trailing D in the signature means the Java method returns a double; this must
			// agree with the InvokeVirtualDoubleMethod call below.
			const string __id = "match.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((face_feature1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_feature1).Handle);
				__args [1] = new JniArgumentValue ((face_feature2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_feature2).Handle);
				// Returns the Java method's double unchanged; no scaling or threshold is applied
				// on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both feature wrappers alive until the Java call returns.
				global::System.GC.KeepAlive (face_feature1);
				global::System.GC.KeepAlive (face_feature2);
			}
		}

		static Delegate? cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
#pragma warning disable 0169
		static Delegate GetMatch_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IHandler ()
		{
			if (cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I == null)
				cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_D) n_Match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I);
			return cb_match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I;
		}

		/// <summary>
		/// Passes dis_type straight through from Java to the managed overload, so a managed
		/// override receives the same int.
		/// </summary>
		static double n_Match_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_I (IntPtr jnienv, IntPtr native__this, IntPtr native_face_feature1, IntPtr native_face_feature2, int dis_type)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Objdetect.FaceRecognizerSF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var face_feature1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_feature1, JniHandleOwnership.DoNotTransfer)!;
			var face_feature2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_face_feature2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Match (face_feature1, face_feature2, dis_type);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.objdetect']/class[@name='FaceRecognizerSF']/method[@name='match' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("match", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)D", "GetMatch_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_IHandler")]
		public virtual unsafe double Match (global::Org.Opencv.Core.Mat face_feature1, global::Org.Opencv.Core.Mat face_feature2, int dis_type)
		{
			const string __id = "match.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;I)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((face_feature1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_feature1).Handle);
				__args [1] = new JniArgumentValue ((face_feature2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) face_feature2).Handle);
				// dis_type is forwarded as a raw JNI int; no check against FrCosine or FrNormL2 is
				// made here.
				__args [2] = new JniArgumentValue (dis_type);
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both feature wrappers alive through the call, as in the other overload.
				global::System.GC.KeepAlive (face_feature1);
				global::System.GC.KeepAlive (face_feature2);
			}
		}

		/// <summary>
		/// One shared static table per class, keyed by the Java class name; every field and method
		/// access above looks up and caches its JNI IDs through it, using the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/objdetect/FaceRecognizerSF", typeof (FaceRecognizerSF));
	}
}
