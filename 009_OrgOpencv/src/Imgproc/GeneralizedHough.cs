/*
 * Wraps the Java class org.opencv.imgproc.GeneralizedHough so managed code can drive it through
 * JNI, and lets Java call back into managed overrides. Outward calls go through the shared
 * _members table: each one names its Java method by a "name.signature" key and invokes it. Inward
 * calls arrive at the static n_ methods, which the runtime reaches through the Get...Handler
 * methods named in each Register attribute. Every handler builds its delegate once, caches it in a
 * cb_ field, and the n_ method finds the managed wrapper and calls the matching virtual member. No
 * parameter value is kept on the managed side, so every property read or write crosses into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Imgproc;

// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']"
[global::Android.Runtime.Register ("org/opencv/imgproc/GeneralizedHough", DoNotGenerateAcw=true)]
public class GeneralizedHough : global::Org.Opencv.Core.Algorithm
{
	/// <summary>
	/// Gives the JNI class handle for org/opencv/imgproc/GeneralizedHough, taken from the same
	/// _members table the calls use; "new" hides the base class's class_ref, so code using this
	/// type gets this Java class rather than the base one.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	 /// <summary>
	 /// Each cb_ field caches the delegate for one Java-to-managed callback; it stays null until
	 /// its Get...Handler is first called, and from then on the stored delegate is returned instead
	 /// of a new one.
	 /// </summary>
	 static Delegate? cb_getCannyHighThresh;

	 static Delegate? cb_setCannyHighThresh_I;

	 static Delegate? cb_getCannyLowThresh;

	 static Delegate? cb_setCannyLowThresh_I;

	 static Delegate? cb_getDp;

	 static Delegate? cb_setDp_D;

	 static Delegate? cb_getMaxBufferSize;

	 static Delegate? cb_setMaxBufferSize_I;

	 static Delegate? cb_getMinDist;

	 static Delegate? cb_setMinDist_D;

	 /// <summary>
	 /// Four detect callbacks, one per Java overload; the suffix spells out the JNI parameter
	 /// types, so these fields differ only in how many Lorg_opencv_core_Mat_ entries they repeat.
	 /// </summary>
	 static Delegate? cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

	 static Delegate? cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

	 static Delegate? cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

	 static Delegate? cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

	 /// <summary>
	 /// The setTemplate callbacks follow the same scheme; the last two end in
	 /// Lorg_opencv_core_Point_ because their Java overloads take a Point as the final argument.
	 /// </summary>
	 static Delegate? cb_setTemplate_Lorg_opencv_core_Mat_;

	 static Delegate? cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;

	 static Delegate? cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_;

	 static Delegate? cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_;

	/// <summary>
	/// Holds the JNI class reference, cached method IDs and invoke helpers for
	/// "org/opencv/imgproc/GeneralizedHough"; every outward call here looks its method up in this
	/// table by key, so this class name must match the one in the Register attribute on the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/opencv/imgproc/GeneralizedHough", typeof (GeneralizedHough));

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peers are fallback for when the runtime does not support the new GenerateJavaPeerAttribute-based implementation.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Managed peers are fallback for when the runtime does not support the new GenerateJavaPeerAttribute-based implementation.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the class-specific _members, so base Algorithm code resolves method IDs against
		// this Java class rather than the base one.
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// Together with ThresholdType, reports to the binding runtime the Java class and managed
		// type this wrapper was generated for; both come from _members, so they stay in step.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// ManagedPeerType is the typeof(GeneralizedHough) given to the XAPeerMembers constructor
		// above, so a managed subclass still reports this base type here.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists: javaReference is its JNI
	/// handle and transfer says whether this wrapper takes ownership or only borrows it; no Java
	/// constructor runs.
	/// </summary>
	protected GeneralizedHough (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/constructor[@name='GeneralizedHough' and count(parameter)=1 and parameter[1][@type='long']]"
	[global::Android.Runtime.Register (".ctor", "(J)V", "")]
	protected unsafe GeneralizedHough (long addr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor was given IntPtr.Zero, so a nonzero handle here means this wrapper
		// is already bound to a Java instance, and building a second Java object is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// One slot per parameter of the "(J)V" signature: J is the single long passed as addr, V
		// the void result of a constructor.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (addr);
		// Passes GetType() rather than typeof(GeneralizedHough), so the runtime can pick the Java
		// class that belongs to the actual managed type when starting the "(J)V" constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
		// Binds the returned local reference to this wrapper before construction finishes;
		// TransferLocalRef hands ownership of that reference to the wrapper.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same signature and arguments; it comes after SetHandle
		// because it works on this already-bound instance.
		_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
	}

	/// <summary>
	/// Named as the third argument of the Register attribute on the CannyHighThresh getter; the
	/// runtime calls it to get the delegate for Java's getCannyHighThresh. _JniMarshal_PP_I matches
	/// n_GetCannyHighThresh: two pointers (JNI env and Java this) and an int result.
	/// </summary>
	static Delegate GetGetCannyHighThreshHandler ()
	{
		// First call builds the wrapper delegate; later calls return the one cached in
		// cb_getCannyHighThresh.
		if (cb_getCannyHighThresh == null)
			cb_getCannyHighThresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCannyHighThresh);
		return cb_getCannyHighThresh;
	}

	/// <summary>
	/// Entry point when Java calls getCannyHighThresh on an object backed by a managed peer; it
	/// returns whatever the virtual property yields, so a managed override of CannyHighThresh
	/// answers the Java call.
	/// </summary>
	static int n_GetCannyHighThresh (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the handle belongs to the JNI call frame, not to the wrapper found
		// for it. The ! only silences the nullable warning; it performs no check.
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CannyHighThresh;
	}

	/// <summary>
	/// Same pattern for the setter: _JniMarshal_PPI_V is env, this, one int argument and no result,
	/// matching n_SetCannyHighThresh_I.
	/// </summary>
	static Delegate GetSetCannyHighThresh_IHandler ()
	{
		if (cb_setCannyHighThresh_I == null)
			cb_setCannyHighThresh_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCannyHighThresh_I);
		return cb_setCannyHighThresh_I;
	}

	/// <summary>
	/// Receives the int Java passed to setCannyHighThresh and assigns it through the virtual
	/// property, so a managed override's setter sees it.
	/// </summary>
	static void n_SetCannyHighThresh_I (IntPtr jnienv, IntPtr native__this, int cannyHighThresh)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CannyHighThresh = cannyHighThresh;
	}

	/// <summary>
	/// Neither accessor stores anything in managed memory: the getter asks Java each time and the
	/// setter hands the value straight to Java, so a read after a write returns whatever the Java
	/// object reports.
	/// </summary>
	public virtual unsafe int CannyHighThresh {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='getCannyHighThresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCannyHighThresh", "()I", "GetGetCannyHighThreshHandler")]
		get {
			// The key is the Java method name, a dot, then its JNI signature; "()I" means no
			// arguments and an int result, and _members uses the key to find and cache the method
			// ID.
			const string __id = "getCannyHighThresh.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setCannyHighThresh' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCannyHighThresh", "(I)V", "GetSetCannyHighThresh_IHandler")]
		set {
			// "(I)V": one int argument and no result.
			const string __id = "setCannyHighThresh.(I)V";
			// stackalloc puts the one-element argument array on the stack, so it needs no cleanup
			// and lives only for this call; this is why the accessor is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The CannyLowThresh members repeat the CannyHighThresh pattern, with getCannyLowThresh and
	/// setCannyLowThresh as the Java methods and their own cb_ caches.
	/// </summary>
	static Delegate GetGetCannyLowThreshHandler ()
	{
		if (cb_getCannyLowThresh == null)
			cb_getCannyLowThresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCannyLowThresh);
		return cb_getCannyLowThresh;
	}

	/// <summary>
	/// Java-to-managed entry for getCannyLowThresh, dispatching through the virtual CannyLowThresh
	/// property.
	/// </summary>
	static int n_GetCannyLowThresh (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CannyLowThresh;
	}

	static Delegate GetSetCannyLowThresh_IHandler ()
	{
		if (cb_setCannyLowThresh_I == null)
			cb_setCannyLowThresh_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCannyLowThresh_I);
		return cb_setCannyLowThresh_I;
	}

	static void n_SetCannyLowThresh_I (IntPtr jnienv, IntPtr native__this, int cannyLowThresh)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CannyLowThresh = cannyLowThresh;
	}

	/// <summary>
	/// Read from and written to Java on every access; no managed check compares this value with
	/// CannyHighThresh, so any rule between the two thresholds is left to the Java side.
	/// </summary>
	public virtual unsafe int CannyLowThresh {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='getCannyLowThresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCannyLowThresh", "()I", "GetGetCannyLowThreshHandler")]
		get {
			const string __id = "getCannyLowThresh.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setCannyLowThresh' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCannyLowThresh", "(I)V", "GetSetCannyLowThresh_IHandler")]
		set {
			const string __id = "setCannyLowThresh.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// The Dp handlers use the D marshal types: _JniMarshal_PP_D returns a double and
	/// _JniMarshal_PPD_V takes one, matching the "()D" and "(D)V" signatures below.
	/// </summary>
	static Delegate GetGetDpHandler ()
	{
		if (cb_getDp == null)
			cb_getDp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDp);
		return cb_getDp;
	}

	/// <summary>
	/// Java-to-managed entry for getDp; the double from the virtual Dp property goes back to Java
	/// unchanged.
	/// </summary>
	static double n_GetDp (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Dp;
	}

	static Delegate GetSetDp_DHandler ()
	{
		if (cb_setDp_D == null)
			cb_setDp_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetDp_D);
		return cb_setDp_D;
	}

	static void n_SetDp_D (IntPtr jnienv, IntPtr native__this, double dp)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Dp = dp;
	}

	/// <summary>
	/// Same pass-through as the int properties but with doubles; no range is checked here, so a
	/// value such as 0 or a negative number reaches setDp as given.
	/// </summary>
	public virtual unsafe double Dp {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='getDp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDp", "()D", "GetGetDpHandler")]
		get {
			const string __id = "getDp.()D";
			// InvokeVirtualDoubleMethod is the double-returning counterpart of the int helper used
			// for the thresholds, matching the D return letter.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setDp' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setDp", "(D)V", "GetSetDp_DHandler")]
		set {
			// "(D)V": one double argument and no result; JniArgumentValue(value) picks its double
			// overload from the type of value.
			const string __id = "setDp.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// MaxBufferSize reuses the PP_I and PPI_V marshal types, since its Java accessors have the
	/// same "()I" and "(I)V" shapes as the threshold ones.
	/// </summary>
	static Delegate GetGetMaxBufferSizeHandler ()
	{
		if (cb_getMaxBufferSize == null)
			cb_getMaxBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxBufferSize);
		return cb_getMaxBufferSize;
	}

	static int n_GetMaxBufferSize (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MaxBufferSize;
	}

	static Delegate GetSetMaxBufferSize_IHandler ()
	{
		if (cb_setMaxBufferSize_I == null)
			cb_setMaxBufferSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxBufferSize_I);
		return cb_setMaxBufferSize_I;
	}

	static void n_SetMaxBufferSize_I (IntPtr jnienv, IntPtr native__this, int maxBufferSize)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MaxBufferSize = maxBufferSize;
	}

	/// <summary>
	/// An int passed straight to setMaxBufferSize; nothing on this side bounds it, so zero or
	/// negative values are forwarded as is.
	/// </summary>
	public virtual unsafe int MaxBufferSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='getMaxBufferSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMaxBufferSize", "()I", "GetGetMaxBufferSizeHandler")]
		get {
			const string __id = "getMaxBufferSize.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setMaxBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMaxBufferSize", "(I)V", "GetSetMaxBufferSize_IHandler")]
		set {
			const string __id = "setMaxBufferSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// MinDist pairs with the double marshal types, like Dp.
	/// </summary>
	static Delegate GetGetMinDistHandler ()
	{
		if (cb_getMinDist == null)
			cb_getMinDist = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetMinDist);
		return cb_getMinDist;
	}

	static double n_GetMinDist (IntPtr jnienv, IntPtr native__this)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MinDist;
	}

	static Delegate GetSetMinDist_DHandler ()
	{
		if (cb_setMinDist_D == null)
			cb_setMinDist_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetMinDist_D);
		return cb_setMinDist_D;
	}

	static void n_SetMinDist_D (IntPtr jnienv, IntPtr native__this, double minDist)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MinDist = minDist;
	}

	/// <summary>
	/// A double read from and written to Java on every access, with no managed-side validation or
	/// caching.
	/// </summary>
	public virtual unsafe double MinDist {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='getMinDist' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMinDist", "()D", "GetGetMinDistHandler")]
		get {
			const string __id = "getMinDist.()D";
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setMinDist' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setMinDist", "(D)V", "GetSetMinDist_DHandler")]
		set {
			const string __id = "setMinDist.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
	[global::Android.Runtime.Register ("__fromPtr__", "(J)Lorg/opencv/imgproc/GeneralizedHough;", "")]
	public static unsafe global::Org.Opencv.Imgproc.GeneralizedHough? __fromPtr__ (long addr)
	{
		// Static Java method: "(J)Lorg/opencv/imgproc/GeneralizedHough;" takes one long and
		// returns a GeneralizedHough reference.
		const string __id = "__fromPtr__.(J)Lorg/opencv/imgproc/GeneralizedHough;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (addr);
		// Goes through StaticMethods rather than InstanceMethods because there is no this; the
		// result is a JNI local reference.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
		// GetObject returns the wrapper already tied to that Java object or builds one, and
		// TransferLocalRef makes it responsible for the local reference; a null Java result gives
		// a zero handle and so a null return, hence the nullable return type.
		return global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// _JniMarshal_PPLL_V: env and this, then one L per object argument (two Mats here), and no
	/// result.
	/// </summary>
	static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
			cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
		return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// Java-to-managed entry for detect(Mat, Mat): both references are wrapped without taking
	/// ownership, then the virtual two-argument Detect is called, so a managed override receives
	/// the Java call.
	/// </summary>
	static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_positions)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java reference gives a null Mat here; the ! on the call below does not stop it,
		// so Detect receives null as is.
		global::Org.Opencv.Core.Mat? image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? positions = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_positions, JniHandleOwnership.DoNotTransfer);
		__this.Detect (image!, positions!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='detect' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat positions)
	{
		// Two Mat arguments and no result; the order of L entries matches the order of the __args
		// slots below.
		const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null Mat goes to Java as a null reference (IntPtr.Zero) rather than being rejected
			// here; the cast to Java.Lang.Object reaches the wrapper's Handle.
			__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue (positions == null ? IntPtr.Zero : ((global::Java.Lang.Object) positions).Handle);
			// Only handles are passed, so whatever Java does with positions acts on the same Java
			// Mat the caller's wrapper refers to, not on a managed copy.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// KeepAlive keeps both wrappers reachable until the JNI call has returned; otherwise,
			// once their handles were read, the collector could finalize a wrapper and release its
			// Java reference mid-call. Being in finally, this also holds when the call throws.
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (positions);
		}
	}

	/// <summary>
	/// Three-Mat detect: _JniMarshal_PPLLL_V adds a third L for votes.
	/// </summary>
	static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
			cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
		return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// Same dispatch as the two-Mat callback, with votes wrapped as a third borrowed reference.
	/// </summary>
	static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_positions, IntPtr native_votes)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? image = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_image, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? positions = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_positions, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? votes = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_votes, JniHandleOwnership.DoNotTransfer);
		__this.Detect (image!, positions!, votes!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void Detect (global::Org.Opencv.Core.Mat image, global::Org.Opencv.Core.Mat positions, global::Org.Opencv.Core.Mat votes)
	{
		// Three L entries, so __args below has three slots in the order image, positions, votes.
		const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JniArgumentValue (positions == null ? IntPtr.Zero : ((global::Java.Lang.Object) positions).Handle);
			// votes takes index 2, the third parameter in the Java signature; swapped indices
			// would hand Java the Mats in the wrong roles without any error here.
			__args [2] = new JniArgumentValue (votes == null ? IntPtr.Zero : ((global::Java.Lang.Object) votes).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Each of the three wrappers is kept alive until after the call, matching the three
			// handles passed.
			global::System.GC.KeepAlive (image);
			global::System.GC.KeepAlive (positions);
			global::System.GC.KeepAlive (votes);
		}
	}

	/// <summary>
	/// Four-Mat detect takes edges, dx, dy and positions instead of a single image; its marshal
	/// type has four L entries.
	/// </summary>
	static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
			cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
		return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// Wraps all four borrowed references and forwards them in Java's order to the virtual
	/// four-argument Detect.
	/// </summary>
	static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edges, IntPtr native_dx, IntPtr native_dy, IntPtr native_positions)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? edges = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_edges, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dx = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dx, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dy = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dy, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? positions = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_positions, JniHandleOwnership.DoNotTransfer);
		__this.Detect (edges!, dx!, dy!, positions!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='detect' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void Detect (global::Org.Opencv.Core.Mat edges, global::Org.Opencv.Core.Mat dx, global::Org.Opencv.Core.Mat dy, global::Org.Opencv.Core.Mat positions)
	{
		// Overloads differ only in argument count and types, so the signature part of the key is
		// what separates this detect from the others in _members.
		const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Indices 0 to 3 follow the Java parameter order edges, dx, dy, positions; each null
			// becomes a null Java reference.
			__args [0] = new JniArgumentValue (edges == null ? IntPtr.Zero : ((global::Java.Lang.Object) edges).Handle);
			__args [1] = new JniArgumentValue (dx == null ? IntPtr.Zero : ((global::Java.Lang.Object) dx).Handle);
			__args [2] = new JniArgumentValue (dy == null ? IntPtr.Zero : ((global::Java.Lang.Object) dy).Handle);
			__args [3] = new JniArgumentValue (positions == null ? IntPtr.Zero : ((global::Java.Lang.Object) positions).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// All four wrappers stay reachable until the call returns, even if it throws.
			global::System.GC.KeepAlive (edges);
			global::System.GC.KeepAlive (dx);
			global::System.GC.KeepAlive (dy);
			global::System.GC.KeepAlive (positions);
		}
	}

	/// <summary>
	/// Five-Mat detect: the PPLLLLL_V marshal type has five L entries for edges, dx, dy, positions
	/// and votes.
	/// </summary>
	static Delegate GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
			cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
		return cb_detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// The widest detect callback: five borrowed Mat references wrapped and passed to the
	/// five-argument virtual Detect.
	/// </summary>
	static void n_Detect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edges, IntPtr native_dx, IntPtr native_dy, IntPtr native_positions, IntPtr native_votes)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? edges = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_edges, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dx = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dx, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dy = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dy, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? positions = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_positions, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? votes = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_votes, JniHandleOwnership.DoNotTransfer);
		__this.Detect (edges!, dx!, dy!, positions!, votes!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='detect' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Mat'] and parameter[5][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("detect", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetDetect_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void Detect (global::Org.Opencv.Core.Mat edges, global::Org.Opencv.Core.Mat dx, global::Org.Opencv.Core.Mat dy, global::Org.Opencv.Core.Mat positions, global::Org.Opencv.Core.Mat votes)
	{
		// Five Mat parameters; __args below has one slot for each, in the same order.
		const string __id = "detect.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (edges == null ? IntPtr.Zero : ((global::Java.Lang.Object) edges).Handle);
			__args [1] = new JniArgumentValue (dx == null ? IntPtr.Zero : ((global::Java.Lang.Object) dx).Handle);
			__args [2] = new JniArgumentValue (dy == null ? IntPtr.Zero : ((global::Java.Lang.Object) dy).Handle);
			__args [3] = new JniArgumentValue (positions == null ? IntPtr.Zero : ((global::Java.Lang.Object) positions).Handle);
			// votes is the fifth slot, index 4.
			__args [4] = new JniArgumentValue (votes == null ? IntPtr.Zero : ((global::Java.Lang.Object) votes).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (edges);
			global::System.GC.KeepAlive (dx);
			global::System.GC.KeepAlive (dy);
			global::System.GC.KeepAlive (positions);
			global::System.GC.KeepAlive (votes);
		}
	}

	/// <summary>
	/// setTemplate(Mat): _JniMarshal_PPL_V carries one object argument.
	/// </summary>
	static Delegate GetSetTemplate_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_setTemplate_Lorg_opencv_core_Mat_ == null)
			cb_setTemplate_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTemplate_Lorg_opencv_core_Mat_);
		return cb_setTemplate_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// Forwards Java's setTemplate(Mat) to the managed virtual, so an override decides whether the
	/// Java implementation runs by calling base or not.
	/// </summary>
	static void n_SetTemplate_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templ)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? templ = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_templ, JniHandleOwnership.DoNotTransfer);
		__this.SetTemplate (templ!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setTemplate' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("setTemplate", "(Lorg/opencv/core/Mat;)V", "GetSetTemplate_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void SetTemplate (global::Org.Opencv.Core.Mat templ)
	{
		// One Mat argument and no result. Nothing here records that a template was set, so calling
		// Detect first is not blocked on the managed side.
		const string __id = "setTemplate.(Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null template is passed to Java as a null reference, not checked here.
			__args [0] = new JniArgumentValue (templ == null ? IntPtr.Zero : ((global::Java.Lang.Object) templ).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (templ);
		}
	}

	/// <summary>
	/// setTemplate(edges, dx, dy): three Mats, hence PPLLL_V, the same marshal type as the
	/// three-Mat detect.
	/// </summary>
	static Delegate GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler ()
	{
		if (cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == null)
			cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_);
		return cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
	}

	/// <summary>
	/// Wraps the three borrowed references and calls the three-argument virtual SetTemplate.
	/// </summary>
	static void n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edges, IntPtr native_dx, IntPtr native_dy)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? edges = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_edges, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dx = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dx, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dy = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dy, JniHandleOwnership.DoNotTransfer);
		__this.SetTemplate (edges!, dx!, dy!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setTemplate' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
	[global::Android.Runtime.Register ("setTemplate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Handler")]
	public virtual unsafe void SetTemplate (global::Org.Opencv.Core.Mat edges, global::Org.Opencv.Core.Mat dx, global::Org.Opencv.Core.Mat dy)
	{
		// Three Mat parameters, in the same edges, dx, dy order that begins the four- and
		// five-argument Detect overloads.
		const string __id = "setTemplate.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (edges == null ? IntPtr.Zero : ((global::Java.Lang.Object) edges).Handle);
			__args [1] = new JniArgumentValue (dx == null ? IntPtr.Zero : ((global::Java.Lang.Object) dx).Handle);
			__args [2] = new JniArgumentValue (dy == null ? IntPtr.Zero : ((global::Java.Lang.Object) dy).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (edges);
			global::System.GC.KeepAlive (dx);
			global::System.GC.KeepAlive (dy);
		}
	}

	/// <summary>
	/// Shares the PPLLLL_V marshal type with the four-Mat detect: the Point is also a Java object
	/// reference, so it counts as one more L.
	/// </summary>
	static Delegate GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Handler ()
	{
		if (cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ == null)
			cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_);
		return cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_;
	}

	/// <summary>
	/// Same as the three-Mat callback plus templCenter, which arrives as a Java Point reference and
	/// is wrapped as Org.Opencv.Core.Point.
	/// </summary>
	static void n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_edges, IntPtr native_dx, IntPtr native_dy, IntPtr native_templCenter)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? edges = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_edges, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dx = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dx, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Mat? dy = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_dy, JniHandleOwnership.DoNotTransfer);
		// The Point is wrapped like a Mat: a borrowed reference, null if Java passed null.
		global::Org.Opencv.Core.Point? templCenter = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Point> (native_templCenter, JniHandleOwnership.DoNotTransfer);
		__this.SetTemplate (edges!, dx!, dy!, templCenter!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setTemplate' and count(parameter)=4 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat'] and parameter[4][@type='org.opencv.core.Point']]"
	[global::Android.Runtime.Register ("setTemplate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Point;)V", "GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Handler")]
	public virtual unsafe void SetTemplate (global::Org.Opencv.Core.Mat edges, global::Org.Opencv.Core.Mat dx, global::Org.Opencv.Core.Mat dy, global::Org.Opencv.Core.Point templCenter)
	{
		// The last parameter type is org/opencv/core/Point, so this key differs from the four-Mat
		// detect key even though both take four object arguments.
		const string __id = "setTemplate.(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Point;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (edges == null ? IntPtr.Zero : ((global::Java.Lang.Object) edges).Handle);
			__args [1] = new JniArgumentValue (dx == null ? IntPtr.Zero : ((global::Java.Lang.Object) dx).Handle);
			__args [2] = new JniArgumentValue (dy == null ? IntPtr.Zero : ((global::Java.Lang.Object) dy).Handle);
			// The Point is passed by its Java handle like the Mats, not by its coordinates.
			__args [3] = new JniArgumentValue (templCenter == null ? IntPtr.Zero : ((global::Java.Lang.Object) templCenter).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// All four wrappers, the Point included, stay reachable until Java has returned.
			global::System.GC.KeepAlive (edges);
			global::System.GC.KeepAlive (dx);
			global::System.GC.KeepAlive (dy);
			global::System.GC.KeepAlive (templCenter);
		}
	}

	/// <summary>
	/// Two-argument setTemplate(Mat, Point): PPLL_V, the same marshal type as the two-Mat detect.
	/// </summary>
	static Delegate GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Handler ()
	{
		if (cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ == null)
			cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_);
		return cb_setTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_;
	}

	/// <summary>
	/// Wraps the template Mat and center Point and forwards them to the two-argument virtual
	/// SetTemplate.
	/// </summary>
	static void n_SetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templ, IntPtr native_templCenter)
	{
		global::Org.Opencv.Imgproc.GeneralizedHough __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Imgproc.GeneralizedHough> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Opencv.Core.Mat? templ = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_templ, JniHandleOwnership.DoNotTransfer);
		global::Org.Opencv.Core.Point? templCenter = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Point> (native_templCenter, JniHandleOwnership.DoNotTransfer);
		__this.SetTemplate (templ!, templCenter!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgproc']/class[@name='GeneralizedHough']/method[@name='setTemplate' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Point']]"
	[global::Android.Runtime.Register ("setTemplate", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Point;)V", "GetSetTemplate_Lorg_opencv_core_Mat_Lorg_opencv_core_Point_Handler")]
	public virtual unsafe void SetTemplate (global::Org.Opencv.Core.Mat templ, global::Org.Opencv.Core.Point templCenter)
	{
		// Signature "(Lorg/opencv/core/Mat;Lorg/opencv/core/Point;)V": one Mat then one Point,
		// matching slots 0 and 1 below.
		const string __id = "setTemplate.(Lorg/opencv/core/Mat;Lorg/opencv/core/Point;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (templ == null ? IntPtr.Zero : ((global::Java.Lang.Object) templ).Handle);
			__args [1] = new JniArgumentValue (templCenter == null ? IntPtr.Zero : ((global::Java.Lang.Object) templCenter).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// As in every other call here, the wrappers are kept alive through the finally so
			// their Java references outlive the JNI call.
			global::System.GC.KeepAlive (templ);
			global::System.GC.KeepAlive (templCenter);
		}
	}

}
