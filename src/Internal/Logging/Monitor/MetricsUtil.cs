/*
 * Wraps a Java class whose only exposed operation is its shared instance, read through the static
 * Java getInstance method. It also mirrors the Java INVALID_TIME field as the protected constant
 * InvalidTime, set to -1, for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Internal.Logging.Monitor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MetricsUtil']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/monitor/MetricsUtil", DoNotGenerateAcw=true)]
	public class MetricsUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MetricsUtil']/field[@name='INVALID_TIME']"
		[Register ("INVALID_TIME")]
		protected const int InvalidTime = -1;

		/// <summary>
		/// Peer metadata that all static and instance calls for this Java class go through.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/MetricsUtil", typeof (MetricsUtil));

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
		/// Protected and the only constructor, so outside code gets objects only through Instance
		/// or by wrapping existing references.
		/// </summary>
		protected MetricsUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MetricsUtil']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Facebook.Internal.Logging.Monitor.MetricsUtil Instance {
			[Register ("getInstance", "()Lcom/facebook/internal/logging/monitor/MetricsUtil;", "")]
			get {
				const string __id = "getInstance.()Lcom/facebook/internal/logging/monitor/MetricsUtil;";
				// Static call with no arguments; Java getInstance runs again on every property
				// read.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned local reference is owned by the wrapper that GetObject yields.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MetricsUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
