using System;
using Android.Runtime;

namespace Org.Bouncycastle.Oer {
	/// <summary>
	/// Binds the Java ElementSupplier interface: builds a definition element on demand, which lets
	/// OERDefinition.Deferred describe recursive structures.
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/ElementSupplier", "", "Org.Bouncycastle.Oer.IElementSupplierInvoker")]
	public interface IElementSupplier : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("build", "()Lorg/bouncycastle/oer/Element;", "GetBuildHandler:Org.Bouncycastle.Oer.IElementSupplierInvoker, bcutil")]
		global::Org.Bouncycastle.Oer.Element Build ();
	}
}
