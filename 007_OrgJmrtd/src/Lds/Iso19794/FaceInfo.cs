/*
 * Exposes the Java class org/jmrtd/lds/iso19794/FaceInfo to .NET through JNI. Calls go both ways.
 * Managed-to-Java: each property and method builds a "name.signature" id and calls the Java method
 * through the static `_members` table. Java-to-managed: Java reaches overridable members through
 * static `n_` callbacks, which find the managed peer and call the virtual member. Callback
 * delegates are created on first request and cached in static fields. Constructors create the Java
 * object in two phases, and local references made for stream and list arguments are deleted in
 * `finally` blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Lds.Iso19794
{
    /// <summary>
    /// Binds this type to the existing Java class name. DoNotGenerateAcw=true means no Java
    /// callable wrapper is produced for it, so the Java class itself is used.
    /// </summary>
    [global::Android.Runtime.Register("org/jmrtd/lds/iso19794/FaceInfo", DoNotGenerateAcw=true)]
    public class FaceInfo : global::Org.Jmrtd.Lds.AbstractListInfo, global::Org.Jmrtd.Cbeff.IBiometricDataBlock
    {

        /// <summary>
        /// Hides the base class's class_ref and returns the JNI class handle of FaceInfo, taken
        /// from the shared member table.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. `transfer` states whether this wrapper takes
        /// ownership of `javaReference` or only borrows it.
        /// </summary>
        protected FaceInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the callback delegate for getFaceImageInfos. It stays null until the handler is
        /// first requested and is reused afterwards.
        /// </summary>
        static Delegate cb_getFaceImageInfos;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the getter. The runtime calls it when Java needs the
        /// native method, and it builds the marshalling delegate only once.
        /// </summary>
        static Delegate GetGetFaceImageInfosHandler ()
        {
            if (cb_getFaceImageInfos == null)
                cb_getFaceImageInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceImageInfos);
            return cb_getFaceImageInfos;
        }

        /// <summary>
        /// Java-to-managed entry point. The `this` reference belongs to the JNI caller, hence
        /// DoNotTransfer. It reads the managed property, which a subclass may override, and returns
        /// the list as a new local reference for Java to own.
        /// </summary>
        static IntPtr n_GetFaceImageInfos (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo>.ToLocalJniHandle (__this.FaceImageInfos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls getFaceImageInfos virtually. The returned list wraps the Java list object rather
        /// than copying its elements into managed memory.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> FaceImageInfos {
            [global::Android.Runtime.Register ("getFaceImageInfos", "()Ljava/util/List;", "GetGetFaceImageInfosHandler")]
            get {
                const string __id = "getFaceImageInfos.()Ljava/util/List;";

                // Passes null as the argument block because the Java method takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference from the call to the JavaList
                // wrapper, which becomes responsible for releasing it.
                return global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getStandardBiometricHeader;
#pragma warning disable 0169
        static Delegate GetGetStandardBiometricHeaderHandler ()
        {
            if (cb_getStandardBiometricHeader == null)
                cb_getStandardBiometricHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStandardBiometricHeader);
            return cb_getStandardBiometricHeader;
        }

        /// <summary>
        /// Same pattern as the list callback. The header's managed wrapper is turned back into a
        /// local reference that Java receives.
        /// </summary>
        static IntPtr n_GetStandardBiometricHeader (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.StandardBiometricHeader);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the header through getStandardBiometricHeader. GetObject finds an existing managed
        /// wrapper for the handle or creates one.
        /// </summary>
        public virtual unsafe global::Org.Jmrtd.Cbeff.StandardBiometricHeader StandardBiometricHeader {
            [global::Android.Runtime.Register ("getStandardBiometricHeader", "()Lorg/jmrtd/cbeff/StandardBiometricHeader;", "GetGetStandardBiometricHeaderHandler")]
            get {
                const string __id = "getStandardBiometricHeader.()Lorg/jmrtd/cbeff/StandardBiometricHeader;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The `!` only silences the nullable warning. A null Java result still comes back
                // as null.
                return global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Cbeff.StandardBiometricHeader> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_addFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_;
#pragma warning disable 0169
        static Delegate GetAddFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_Handler ()
        {
            if (cb_addFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_ == null)
                cb_addFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_);
            return cb_addFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_;
        }

        /// <summary>
        /// Called by Java with a borrowed reference to the element. A null Java argument reaches
        /// AddFaceImageInfo as null despite the `!`.
        /// </summary>
        static void n_AddFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceImageInfo)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo? faceImageInfo = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> (native_faceImageInfo, JniHandleOwnership.DoNotTransfer);
            __this.AddFaceImageInfo (faceImageInfo!);
        }
#pragma warning restore 0169

        /// <summary>
        /// A null `faceImageInfo` is sent as a null Java reference. Whether that is rejected is
        /// left to the Java method.
        /// </summary>
        [global::Android.Runtime.Register ("addFaceImageInfo", "(Lorg/jmrtd/lds/iso19794/FaceImageInfo;)V", "GetAddFaceImageInfo_Lorg_jmrtd_lds_iso19794_FaceImageInfo_Handler")]
        public virtual unsafe void AddFaceImageInfo (global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo faceImageInfo)
        {
            const string __id = "addFaceImageInfo.(Lorg/jmrtd/lds/iso19794/FaceImageInfo;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object is needed to read Handle, which is the JNI
                // reference Java receives.
                __args [0] = new JniArgumentValue (faceImageInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) faceImageInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper reachable until the Java call returns. Otherwise it
                // could be collected and its handle released while Java is still using it.
                global::System.GC.KeepAlive (faceImageInfo);
            }
        }

        static Delegate cb_readObject_Ljava_io_InputStream_;
#pragma warning disable 0169
        static Delegate GetReadObject_Ljava_io_InputStream_Handler ()
        {
            if (cb_readObject_Ljava_io_InputStream_ == null)
                cb_readObject_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadObject_Ljava_io_InputStream_);
            return cb_readObject_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Wraps the borrowed Java InputStream as a .NET Stream before calling the managed
        /// ReadObject, so a managed override sees an ordinary Stream.
        /// </summary>
        static void n_ReadObject_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IO.Stream? inputStream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_inputStream, JniHandleOwnership.DoNotTransfer)!;
            __this.ReadObject (inputStream!);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("readObject", "(Ljava/io/InputStream;)V", "GetReadObject_Ljava_io_InputStream_Handler")]
        public override unsafe void ReadObject (global::System.IO.Stream inputStream)
        {
            const string __id = "readObject.(Ljava/io/InputStream;)V";
            IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the adapter's local reference even when the Java call throws. Repeated
                // calls would otherwise fill the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
                global::System.GC.KeepAlive (inputStream);
            }
        }

        /// <summary>
        /// Cached delegate for the removeFaceImageInfo callback, created on first request.
        /// </summary>
        static Delegate cb_removeFaceImageInfo_I;
#pragma warning disable 0169
        static Delegate GetRemoveFaceImageInfo_IHandler ()
        {
            if (cb_removeFaceImageInfo_I == null)
                cb_removeFaceImageInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveFaceImageInfo_I);
            return cb_removeFaceImageInfo_I;
        }

        /// <summary>
        /// The index is passed through unchanged. Any range check happens in the Java method.
        /// </summary>
        static void n_RemoveFaceImageInfo_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveFaceImageInfo (index);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("removeFaceImageInfo", "(I)V", "GetRemoveFaceImageInfo_IHandler")]
        public virtual unsafe void RemoveFaceImageInfo (int index)
        {
            const string __id = "removeFaceImageInfo.(I)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_writeObject_Ljava_io_OutputStream_;
#pragma warning disable 0169
        static Delegate GetWriteObject_Ljava_io_OutputStream_Handler ()
        {
            if (cb_writeObject_Ljava_io_OutputStream_ == null)
                cb_writeObject_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WriteObject_Ljava_io_OutputStream_);
            return cb_writeObject_Ljava_io_OutputStream_;
        }

        /// <summary>
        /// Mirror of the read callback. The borrowed Java OutputStream is wrapped as a Stream for
        /// the managed WriteObject.
        /// </summary>
        static void n_WriteObject_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputStream)
        {
            global::Org.Jmrtd.Lds.Iso19794.FaceInfo __this = global::Java.Lang.Object.GetObject<global::Org.Jmrtd.Lds.Iso19794.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IO.Stream? outputStream = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_outputStream, JniHandleOwnership.DoNotTransfer)!;
            __this.WriteObject (outputStream!);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("writeObject", "(Ljava/io/OutputStream;)V", "GetWriteObject_Ljava_io_OutputStream_Handler")]
        public override unsafe void WriteObject (global::System.IO.Stream outputStream)
        {
            const string __id = "writeObject.(Ljava/io/OutputStream;)V";
            IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_outputStream);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the local OutputStream reference after the call, whether it succeeded or
                // threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_outputStream);
                global::System.GC.KeepAlive (outputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
        public unsafe FaceInfo (global::System.IO.Stream inputStream) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor runs with IntPtr.Zero. A nonzero Handle here means a Java peer
            // is already attached, and creating a second one would leave it unused.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inputStream);
                // The Java object is allocated for GetType(), so a managed subclass gets its
                // matching Java type. SetHandle binds it before FinishCreateInstance runs the Java
                // constructor, so callbacks made during construction find this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
            } finally {
                // Runs even if construction fails, releasing the stream reference and keeping
                // `inputStream` alive until Java is done with it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
                global::System.GC.KeepAlive (inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.jmrtd.lds.iso19794.FaceImageInfo&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe FaceInfo (global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> faceImageInfos) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the stream constructor: skip creation when a Java peer already exists.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Converts the managed list into a local reference to a Java List that the Java
            // constructor can read.
            global::System.IntPtr native_faceImageInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo>.ToLocalJniHandle (faceImageInfos);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_faceImageInfos);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
            } finally {
                // Frees the list reference whether or not the Java constructor throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_faceImageInfos);
                global::System.GC.KeepAlive (faceImageInfos);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=2 and parameter[1][@type='org.jmrtd.cbeff.StandardBiometricHeader'] and parameter[2][@type='java.io.InputStream']]"
        [global::Android.Runtime.Register (".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", "")]
        public unsafe FaceInfo (global::Org.Jmrtd.Cbeff.StandardBiometricHeader sbh, global::System.IO.Stream inputStream) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java object creation when a handle was already assigned.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null header is passed as a null Java reference. The input stream goes in the
                // second argument slot, matching the JNI signature order.
                __args [0] = new JniArgumentValue (sbh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sbh).Handle);
                __args [1] = new JniArgumentValue (native_inputStream);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/io/InputStream;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
                // Both arguments stay reachable until FinishCreateInstance has returned.
                global::System.GC.KeepAlive (sbh);
                global::System.GC.KeepAlive (inputStream);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.lds.iso19794']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=2 and parameter[1][@type='org.jmrtd.cbeff.StandardBiometricHeader'] and parameter[2][@type='java.util.List&lt;org.jmrtd.lds.iso19794.FaceImageInfo&gt;']]"
        [global::Android.Runtime.Register (".ctor", "(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/util/List;)V", "")]
        public unsafe FaceInfo (global::Org.Jmrtd.Cbeff.StandardBiometricHeader sbh, global::System.Collections.Generic.IList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo> faceImageInfos) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when this wrapper already has a Java peer.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_faceImageInfos = global::Android.Runtime.JavaList<global::Org.Jmrtd.Lds.Iso19794.FaceImageInfo>.ToLocalJniHandle (faceImageInfos);
            try {
                var __args = stackalloc JniArgumentValue [2];
                // Argument order must match "(StandardBiometricHeader;List;)V". A null `sbh`
                // becomes a null reference.
                __args [0] = new JniArgumentValue (sbh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sbh).Handle);
                __args [1] = new JniArgumentValue (native_faceImageInfos);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/util/List;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/jmrtd/cbeff/StandardBiometricHeader;Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the temporary list reference. The header's handle belongs to its own
                // wrapper and is only kept alive, not deleted.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_faceImageInfos);
                global::System.GC.KeepAlive (sbh);
                global::System.GC.KeepAlive (faceImageInfos);
            }
        }

        /// <summary>
        /// Shared member table for the Java class. It resolves and caches the method and
        /// constructor ids named by the `__id` strings, and every property, method and constructor
        /// here goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/lds/iso19794/FaceInfo", typeof (FaceInfo));
    }
}
