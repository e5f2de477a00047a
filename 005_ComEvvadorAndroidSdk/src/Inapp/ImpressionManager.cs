/*
 * Wraps a Java impression-tracking class so that managed code can create instances of it and call
 * its methods through JNI. Each constructor builds the Java object first. Until one of them has
 * run, no method here has an object to act on. Each method then turns its managed arguments into
 * JNI values and calls the Java method with the same registered name nonvirtually, through the
 * shared _members table. It turns any result back into a managed value and frees the local
 * references it made. The counting and the session state live on the Java side, so this class only
 * moves values across.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Evvador.Android.Sdk.Inapp
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evvador.android.sdk.inapp']/class[@name='ImpressionManager']"
    [global::Android.Runtime.Register("com/evvador/android/sdk/inapp/ImpressionManager", DoNotGenerateAcw=true)]
    public sealed class ImpressionManager : global::Java.Lang.Object
    {

        /// <summary>
        /// Holds the cached JNI class and method lookups for the Java class. Every member below
        /// goes through it, keyed by "name.signature" strings. Those strings must match the Java
        /// declarations exactly, or the lookup fails at run time rather than at build time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evvador/android/sdk/inapp/ImpressionManager", typeof (ImpressionManager));

        /// <summary>
        /// Gives other code in this assembly the raw JNI handle of the Java class, taken from the
        /// same _members cache.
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists and needs a managed wrapper. The transfer value
        /// decides whether this wrapper takes over the given reference or makes its own.
        /// </summary>
        internal ImpressionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
        public unsafe ImpressionManager (global::Java.Lang.Object? storeRegistry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object already exists, so the constructor
            // returns without creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // One argument slot on the stack. A null storeRegistry goes in as IntPtr.Zero,
                // which the Java constructor receives as null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeRegistry).Handle);
                // StartCreateInstance begins creating the Java object for this signature.
                // SetHandle then makes this wrapper own the returned local reference before
                // FinishCreateInstance completes construction on that same object, so the three
                // calls must stay in this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
            } finally {
                // Keeps storeRegistry reachable until the call has finished. Otherwise its Java
                // peer could be released while its raw handle is still in __args.
                global::System.GC.KeepAlive (storeRegistry);
            }
        }

        /// <summary>
        /// Same creation sequence as the one-argument constructor, with a clock added. A null clock
        /// is passed as a Java null.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;)V", "")]
        public unsafe ImpressionManager (global::Java.Lang.Object? storeRegistry, global::Com.Evvador.Android.Sdk.Utils.IClock? clock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Two slots, filled in the same order as the Java signature: storeRegistry first,
                // then clock.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeRegistry).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;)V", this, __args);
            } finally {
                // Both reference arguments are kept alive until the creation calls return.
                global::System.GC.KeepAlive (storeRegistry);
                global::System.GC.KeepAlive (clock);
            }
        }

        /// <summary>
        /// Adds a java.util.Locale as a third argument. Any of the three may be null and is then
        /// passed as a Java null.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;)V", "")]
        public unsafe ImpressionManager (global::Java.Lang.Object? storeRegistry, global::Com.Evvador.Android.Sdk.Utils.IClock? clock, global::Java.Util.Locale? locale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((storeRegistry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeRegistry).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((clock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clock).Handle);
                // The locale handle fills the third slot, matching the position of
                // Ljava/util/Locale; in the signature string.
                __args [2] = new global::Java.Interop.JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (storeRegistry);
                global::System.GC.KeepAlive (clock);
                global::System.GC.KeepAlive (locale);
            }
        }

        /// <summary>
        /// Matches the Kotlin synthetic constructor used for default arguments. By the Kotlin
        /// convention, bit i of p3 tells the Java side to use the default for parameter i instead
        /// of the value passed. For example, p3 = 6 (binary 110) uses the defaults for p1 and p2
        /// and keeps p0 as given.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe ImpressionManager (global::Java.Lang.Object? p0, global::Com.Evvador.Android.Sdk.Utils.IClock? p1, global::Java.Util.Locale? p2, int p3, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                // p3 is a plain int passed by value, so it needs no handle. For the same reason it
                // is absent from the KeepAlive calls below.
                __args [3] = new global::Java.Interop.JniArgumentValue (p3);
                // p4 fills the marker slot the signature requires; as with the other references,
                // null is passed as IntPtr.Zero.
                __args [4] = new global::Java.Interop.JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lcom/evvador/android/sdk/utils/Clock;Ljava/util/Locale;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p4);
            }
        }

        [global::Android.Runtime.Register ("clearSessionData", "()V", "")]
        public unsafe void ClearSessionData ()
        {
            // Passes null arguments because the Java method takes none. Whatever it clears lives
            // only in the Java object.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("clearSessionData.()V", this, null);
        }

        [global::Android.Runtime.Register ("getImpressions", "(Ljava/lang/String;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Long>? GetImpressions (string? campaignId)
        {
            // Creates a Java string local reference from campaignId; a null campaignId yields a
            // null reference. The finally block deletes it whether or not the call throws.
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                // Calls the Java method by its exact name and signature; the result arrives as a
                // local reference to a java.util.List.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImpressions.(Ljava/lang/String;)Ljava/util/List;", this, __args);
                // Wraps the returned java.util.List and takes over its local reference. A null
                // Java result gives null. Elements are Java Long objects, not C# long values.
                return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the campaignId string only after the call has returned and the list has
                // been wrapped.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perDay", "(Ljava/lang/String;I)I", "")]
        public unsafe int PerDay (string? campaignId, int days)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                __args [1] = new global::Java.Interop.JniArgumentValue (days);
                // Returns the Java int result directly; no conversion or check happens on the
                // managed side.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perDay.(Ljava/lang/String;I)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perHour", "(Ljava/lang/String;I)I", "")]
        public unsafe int PerHour (string? campaignId, int hours)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                __args [1] = new global::Java.Interop.JniArgumentValue (hours);
                // The key string must match the Java method; a mismatch shows up only when this is
                // called.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perHour.(Ljava/lang/String;I)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perMinute", "(Ljava/lang/String;I)I", "")]
        public unsafe int PerMinute (string? campaignId, int minutes)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                __args [1] = new global::Java.Interop.JniArgumentValue (minutes);
                // Returns the Java int unchanged; the local string is freed in the finally block
                // below.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perMinute.(Ljava/lang/String;I)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perSecond", "(Ljava/lang/String;I)I", "")]
        public unsafe int PerSecond (string? campaignId, int seconds)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                __args [1] = new global::Java.Interop.JniArgumentValue (seconds);
                // As with the other per-window methods, the count comes back unchanged from Java.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perSecond.(Ljava/lang/String;I)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perSession", "(Ljava/lang/String;)I", "")]
        public unsafe int PerSession (string? campaignId)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                // Returns the Java int for that campaign unchanged.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perSession.(Ljava/lang/String;)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("perSessionTotal", "()I", "")]
        public unsafe int PerSessionTotal ()
        {
            // Takes no campaign, so no Java string is created and nothing needs freeing.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perSessionTotal.()I", this, null);
        }

        [global::Android.Runtime.Register ("perWeek", "(Ljava/lang/String;I)I", "")]
        public unsafe int PerWeek (string? campaignId, int weeks)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                __args [1] = new global::Java.Interop.JniArgumentValue (weeks);
                // The result is the Java int, returned without change.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method ("perWeek.(Ljava/lang/String;I)I", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("recordImpression", "(Ljava/lang/String;)V", "")]
        public unsafe void RecordImpression (string? campaignId)
        {
            IntPtr native_campaignId = global::Android.Runtime.JNIEnv.NewString (campaignId);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_campaignId);
                // Void call; the new impression is stored in the Java object and appears only
                // through later calls such as GetImpressions or the per-window counts.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("recordImpression.(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignId);
            }
        }

        [global::Android.Runtime.Register ("setSessionImpressions", "(Ljava/util/Map;)V", "")]
        public unsafe void SetSessionImpressions (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Long>>? sessionImpressions)
        {
            // Builds a Java Map local reference from the dictionary, with each string key mapped
            // to its list of Long values. A null dictionary is passed as a null Map.
            IntPtr native_sessionImpressions = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Java.Lang.Long>>.ToLocalJniHandle (sessionImpressions);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_sessionImpressions);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSessionImpressions.(Ljava/util/Map;)V", this, __args);
            } finally {
                // Deletes the Map local reference only after the Java call has returned. KeepAlive
                // then keeps the managed dictionary reachable until that point, in case it wraps
                // the handle that was passed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionImpressions);
                global::System.GC.KeepAlive (sessionImpressions);
            }
        }
    }
}
