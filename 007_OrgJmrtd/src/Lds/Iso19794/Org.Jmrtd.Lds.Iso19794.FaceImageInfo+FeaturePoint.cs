/*
 * Wraps the Java class FaceImageInfo.FeaturePoint, a serializable object built from five ints and
 * read back through five getters. Construction creates the Java object through JNI and binds this
 * managed peer to it. Each getter forwards to the Java method of the same name through the shared
 * _members table. For each getter there is a cached delegate, a handler method named in the
 * getter's Register attribute, and an n_ method. Together they let Java calls reach an override in
 * a managed subclass, which is possible because this class is not sealed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794 {
	public partial class FaceImageInfo
	{
		/// <summary>
		/// <para><c>org.jmrtd.lds.iso19794.FaceImageInfo.FeaturePoint</c></para>
		/// </summary>
		/// <java-name>
		/// org/jmrtd/lds/iso19794/FaceImageInfo$FeaturePoint
		/// </java-name>
		[global::Android.Runtime.Register ("org/jmrtd/lds/iso19794/FaceImageInfo$FeaturePoint", DoNotGenerateAcw=true)]
		public partial class FeaturePoint : global::Java.Lang.Object, global::Java.IO.ISerializable {

			/// <summary>
			/// Hides the inherited class_ref with the JNI class reference from _members.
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
			/// Wraps an existing Java FeaturePoint from a raw reference. Subclasses need this
			/// protected form to be rebuilt around a Java object.
			/// </summary>
			protected FeaturePoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java FeaturePoint from five ints, in the order type, majorCode,
			/// minorCode, x, y. All five share the type int, so swapped arguments compile but reach
			/// the wrong Java parameters.
			/// </summary>
			[Register (".ctor", "(IIIII)V", "")]
			public unsafe FeaturePoint (int type, int majorCode, int minorCode, int x, int y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(IIIII)V";

				// Handle is already set when Java created the object first and is now building
				// this managed peer. Returning avoids making a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Five stack slots, one per int in the (IIIII)V signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (type);
					__args [1] = new JniArgumentValue (majorCode);
					__args [2] = new JniArgumentValue (minorCode);
					__args [3] = new JniArgumentValue (x);
					__args [4] = new JniArgumentValue (y);
					// StartCreateInstance receives GetType(). For a managed subclass it allocates
					// the Java class registered for that subclass rather than plain FeaturePoint.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The handle is set before the Java constructor runs, so callbacks made during
					// construction find this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the five arguments. It must follow SetHandle,
					// for the reason given above.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// JNI id table for this Java class; every getter and the constructor resolve through
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceImageInfo$FeaturePoint", typeof (FeaturePoint));
			/// <summary>
			/// Holds the delegate for Java-to-managed calls of getMajorCode. It stays null until
			/// the handler first builds it.
			/// </summary>
			static Delegate? cb_getMajorCode;
#pragma warning disable 0169
			/// <summary>
			/// Named in MajorCode's Register attribute. The runtime asks for it when wiring a
			/// managed subclass, and it creates the delegate only once.
			/// </summary>
			static Delegate GetGetMajorCodeHandler ()
			{
				if (cb_getMajorCode == null)
					cb_getMajorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajorCode);
				return cb_getMajorCode;
			}

			/// <summary>
			/// Java calls this for an overriding subclass. It finds the peer for the borrowed Java
			/// reference without taking ownership (DoNotTransfer), then reads the virtual property
			/// so the override runs.
			/// </summary>
			static int n_GetMajorCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MajorCode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual so a managed subclass can override it.
			/// </summary>
			public virtual unsafe int MajorCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FeaturePoint']/method[@name='getMajorCode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMajorCode", "()I", "GetGetMajorCodeHandler")]
				get {
					const string __id = "getMajorCode.()I";
					try {
						// InvokeVirtualInt32Method calls Java non-virtually when the runtime type
						// is a subclass, so base.MajorCode in an override reaches Java instead of
						// looping back.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Same delegate cache, for getMinorCode.
			/// </summary>
			static Delegate? cb_getMinorCode;
#pragma warning disable 0169
			static Delegate GetGetMinorCodeHandler ()
			{
				if (cb_getMinorCode == null)
					cb_getMinorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinorCode);
				return cb_getMinorCode;
			}

			/// <summary>
			/// Routes a Java call to getMinorCode into the managed MinorCode, overridden or not.
			/// </summary>
			static int n_GetMinorCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.MinorCode;
			}
#pragma warning restore 0169

			public virtual unsafe int MinorCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FeaturePoint']/method[@name='getMinorCode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMinorCode", "()I", "GetGetMinorCodeHandler")]
				get {
					const string __id = "getMinorCode.()I";
					try {
						// Java getMinorCode; the int is returned unchanged.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getType.
			/// </summary>
			static Delegate? cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// Reaches the managed Type property for a Java caller.
			/// </summary>
			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Type;
			}
#pragma warning restore 0169

			/// <summary>
			/// Named Type in managed code, so it hides nothing from GetType(), which still returns
			/// the System.Type.
			/// </summary>
			public virtual unsafe int Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FeaturePoint']/method[@name='getType' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()I";
					try {
						// Calls Java getType() for the int given as the constructor's first
						// argument.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for getX.
			/// </summary>
			static Delegate? cb_getX;
#pragma warning disable 0169
			static Delegate GetGetXHandler ()
			{
				if (cb_getX == null)
					cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetX);
				return cb_getX;
			}

			/// <summary>
			/// Routes Java calls into the managed GetX, which is a method here, not a property.
			/// </summary>
			static int n_GetX (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetX ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FeaturePoint']/method[@name='getX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getX", "()I", "GetGetXHandler")]
			public virtual unsafe int GetX ()
			{
				const string __id = "getX.()I";
				try {
					// Reads the x coordinate through Java getX.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for getY.
			/// </summary>
			static Delegate? cb_getY;
#pragma warning disable 0169
			static Delegate GetGetYHandler ()
			{
				if (cb_getY == null)
					cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetY);
				return cb_getY;
			}

			/// <summary>
			/// Routes Java calls into the managed GetY.
			/// </summary>
			static int n_GetY (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo.FeaturePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetY ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceImageInfo.FeaturePoint']/method[@name='getY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getY", "()I", "GetGetYHandler")]
			public virtual unsafe int GetY ()
			{
				const string __id = "getY.()I";
				try {
					// Reads the y coordinate through Java getY.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

		}
	}
}
