/*
 * Exposes a Java enum of liveness gestures to managed code. Its values are what
 * FacialRecognitionConfigurationBuilder.EnableActiveLiveness hands to Java. The three static
 * properties fetch the matching Java enum constant with a static field read on every access.
 * ValueOf and Values call the enum's standard static methods, and ToActions turns one constant
 * into a list from its Java method. As in the builders, every lookup resolves through the static
 * _members table by name-and-signature strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Domain.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='LivenessGesture']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/domain/model/LivenessGesture", DoNotGenerateAcw=true)]
	public sealed partial class LivenessGesture : global::Java.Lang.Enum {


		/// <summary>
		/// Reads the Java static field FACE_MOVE each time. The result is a managed peer for that
		/// constant.
		/// </summary>
		[global::Android.Runtime.Register ("FACE_MOVE")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture FaceMove {
			get {
				// Field name, a dot, then the field's JNI type, which is the enum class itself.
				const string __id = "FACE_MOVE.Lio/veltezo/sdk/core/domain/model/LivenessGesture;";

				// Static field read: no instance is involved, only the class resolved by _members.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("FACE_TILT")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture FaceTilt {
			get {
				const string __id = "FACE_TILT.Lio/veltezo/sdk/core/domain/model/LivenessGesture;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("FACE_TURN")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture FaceTurn {
			get {
				const string __id = "FACE_TURN.Lio/veltezo/sdk/core/domain/model/LivenessGesture;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class. The new modifier hides the base class member of the same
		/// name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LivenessGesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Member table for the enum, keyed by its JNI class name. All static field reads and
		/// method calls here depend on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/domain/model/LivenessGesture", typeof (LivenessGesture));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='LivenessGesture']/method[@name='toActions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toActions", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Veltezo.Sdk.Core.Domain.Model.S3> ToActions ()
		{
			// ()Ljava/util/List; means no arguments and a raw java.util.List result. The element
			// type is not part of the signature.
			const string __id = "toActions.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle takes over the local reference and presents the Java list as
			// IList<S3>. The S3 element type comes from this declaration, not from anything Java
			// checks.
			return global::Android.Runtime.JavaList<global::IO.Veltezo.Sdk.Core.Domain.Model.S3> .FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='LivenessGesture']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/domain/model/LivenessGesture;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/domain/model/LivenessGesture;";
			// Creates a Java string local reference from p0 for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Per Java enum rules the name must match a constant exactly: "FACE_TURN" returns
				// FaceTurn, while "FaceTurn" throws IllegalArgumentException, which reaches
				// managed code as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted in finally, whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='LivenessGesture']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lio/veltezo/sdk/core/domain/model/LivenessGesture;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture[] Values ()
		{
			// Returns an array of the enum class, shown by the leading [ in the descriptor.
			const string __id = "values.()[Lio/veltezo/sdk/core/domain/model/LivenessGesture;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed LivenessGesture array from the Java array and takes over
			// its local reference. The cast matches the element type passed in.
			return (global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Domain.Model.LivenessGesture));
		}

	}
}
