using System;
using Android.Runtime;

namespace Org.Bouncycastle.Oer {
	/// <summary>
	/// Binds the Java Switch interface: a definition element chosen at decode time from keys found
	/// earlier in the message (OERDefinition.ASwitch, Builder.DecodeSwitch).
	/// </summary>
	[global::Android.Runtime.Register ("org/bouncycastle/oer/Switch", "", "Org.Bouncycastle.Oer.ISwitchInvoker")]
	public interface ISwitch : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
