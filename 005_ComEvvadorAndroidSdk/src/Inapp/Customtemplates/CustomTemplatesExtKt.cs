/*
 * Exposes static Java helpers that build CustomTemplate objects from a Kotlin one-argument
 * function, and that gather several templates into a Java set. Each helper packs its arguments as
 * JNI values, calls the static method through the class's peer table, and wraps the returned
 * reference, which the wrapper then owns. Managed arguments are kept alive until the call returns,
 * and the templates array is copied to Java before the call and back afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evvador.Android.Sdk;
using Kotlin.Jvm.Functions;

namespace Com.Evvador.Android.Sdk.Inapp.Customtemplates
{
    // class CustomTemplatesExtKt
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/customtemplates/CustomTemplatesExtKt", DoNotGenerateAcw = true)]
    public sealed class CustomTemplatesExtKt : Java.Lang.Object
    {
        private static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evvador/android/sdk/inapp/customtemplates/CustomTemplatesExtKt", typeof(CustomTemplatesExtKt));

        internal static System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, and every useful member is static, so managed code has no reason to hold an
        /// instance.
        /// </summary>
        internal CustomTemplatesExtKt(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // function
        [global::Android.Runtime.Register("function", "(ZLkotlin/jvm/functions/Function1;)Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;", "")]
        public static unsafe CustomTemplate Function(bool isVisual, IFunction1 buildBlock)
        {
            // The try exists only so that the finally block can keep buildBlock reachable. Nothing
            // else here needs freeing.
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // The bool is passed as a JNI boolean, matching the Z at the start of the
                // signature.
                args[0] = new Java.Interop.JniArgumentValue(isVisual);
                // Reaching Handle requires a cast to Java.Lang.Object. An IFunction1 that does not
                // derive from it throws InvalidCastException, and a null buildBlock is passed as a
                // Java null.
                args[1] = new Java.Interop.JniArgumentValue(buildBlock == null ? System.IntPtr.Zero : ((Java.Lang.Object)buildBlock).Handle);
                Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("function.(ZLkotlin/jvm/functions/Function1;)Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;", args);
                // Wraps the returned template and takes over its local reference. A Java null
                // result becomes null.
                return Java.Lang.Object.GetObject<CustomTemplate>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                System.GC.KeepAlive(buildBlock);
            }
        }

        // template
        [global::Android.Runtime.Register("template", "(Lkotlin/jvm/functions/Function1;)Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;", "")]
        public static unsafe CustomTemplate Template(IFunction1 buildBlock)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                // Same handle rules as Function: the block must be a Java.Lang.Object, and null is
                // passed through as a Java null.
                args[0] = new Java.Interop.JniArgumentValue(buildBlock == null ? System.IntPtr.Zero : ((Java.Lang.Object)buildBlock).Handle);
                Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("template.(Lkotlin/jvm/functions/Function1;)Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;", args);
                // Unlike Function, this passes no visual flag; the Java template method receives
                // only the block.
                return Java.Lang.Object.GetObject<CustomTemplate>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                System.GC.KeepAlive(buildBlock);
            }
        }

        // templatesSet
        [global::Android.Runtime.Register("templatesSet", "([Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;)Ljava/util/Set;", "")]
        public static unsafe ICollection<CustomTemplate> TemplatesSet(params CustomTemplate[] templates)
        {
            // Copies the managed array into a new Java array of CustomTemplate references. With
            // params, a call that passes no templates sends an empty array, not null.
            System.IntPtr nativeTemplates = global::Android.Runtime.JNIEnv.NewArray<CustomTemplate>(templates);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(nativeTemplates);
                Java.Interop.JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("templatesSet.([Lcom/evvador/android/sdk/inapp/customtemplates/CustomTemplate;)Ljava/util/Set;", args);
                // Returns a wrapper over the Java Set, typed as ICollection, which takes over the
                // local reference. Reads go through to the Java set.
                return global::Android.Runtime.JavaSet<CustomTemplate>.FromJniHandle(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and delete run only when templates is non-null, and they run even
                // if the Java call throws.
                if (templates != null)
                {
                    // Copies the Java array's elements back into templates, so the managed array
                    // matches whatever the Java array holds after the call.
                    global::Android.Runtime.JNIEnv.CopyArray<CustomTemplate>(nativeTemplates, templates);
                    // Frees the array's local reference only after its contents have been read
                    // back.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeTemplates);
                }
                // Keeps the managed array, and the template wrappers it holds, reachable until the
                // Java call and the copy-back are done.
                System.GC.KeepAlive(templates);
            }
        }
    }
}
