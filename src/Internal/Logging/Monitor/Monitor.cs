/*
 * Static façade over a Java class that starts, stops and cancels performance measurements keyed by
 * PerformanceEventName. Each of these has an overload that also takes a long. It also exposes
 * isEnabled, a protected enable, and generateExtraId. Each method packs its arguments into a
 * stack-allocated JNI argument array and calls the Java static method matched by name and JNI
 * signature. Any measurement state lives on the Java side; the wrapper keeps none.
 */
using System;
using Android.Runtime;

using JavaException = Java.Lang.Exception;

namespace Com.Facebook.Internal.Logging.Monitor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/monitor/Monitor", DoNotGenerateAcw=true)]
	public class Monitor : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata shared by every static call below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/Monitor", typeof (Monitor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap existing Java references; callers use the static members.
		/// </summary>
		protected Monitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='isEnabled' and count(parameter)=0]"
		public static unsafe bool IsEnabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				// Primitive results come back directly, so there is no reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='cancelMeasurePerfFor' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName']]"
		[Register ("cancelMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", "")]
		public static unsafe void CancelMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0)
		{
			// The try/finally only guarantees the KeepAlive; no local references are created here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event name is passed to Java as a null reference; what Java does with it
				// is decided there.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("cancelMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", __args);
			} finally {
				// Keeps p0's wrapper reachable until the call returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='cancelMeasurePerfFor' and count(parameter)=2 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName'] and parameter[2][@type='long']]"
		[Register ("cancelMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", "")]
		public static unsafe void CancelMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The event name goes in the first slot and the long in the second, matching the J
				// in the signature string.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The signature string picks this two-argument Java overload; it must match the
				// order of __args.
				_members.StaticMethods.InvokeVoidMethod ("cancelMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "")]
		protected static unsafe void Enable ()
		{
			// Protected, so only subclasses can call it; it passes no arguments.
			const string __id = "enable.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='generateExtraId' and count(parameter)=0]"
		[Register ("generateExtraId", "()J", "")]
		public static unsafe long GenerateExtraId ()
		{
			const string __id = "generateExtraId.()J";
			// Returns the long the Java method produces; no conversion is needed.
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='startMeasurePerfFor' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName']]"
		[Register ("startMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", "")]
		public static unsafe void StartMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same packing as cancelMeasurePerfFor; only the Java method name differs.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("startMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='startMeasurePerfFor' and count(parameter)=2 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName'] and parameter[2][@type='long']]"
		[Register ("startMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", "")]
		public static unsafe void StartMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The long is passed as a JNI jlong without conversion.
				_members.StaticMethods.InvokeVoidMethod ("startMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='stopMeasurePerfFor' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName']]"
		[Register ("stopMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", "")]
		public static unsafe void StopMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The one-argument stop overload; its signature has no J.
				_members.StaticMethods.InvokeVoidMethod ("stopMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='Monitor']/method[@name='stopMeasurePerfFor' and count(parameter)=2 and parameter[1][@type='com.facebook.internal.logging.monitor.PerformanceEventName'] and parameter[2][@type='long']]"
		[Register ("stopMeasurePerfFor", "(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", "")]
		public static unsafe void StopMeasurePerfFor (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The two-argument stop overload; KeepAlive in the finally block protects p0 even
				// if Java throws.
				_members.StaticMethods.InvokeVoidMethod ("stopMeasurePerfFor.(Lcom/facebook/internal/logging/monitor/PerformanceEventName;J)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
