/*
 * Wraps the Java class org.jmrtd.cbeff.ComplexCBEFFInfo as a managed peer, so .NET code can create
 * one and call its remove(int) method through JNI. Calls from .NET go from Remove through the
 * shared _members table to the Java object. When a managed subclass overrides Remove, Java calls
 * come back through GetRemove_IHandler and n_Remove_I, which find the managed peer and dispatch to
 * the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Jmrtd.Cbeff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.jmrtd.cbeff']/class[@name='ComplexCBEFFInfo']"
	[global::Android.Runtime.Register ("org/jmrtd/cbeff/ComplexCBEFFInfo", DoNotGenerateAcw=true)]
	public class ComplexCBEFFInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the static _members table and shared by every
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ManagedMembersShouldNotBuriedInRegions", Justification = "Using 3p bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the incoming reference or leaves it with the caller.
		/// </summary>
		protected ComplexCBEFFInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.jmrtd.cbeff']/class[@name='ComplexCBEFFInfo']/constructor[@name='ComplexCBEFFInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ComplexCBEFFInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so a second
			// Java object is not created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declaring type lets a managed subclass be created
			// as its own registered Java type, so that Java calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference returned by the start call;
			// FinishCreateInstance then completes construction with the same no-argument "()V"
			// signature.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_remove_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and then reused. The Register attribute on Remove
		/// names this method, which is how the runtime finds the entry point for a managed
		/// override.
		/// </summary>
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Remove_I);
			return cb_remove_I;
		}

		/// <summary>
		/// Entry point from Java. The JNI caller keeps ownership of native__this (DoNotTransfer),
		/// and the call to Remove is virtual, so a subclass override runs.
		/// </summary>
		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Jmrtd.Cbeff.ComplexCBEFFInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.jmrtd.cbeff']/class[@name='ComplexCBEFFInfo']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int index)
		{
			// A single stack slot holds the int argument, so the call needs no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The "remove.(I)V" key joins the method name and its JNI signature, and _members
			// caches the method ID under that key.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.(I)V", this, __args);
		}

		/// <summary>
		/// Declared last but read by all members above; its static initializer runs before the type
		/// is first used, so its position does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/jmrtd/cbeff/ComplexCBEFFInfo", typeof (ComplexCBEFFInfo));
	}
}
