using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Tensorflow.Lite.Nnapi {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.nnapi']/class[@name='NnApiDelegate']"
	[global::Android.Runtime.Register ("org/tensorflow/lite/nnapi/NnApiDelegate", DoNotGenerateAcw=true)]
	public class NnApiDelegate : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/nnapi/NnApiDelegate", typeof (NnApiDelegate));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NnApiDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.nnapi']/class[@name='NnApiDelegate.Options']"
		[global::Android.Runtime.Register ("org/tensorflow/lite/nnapi/NnApiDelegate$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/nnapi/NnApiDelegate$Options", typeof (Options));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.tensorflow.lite.nnapi']/interface[@name='NnApiDelegate.PrivateInterface']"
		[Register ("org/tensorflow/lite/nnapi/NnApiDelegate$PrivateInterface", "", "Org.Tensorflow.Lite.Nnapi.NnApiDelegate/IPrivateInterfaceInvoker")]
		public interface IPrivateInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		[global::Android.Runtime.Register ("org/tensorflow/lite/nnapi/NnApiDelegate$PrivateInterface", DoNotGenerateAcw=true)]
		internal class IPrivateInterfaceInvoker : global::Java.Lang.Object, IPrivateInterface {
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/nnapi/NnApiDelegate$PrivateInterface", typeof (IPrivateInterfaceInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public IPrivateInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}
}
