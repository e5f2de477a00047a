/*
 * Presents five Java classes to .NET as managed wrappers that forward every call through JNI.
 * Property getters and setters read and write Java instance fields, constructors create the Java
 * object and bind its handle to the wrapper, and static methods invoke Java static methods. Each
 * class keeps one static JniPeerMembers registered under its Java class path, and each member
 * looks up its field or method through it by a name-plus-JNI-signature string. Strings and maps
 * become JNI local references before a call and are deleted in finally blocks, while returned
 * local references are handed to the managed conversion, which takes ownership. Each abstract
 * class is paired with an Invoker subclass registered under the same Java class, so an existing
 * Java object can still be wrapped in a concrete managed type.
 */
namespace IO.Veltezo.Sdk {

	[global::Android.Runtime.Register ("io/veltezo/sdk/N0", DoNotGenerateAcw=true)]
	public sealed partial class N0 : global::Java.Lang.Object {

		/// <summary>
		/// Hands the Java.Lang.Object base this class's own member cache, so field and method
		/// lookups made through the base resolve against this Java class rather than
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw JNI handle of this Java class, read from the cached peer type; new hides the
		/// inherited class_ref so code that asks this type gets its own class and not the base one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdType and ThresholdClass both come from _members, giving the base class this
		/// binding's managed type and Java class handle as the pair it compares against when
		/// choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether to take over
		/// the given local or global reference or only borrow it. Being internal, code outside the
		/// assembly can only make new instances through the eight-string constructor.
		/// </summary>
		internal N0 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("a")]
		public  string A {
			get {
				// The id joins the Java field name a with its JNI descriptor Ljava/lang/String;,
				// which is the key _members uses to find and cache the field ID; both parts must
				// match the Java class exactly or the lookup fails at run time.
				const string __id = "a.Ljava/lang/String;";
				// GetObjectValue yields a local reference to the Java string in the field.
				// GetString with TransferLocalRef converts it to a managed string and releases
				// that reference, so repeated reads do not pile up local references.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "a.Ljava/lang/String;";
				// NewString makes a new Java string from value and returns a local reference to
				// it; the finally block deletes that reference after SetValue, even when SetValue
				// throws, because the Java field keeps its own reference to the string.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// B through H repeat A's read and write steps unchanged, each bound to the same-named
		/// lowercase String field by its own id constant, so any change to how A marshals strings
		/// has to be made in all eight properties.
		/// </summary>
		[global::Android.Runtime.Register ("b")]
		public  string B {
			get {
				const string __id = "b.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "b.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("c")]
		public  string C {
			get {
				const string __id = "c.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "c.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("d")]
		public  string D {
			get {
				const string __id = "d.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "d.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("e")]
		public  string E {
			get {
				const string __id = "e.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "e.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("f")]
		public  string F {
			get {
				const string __id = "f.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "f.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("g")]
		public  string G {
			get {
				const string __id = "g.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "g.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("h")]
		public  string H {
			get {
				const string __id = "h.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "h.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java constructor taking eight Strings; the signature string here, in
		/// StartCreateInstance and in FinishCreateInstance must stay identical, or the constructor
		/// lookup fails.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe N0 (string p0, string p1, string p2, string p3, string p4, string p5, string p6, string p7)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already bound to this
			// wrapper, so the constructor stops rather than create a second Java instance and lose
			// the first.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Each argument is turned into a Java string with its own local reference; these
			// references have to stay valid until the Java constructor has returned, which is why
			// they are freed only in the finally block.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			global::System.IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			global::System.IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			global::System.IntPtr native_p6 = global::Android.Runtime.JNIEnv.NewString (p6);
			global::System.IntPtr native_p7 = global::Android.Runtime.JNIEnv.NewString (p7);
			try {
				// The JNI argument array is allocated on the stack, so nothing needs freeing, and
				// it holds the eight references in signature order: p0 fills the first String
				// parameter and p7 the last, and swapping entries would silently pass values to
				// the wrong Java parameters.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [8];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__a [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__a [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__a [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				__a [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__a [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				__a [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				__a [7] = new global::Java.Interop.JniArgumentValue (native_p7);
				// The three calls keep a fixed order: StartCreateInstance obtains the Java object
				// for the runtime type from this.GetType(), SetHandle binds it to this wrapper and
				// takes over its local reference, and FinishCreateInstance completes construction
				// with the same signature and arguments once the handle is in place.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __a);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __a);
			} finally {
				// The string arguments are only needed for the length of the constructor call, so
				// all eight local references are released here whether construction succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Calls the Java toString declared on this class nonvirtually and converts the returned
		/// local reference to a managed string, releasing it. The finally block is empty because no
		/// arguments were marshaled and there is nothing to free.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Per-class cache of JNI field and method IDs, keyed by the id strings above and
		/// registered under the Java class path with this managed type. Being static readonly, it
		/// is created once and shared by every instance of the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N0", typeof (N0));
	}

	[global::Android.Runtime.Register ("io/veltezo/sdk/N1", DoNotGenerateAcw=true)]
	public abstract partial class N1 : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// N1 cannot be constructed directly from managed code; a wrapper for it comes only from an
		/// existing Java handle, by way of N1Invoker.
		/// </summary>
		protected N1 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java static a(String) that returns an android.content.Intent; no instance is
		/// needed, so the call goes through StaticMethods.
		/// </summary>
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent? A (string? p0)
		{
			// p0 becomes a Java string local reference for the call and is deleted in the finally
			// block once the static method has returned.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Ljava/lang/String;)Landroid/content/Intent;", __a);
				// GetObject wraps the returned Intent and takes over its local reference; when the
				// Java method returns null the handle is zero and the result is null, which the
				// nullable return type reflects.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N1", typeof (N1));
	}
	/// <summary>
	/// Concrete subclass registered under the same Java class as N1, so a Java object of that class
	/// can be wrapped even though N1 itself is abstract; it adds no behaviour, only its own peer
	/// members.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/N1", DoNotGenerateAcw=true)]
	internal class N1Invoker : N1 {

		public N1Invoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registers typeof(N1Invoker) as the managed peer type, so ThresholdType on an invoker
		/// reports the invoker rather than N1 while the Java class stays the same.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N1", typeof (N1Invoker));
	}

	[global::Android.Runtime.Register ("io/veltezo/sdk/N2", DoNotGenerateAcw=true)]
	public sealed partial class N2 : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal N2 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("a")]
		public  double A {
			get {
				// The descriptor D marks a Java double. Primitive fields are read and written by
				// value, so unlike the string properties there is no local reference to free.
				const string __id = "a.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "a.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public  double B {
			get {
				const string __id = "b.D";
				var __v = _members.InstanceFields.GetDoubleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "b.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public  bool C {
			get {
				// The descriptor Z marks a Java boolean; the wrapper hands a managed bool to and
				// from the Java field.
				const string __id = "c.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "c.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public  string? D {
			get {
				// Same string steps as in N0, but D is declared nullable: a null Java field reads
				// back as null.
				const string __id = "d.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "d.Ljava/lang/String;";
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java constructor (DDZLjava/lang/String;)V, which takes two doubles, a boolean
		/// and a String in that order; the managed parameters p0 to p3 follow that order one to
		/// one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(DDZLjava/lang/String;)V", "")]
		public unsafe N2 (double p0, double p1, bool p2, string? p3)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Only p3 needs a local reference; the two doubles and the boolean go straight into
			// the argument array as primitives.
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [4];
				__a [0] = new global::Java.Interop.JniArgumentValue (p0);
				__a [1] = new global::Java.Interop.JniArgumentValue (p1);
				__a [2] = new global::Java.Interop.JniArgumentValue (p2);
				__a [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// Same fixed order as N0's constructor: start creation for the runtime type, bind
				// the handle with SetHandle, then finish with the identical signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(DDZLjava/lang/String;)V", this.GetType (), __a);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DDZLjava/lang/String;)V", this, __a);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Equality is decided by the Java equals on this object, called nonvirtually; a null p0 is
		/// passed as a zero handle, that is, as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Only p0's raw handle goes into the argument array, so the finally block's
				// GC.KeepAlive keeps the p0 wrapper reachable until the Java call returns; without
				// it the wrapper could be collected and its reference released in the middle of
				// the call.
				__a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __a);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the Java hashCode of this object, so managed hashing uses the same Java object
		/// that Equals above compares.
		/// </summary>
		[global::Android.Runtime.Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same toString binding as in N0, but with a nullable result, so a null string from Java
		/// comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N2", typeof (N2));
	}

	[global::Android.Runtime.Register ("io/veltezo/sdk/N3", DoNotGenerateAcw=true)]
	public abstract partial class N3 : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// N3 binds no Java members beyond those inherited from Java.Lang.Object; its instances
		/// come only from wrapping existing Java handles through N3Invoker below.
		/// </summary>
		protected N3 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N3", typeof (N3));
	}
	[global::Android.Runtime.Register ("io/veltezo/sdk/N3", DoNotGenerateAcw=true)]
	internal class N3Invoker : N3 {

		public N3Invoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N3", typeof (N3Invoker));
	}

	[global::Android.Runtime.Register ("io/veltezo/sdk/N4", DoNotGenerateAcw=true)]
	public abstract partial class N4 : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally reachable")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected N4 (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java static a(HashMap, boolean), which returns a DocumentType object, and
		/// calls it without an instance through StaticMethods.
		/// </summary>
		[global::Android.Runtime.Register ("a", "(Ljava/util/HashMap;Z)Lio/veltezo/sdk/core/domain/model/DocumentType;", "")]
		public static unsafe global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType? A (global::System.Collections.IDictionary? p0, bool p1)
		{
			// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a local reference
			// to a Java map that fills the HashMap parameter; the finally block deletes that
			// reference once the call is done.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// p1 is passed by value as a JNI boolean and needs no cleanup.
				__a [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("a.(Ljava/util/HashMap;Z)Lio/veltezo/sdk/core/domain/model/DocumentType;", __a);
				// GetObject wraps the returned Java object as a managed DocumentType and takes
				// over its local reference; a null return from Java gives a null result.
				return global::Java.Lang.Object.GetObject<global::IO.Veltezo.Sdk.Core.Domain.Model.DocumentType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished, because only a handle
				// derived from it was passed to Java.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N4", typeof (N4));
	}
	/// <summary>
	/// Concrete subclass registered under N4's Java class, used when an existing Java object of
	/// that abstract class has to be wrapped; it carries only its own peer members.
	/// </summary>
	[global::Android.Runtime.Register ("io/veltezo/sdk/N4", DoNotGenerateAcw=true)]
	internal class N4Invoker : N4 {

		public N4Invoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registers typeof(N4Invoker) rather than N4 as the managed peer type, giving the invoker
		/// its own threshold type over the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/veltezo/sdk/N4", typeof (N4Invoker));
	}
}
