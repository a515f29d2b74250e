/*
 * Wraps a two-constant Java enum, METHOD_USAGE and PERFORMANCE, along with its static valueOf and
 * values methods. Every member calls into Java through the shared _members metadata, and nothing
 * is cached on the managed side. Each returned Java reference is a local reference passed to
 * GetObject or GetArray with TransferLocalRef, so the managed wrapper takes ownership.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Internal.Logging {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogCategory']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/LogCategory", DoNotGenerateAcw=true)]
	public sealed class LogCategory : global::Java.Lang.Enum {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/LogCategory", typeof (LogCategory));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogCategory']/field[@name='METHOD_USAGE']"
		[Register ("METHOD_USAGE")]
		public static global::Com.Facebook.Internal.Logging.LogCategory MethodUsage {
			get {
				// Static field IDs are written as name, a dot, then the JNI type signature of the
				// field.
				const string __id = "METHOD_USAGE.Lcom/facebook/internal/logging/LogCategory;";
				// The Java static field is read on every property access; the constant is not
				// stored in managed code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogCategory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogCategory']/field[@name='PERFORMANCE']"
		[Register ("PERFORMANCE")]
		public static global::Com.Facebook.Internal.Logging.LogCategory Performance {
			get {
				const string __id = "PERFORMANCE.Lcom/facebook/internal/logging/LogCategory;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogCategory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Internal, so wrappers are made only from existing Java references; managed code cannot
		/// create new constants.
		/// </summary>
		internal LogCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogCategory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/internal/logging/LogCategory;", "")]
		public static unsafe global::Com.Facebook.Internal.Logging.LogCategory ValueOf (string name)
		{
			// The name becomes a local Java string that the finally block deletes, whether valueOf
			// returns or throws. An unknown name makes Java's Enum.valueOf throw, and that
			// surfaces as an exception here.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/facebook/internal/logging/LogCategory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogCategory']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/facebook/internal/logging/LogCategory;", "")]
		public static unsafe global::Com.Facebook.Internal.Logging.LogCategory[] Values ()
		{
			// Passes null arguments because values takes none. GetArray copies the Java array into
			// a managed LogCategory[] and releases the array's local reference.
			return (global::Com.Facebook.Internal.Logging.LogCategory[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/facebook/internal/logging/LogCategory;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Internal.Logging.LogCategory));
		}
	}
}
