/*
 * Declares the managed side of the Java Tracer callback interface, whose one method receives a
 * Trace. The Register attribute names the invoker type that wraps Java implementations.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Android.Runtime;
using Java.Interop;

namespace IO.Veltezo.Sdk.Core.Analytics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.veltezo.sdk.core.analytics']/interface[@name='Tracer']"
	[Register ("io/veltezo/sdk/core/analytics/Tracer", "", "IO.Veltezo.Sdk.Core.Analytics.ITracerInvoker")]
	public interface ITracer : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The descriptor (L…Trace;)V means one Trace argument and no return value.
		/// </summary>
		[Register ("trace", "(Lio/veltezo/sdk/core/analytics/Trace;)V", "GetTrace_Lio_veltezo_sdk_core_analytics_Trace_Handler:IO.Veltezo.Sdk.Core.Analytics.ITracerInvoker, sdk_bundle")]
		void Trace (Trace trace);
	}
}
