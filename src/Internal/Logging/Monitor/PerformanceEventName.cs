/*
 * Binds the Java enum PerformanceEventName. C# reaches its constants only through valueOf and
 * values, which are invoked through _members.StaticMethods by their JNI signatures. Instances are
 * made only by the runtime, through the internal constructor, from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging.Monitor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='PerformanceEventName']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/monitor/PerformanceEventName", DoNotGenerateAcw=true)]
	public sealed class PerformanceEventName : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/PerformanceEventName", typeof (PerformanceEventName));

		internal static new IntPtr class_ref {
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

		internal PerformanceEventName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='PerformanceEventName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/internal/logging/monitor/PerformanceEventName;", "")]
		public static unsafe global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName ValueOf (string name)
		{
			// The name is copied into a new Java string. Its local reference is freed in finally,
			// whether valueOf returns or throws. A Java enum's valueOf throws
			// IllegalArgumentException for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/facebook/internal/logging/monitor/PerformanceEventName;", __args);
				// TransferLocalRef hands ownership of the returned local reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='PerformanceEventName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/facebook/internal/logging/monitor/PerformanceEventName;", "")]
		public static unsafe global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName[] Values ()
		{
			// Java's values returns a new array on each call. The local reference to it is passed
			// with TransferLocalRef while it is converted into a C# array of PerformanceEventName.
			// Code that indexes the result, as Values () [0] does, pays for a JNI call every time.
			return (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/facebook/internal/logging/monitor/PerformanceEventName;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Internal.Logging.Monitor.PerformanceEventName));
		}
	}
}
