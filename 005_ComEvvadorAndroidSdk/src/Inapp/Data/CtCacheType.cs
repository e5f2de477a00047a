/*
 * Exposes a Java enum with the three constants FILES, GIF and IMAGE to C# through JNI. Each static
 * accessor looks up a Java static field or method through the shared _members table. It then wraps
 * the returned local reference in a managed CtCacheType, so every read of Files, Gif or Image
 * makes a fresh JNI call. Instances can only come from the Java side, because the sole constructor
 * is internal and takes an existing handle. Values, ValueOf and Entries give the usual enum
 * lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evvador.Android.Sdk.Inapp.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']"
	[global::Android.Runtime.Register ("com/evvador/android/sdk/inapp/data/CtCacheType", DoNotGenerateAcw=true)]
	public sealed class CtCacheType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/field[@name='FILES']"
		[Register ("FILES")]
		public static global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType? Files {
			get {
				// The id joins the Java field name and its JNI type signature with a dot, and
				// _members resolves it against the Java class it was created for.
				const string __id = "FILES.Lcom/evvador/android/sdk/inapp/data/CtCacheType;";
				var __jobject = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the returned wrapper, so no
				// separate DeleteLocalRef is needed here, unlike in ValueOf.
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType> (__jobject.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/field[@name='GIF']"
		[Register ("GIF")]
		public static global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType? Gif {
			get {
				const string __id = "GIF.Lcom/evvador/android/sdk/inapp/data/CtCacheType;";
				var __jobject = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType> (__jobject.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public static global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType? Image {
			get {
				const string __id = "IMAGE.Lcom/evvador/android/sdk/inapp/data/CtCacheType;";
				var __jobject = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType> (__jobject.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the JNI class path to this managed type; every field, method and class-handle
		/// lookup in this class goes through this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/data/CtCacheType", typeof (CtCacheType));

		/// <summary>
		/// Raw handle of the Java class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class's Java handle and managed type,
			// both taken from _members, to the Java.Lang.Object base.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal CtCacheType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/method[@name='getEntries' and count(parameter)=0]"
		public static unsafe global::Kotlin.Enums.IEnumEntries? Entries {
			[global::Android.Runtime.Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
			get {
				const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				// getEntries takes no arguments, so null is passed for the argument pointer, and
				// the result is wrapped as a Kotlin EnumEntries.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/data/CtCacheType;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType? ValueOf (string? value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evvador/android/sdk/inapp/data/CtCacheType;";
			// The .NET string is copied into a new Java string whose local reference this method
			// owns. The DeleteLocalRef in finally frees it even when the Java call throws, as a
			// Java enum valueOf does for a name matching none of FILES, GIF or IMAGE.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// A single JNI argument slot on the stack holds the Java string and lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evvador.android.sdk.inapp.data']/class[@name='CtCacheType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evvador/android/sdk/inapp/data/CtCacheType;", "")]
		public static unsafe global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType? [] Values ()
		{
			const string __id = "values.()[Lcom/evvador/android/sdk/inapp/data/CtCacheType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a managed array of CtCacheType
			// wrappers, one element per Java constant, and takes over the array's local reference.
			return (global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evvador.Android.Sdk.Inapp.Data.CtCacheType))!;
		}

	}
}
