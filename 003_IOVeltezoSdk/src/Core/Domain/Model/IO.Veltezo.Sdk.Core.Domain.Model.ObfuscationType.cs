/*
 * Exposes a Java enum with the three constants Blurred, Filled and FilledWhite to managed code.
 * FacialRecognitionConfigurationBuilder passes these to Java for its audit-trail image setting.
 * Each constant property reads the Java static field again on every access. ValueOf and Values
 * call the enum's standard static methods. Type returns an int from the Java getType method of
 * whichever constant it is read on. Every member resolves through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Domain.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='ObfuscationType']"
	[global::Android.Runtime.Register ("io/veltezo/sdk/core/domain/model/ObfuscationType", DoNotGenerateAcw=true)]
	public sealed partial class ObfuscationType : global::Java.Lang.Enum {


		/// <summary>
		/// Reads the Java static field BLURRED on every access and wraps the constant as a managed
		/// peer.
		/// </summary>
		[global::Android.Runtime.Register ("BLURRED")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType Blurred {
			get {
				// Field name plus the enum's own JNI type descriptor. Renaming either on the Java
				// side breaks this read at runtime.
				const string __id = "BLURRED.Lio/veltezo/sdk/core/domain/model/ObfuscationType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference returned by the static field read.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("FILLED")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType Filled {
			get {
				const string __id = "FILLED.Lio/veltezo/sdk/core/domain/model/ObfuscationType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("FILLED_WHITE")]
		public static global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType FilledWhite {
			get {
				const string __id = "FILLED_WHITE.Lio/veltezo/sdk/core/domain/model/ObfuscationType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class. The new modifier hides the base member with the same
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
			// Together with ThresholdType, identifies this binding level to the Java.Lang.Object
			// base, using _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Unintentional platform API.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ObfuscationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Single member table for this enum, keyed by its JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/veltezo/sdk/core/domain/model/ObfuscationType", typeof (ObfuscationType));

		/// <summary>
		/// Read-only, and each read calls into Java, so no result is cached between reads.
		/// </summary>
		public unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='ObfuscationType']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()I", "")]
			get {
				const string __id = "getType.()I";

				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='ObfuscationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/veltezo/sdk/core/domain/model/ObfuscationType;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType ValueOf (string? p0)
		{
			// Static valueOf taking one String and returning the enum class.
			const string __id = "valueOf.(Ljava/lang/String;)Lio/veltezo/sdk/core/domain/model/ObfuscationType;";
			// Java string local reference for p0, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name must match a constant exactly: "FILLED_WHITE" returns FilledWhite,
				// while "FilledWhite" throws IllegalArgumentException under Java enum rules.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the string reference never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.veltezo.sdk.core.domain.model']/class[@name='ObfuscationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lio/veltezo/sdk/core/domain/model/ObfuscationType;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType[] Values ()
		{
			// The [ in the descriptor marks an array of this enum class as the result.
			const string __id = "values.()[Lio/veltezo/sdk/core/domain/model/ObfuscationType;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Veltezo.Sdk.Core.Domain.Model.ObfuscationType));
		}

	}
}
