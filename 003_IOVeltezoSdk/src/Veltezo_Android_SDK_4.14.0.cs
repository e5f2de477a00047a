/*
 * Managed C# wrappers let code create Java objects of an Android library, read and write their
 * fields, and call their methods through JNI, with each class mirroring one registered Java class.
 * Every class holds a static XAPeerMembers table keyed by its Java class name. Properties and
 * methods look up a member in that table with a string made of the member name plus its JNI type
 * signature, and invoke it on the wrapped Java handle. Strings, arrays and maps passed in become
 * temporary local references, which are deleted in a finally block. Returned references are
 * converted or wrapped with TransferLocalRef, so each local reference is freed once the .NET value
 * exists. The abstract classes are paired with internal Invoker subclasses, which give the runtime
 * a concrete type for wrapping Java instances of them.
 */
using System;

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Binds K4 to the existing Java class of this name. DoNotGenerateAcw means no Java-side
	/// wrapper class is produced, because the Java class already exists.
	/// </summary>
	[Android.Runtime.Register ("io/veltezo/sdk/K4", DoNotGenerateAcw=true)]
	public sealed class K4 : Java.Lang.Object {
		[Android.Runtime.Register ("a")]
		public int A {
			get {
				return _members.InstanceFields.GetInt32Value ("a.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("a.I", this, value);
			}
		}

		/// <summary>
		/// Works like A but for the float field b. F is the JNI code for float, and it must match
		/// the Java field's declared type or the field lookup fails.
		/// </summary>
		[Android.Runtime.Register ("b")]
		public float B {
			get {
				return _members.InstanceFields.GetSingleValue ("b.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("b.F", this, value);
			}
		}

		/// <summary>
		/// String field c. The getter converts the returned Java string into a .NET string, and
		/// TransferLocalRef releases the local reference in the same step.
		/// </summary>
		[Android.Runtime.Register ("c")]
		public string? C {
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("c.Ljava/lang/String;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// NewString makes a Java copy of value behind a temporary local reference. The
				// field keeps its own reference, so the local one is deleted in finally even if
				// SetValue throws.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("c.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class found through _members. The new modifier hides the
		/// inherited class_ref, so code in this type gets K4's class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base runtime this class's member table, so inherited JNI calls are resolved
		/// against K4's Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding was registered for, for the base runtime to use when
		/// it handles calls on this instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that _members was registered with, here
		/// K4 itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static and shared by all K4 instances; it caches field and method lookups for the Java
		/// class, and every accessor in this class goes through it.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/K4", typeof (K4));

		/// <summary>
		/// Wraps a Java object that already exists, where transfer says how the given reference is
		/// owned. This is the form the runtime uses when it builds a wrapper for a handle coming
		/// from Java.
		/// </summary>
		internal K4 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.Register (".ctor", "(IFLjava/lang/String;)V", "")]
		public unsafe K4 (int p0, float p1, string? p2) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so creating
			// a second one would leave the first without its wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// p2 is turned into a Java string before the call, and its local reference is deleted
			// in finally once construction has used it.
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				// The arguments go into a stack-allocated array in the constructor's parameter
				// order, and this array lasts only for this call.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (p0);
				__args [1] = new Java.Interop.JniArgumentValue (p1);
				__args [2] = new Java.Interop.JniArgumentValue (native_p2);
				// Creation is split around SetHandle. StartCreateInstance gets the Java object,
				// SetHandle makes this wrapper own that local reference, and FinishCreateInstance
				// completes construction with the same arguments, so the handle is bound before
				// construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IFLjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IFLjava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Defers equality to Java's equals on the wrapped object, and a null p0 goes across as a
		/// null reference. The call is nonvirtual, so this class's Java equals runs directly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0's wrapper, and therefore its handle, alive until the Java call has
				// returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Pairs with Equals: both ask the Java object, so hashing follows the same Java-side
		/// rules. The method takes no arguments, so null is passed in place of an argument array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Returns the Java object's toString result instead of the .NET default.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string, and TransferLocalRef frees its local
				// reference; a null Java result gives null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Abstract wrapper for a Java class, so C# code cannot create it directly. Java instances of
	/// it are wrapped through K6Invoker below, and C# subclasses use the parameterless constructor.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/K6", DoNotGenerateAcw=true)]
	public abstract class K6 : Java.Lang.Object {

		/// <summary>
		/// Same lookup as in K4, but for K6's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base runtime K6's table, so inherited calls resolve against this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports K6's Java class for the base runtime's use.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered with typeof(K6), so ThresholdType reports the abstract type. K6Invoker keeps
		/// a separate table for the same Java class.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/K6", typeof (K6));

		/// <summary>
		/// Protected, so only subclasses such as K6Invoker can wrap an existing Java handle.
		/// </summary>
		protected K6 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless constructor matching Java's ()V. With no arguments, both creation steps
		/// get a null argument pointer.
		/// </summary>
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe K6 () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, for example by a subclass.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same order as in K4: get the object, bind the handle, then finish construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Concrete subclass registered under the same Java class name. It gives the runtime a type it
	/// can create when it must wrap a Java object typed as the abstract K6.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/K6", DoNotGenerateAcw=true)]
	internal class K6Invoker : K6 {
		/// <summary>
		/// Only wraps existing handles; it has no constructor that makes a new Java object.
		/// </summary>
		public K6Invoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, which points at the same Java class as K6's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to typeof(K6Invoker), so ThresholdType reports the invoker. ThresholdClass is
		/// inherited from K6 and names the same Java class.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/K6", typeof (K6Invoker));
	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Abstract wrapper whose only bound member is the static method A, so it is useful without an
	/// instance.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/K7", DoNotGenerateAcw=true)]
	public abstract class K7 : Java.Lang.Object {

		/// <summary>
		/// JNI handle of K7's Java class, which the static call in A is made against.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base runtime K7's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports K7's Java class to the base runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Serves the static method A as well as the instance plumbing.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/K7", typeof (K7));

		/// <summary>
		/// Protected, so only subclasses such as K7Invoker can wrap a handle.
		/// </summary>
		protected K7 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls a static Java method that takes a String and returns an android.content.Intent. It
		/// goes through StaticMethods, so no instance or handle is involved.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("a", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? A (string? p0)
		{
			const string __id = "a.(Ljava/lang/String;)Landroid/content/Intent;";
			// p0 becomes a Java string behind a local reference, which is deleted in finally even
			// if the call throws.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the result as an Intent, reusing a wrapper already bound to that
				// object if one exists, and frees the local reference. A null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<Android.Content.Intent> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

namespace IO.Veltezo.Sdk {
	[global::Android.Runtime.Register ("io/veltezo/sdk/K7", DoNotGenerateAcw=true)]
	internal class K7Invoker : K7 {
		public K7Invoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table for the same Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to typeof(K7Invoker), so ThresholdType reports the invoker.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/K7", typeof (K7Invoker));
	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Sealed wrapper for a Java class deriving from the one bound as X2.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/L0", DoNotGenerateAcw=true)]
	public sealed class L0 : X2 {
		/// <summary>
		/// Object field c of Java type J0. The getter wraps the field's current reference. The
		/// setter passes a temporary local reference to value's Java object, and the field stores
		/// its own reference, so deleting the local one afterwards leaves the field intact.
		/// </summary>
		[Android.Runtime.Register ("c")]
		public J0? C {
			get {
				return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.J0> (_members.InstanceFields.GetObjectValue ("c.Lio/veltezo/sdk/J0;", this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.Lio/veltezo/sdk/J0;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static Charset field d, read from the class rather than from an instance. It has only a
		/// getter, so it cannot be assigned from C#.
		/// </summary>
		[Android.Runtime.Register ("d")]
		public static global::Java.Nio.Charset.Charset? D {
			get {
				return global::Java.Lang.Object.GetObject<Java.Nio.Charset.Charset> (_members.StaticFields.GetObjectValue ("d.Ljava/nio/charset/Charset;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of L0's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base runtime L0's table rather than X2's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports L0's Java class to the base runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds the lookups for c, d, the constructor and the two overrides below.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/L0", typeof (L0));

		/// <summary>
		/// Wraps an existing Java object with the given reference ownership.
		/// </summary>
		internal L0 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object from a byte array; ([B)V means a single byte[] parameter and a
		/// void return.
		/// </summary>
		[Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe L0 (byte[] p0) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies p0 into a new Java byte[], and its local reference is the argument
			// the constructor receives.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewArray (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// After construction, the Java array is copied back into p0, so any bytes the Java
				// side changed reach the caller's array. Its local reference is then freed, and
				// when p0 is null nothing is copied or released.
				if (p0 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Seals the base class's A. The call runs L0's Java implementation nonvirtually and passes
		/// a null p0 as a null reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("a", "(Lio/veltezo/sdk/A8;)V", "")]
		public sealed override unsafe void A (IO.Veltezo.Sdk.A8? p0)
		{
			const string __id = "a.(Lio/veltezo/sdk/A8;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive so its handle stays valid through the Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the Java toString result rather than the .NET default.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Sealed wrapper with one long field, a ByteBuffer constructor and a String-returning method.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/L1", DoNotGenerateAcw=true)]
	public sealed class L1 : Java.Lang.Object {
		/// <summary>
		/// Field c has signature J, the JNI code for long, so it maps to a 64-bit C# long.
		/// </summary>
		[Android.Runtime.Register ("c")]
		public long C {
			get {
				return _members.InstanceFields.GetInt64Value ("c.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("c.J", this, value);
			}
		}

		/// <summary>
		/// JNI handle of L1's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// L1's member table, shared by all its instances.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/L1", typeof (L1));

		internal L1 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes the ByteBuffer's existing handle rather than a copy, so the Java constructor
		/// receives the same buffer object. No local reference is made here, so none has to be
		/// deleted.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Ljava/nio/ByteBuffer;)V", "")]
		public unsafe L1 (Java.Nio.ByteBuffer? p0) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;)V", this, __args);
			} finally {
				// Keeps p0 alive until construction has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("a", "()Ljava/lang/String;", "")]
		public unsafe string? A ()
		{
			const string __id = "a.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace IO.Veltezo.Sdk {
	/// <summary>
	/// Sealed wrapper built from a DocumentType. It exposes getters that return strings, maps and
	/// lists, plus a method that takes a map.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/L2", DoNotGenerateAcw=true)]
	public sealed class L2 : Java.Lang.Object {

		/// <summary>
		/// JNI handle of L2's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// L2's member table, used by every method below.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/L2", typeof (L2));

		internal L2 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The DocumentType is passed by its handle, and a null p0 becomes a null Java argument.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Lio/veltezo/sdk/core/domain/model/DocumentType;)V", "")]
		public unsafe L2 (global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? p0) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/veltezo/sdk/core/domain/model/DocumentType;)V", this.GetType (), __args);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/veltezo/sdk/core/domain/model/DocumentType;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Two overloads share the name A, and each __id carries the full signature so each one
		/// resolves to the right Java method. This one returns a DocumentType wrapped through
		/// GetObject.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("a", "()Lio/veltezo/sdk/core/domain/model/DocumentType;", "")]
		public unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? A ()
		{
			const string __id = "a.()Lio/veltezo/sdk/core/domain/model/DocumentType;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IO.Veltezo.Sdk.Core.Domain.Model.DocumentType> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The other overload of A. It sends p0 to Java as a java.util.Map and returns nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("a", "(Ljava/util/Map;)V", "")]
		public unsafe void A (System.Collections.IDictionary? p0)
		{
			const string __id = "a.(Ljava/util/Map;)V";
			// Gives a local reference to a Java Map built for p0, which is deleted in finally once
			// the Java method returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed dictionary reachable until the call has finished with it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the String result of Java method b(), with null passed through as null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("b", "()Ljava/lang/String;", "")]
		public unsafe string? B ()
		{
			const string __id = "b.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Wraps the returned java.util.Map as an IDictionary through JavaDictionary, and frees the
		/// local reference in the process.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("c", "()Ljava/util/Map;", "")]
		public unsafe System.Collections.IDictionary? C ()
		{
			const string __id = "c.()Ljava/util/Map;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result should give a null dictionary, so callers must check before
				// use.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a java.util.List wrapped as an IList by JavaList. Every call crosses into Java
		/// again, and nothing is cached.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("d", "()Ljava/util/List;", "")]
		public unsafe System.Collections.IList? D ()
		{
			const string __id = "d.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same conversion as D, for the Java method named first.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("first", "()Ljava/util/List;", "")]
		public unsafe System.Collections.IList? First ()
		{
			const string __id = "first.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same conversion as D and First, for the Java method named next.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The only time this member is used is when trimming is explicitly off.")]
		[Android.Runtime.Register ("next", "()Ljava/util/List;", "")]
		public unsafe System.Collections.IList? Next ()
		{
			const string __id = "next.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
