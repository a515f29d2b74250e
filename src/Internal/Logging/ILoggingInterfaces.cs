using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@name='ExternalLog']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/ExternalLog", DoNotGenerateAcw=true)]
	public interface IExternalLog : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@name='LoggingCache']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/LoggingCache", DoNotGenerateAcw=true)]
	public interface ILoggingCache : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@name='LoggingManager']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/LoggingManager", DoNotGenerateAcw=true)]
	public interface ILoggingManager : IJavaObject, IJavaPeerable {
	}
}
