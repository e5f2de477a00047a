/*
 * Keeps InterpreterApiConsts only as an error-level obsolete type: any use fails to build, and its
 * private constructor allows no instances.
 */
namespace Org.Tensorflow.Lite {

	/// <summary>
	/// <para>An interface for driving model inference.</para>
	/// </summary>
	[global::System.Obsolete (@"Use the 'InterpreterApi' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterApi", DoNotGenerateAcw=true)]
	public abstract class InterpreterApiConsts : global::Org.Tensorflow.Lite.InterpreterApi {
		private InterpreterApiConsts () : base ()
		{
		}

	}
}
