/*
 * Wraps a Java helper class whose static maybeDump takes a prefix, a PrintWriter and a string
 * array and returns a boolean. Apart from construction, that is the only operation, and both go
 * through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace Com.Facebook.Core.Internal.Logging.Dumpsys {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='EndToEndDumpsysHelper']"
	[global::Android.Runtime.Register ("com/facebook/core/internal/logging/dumpsys/EndToEndDumpsysHelper", DoNotGenerateAcw=true)]
	public sealed partial class EndToEndDumpsysHelper : global::Java.Lang.Object {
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

		internal EndToEndDumpsysHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/core/internal/logging/dumpsys/EndToEndDumpsysHelper", typeof (EndToEndDumpsysHelper));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='EndToEndDumpsysHelper']/constructor"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EndToEndDumpsysHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the instance already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='EndToEndDumpsysHelper']/method[@name='maybeDump' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.PrintWriter'] and parameter[3][@type='java.lang.String...']]"
		[global::Android.Runtime.Register ("maybeDump", "(Ljava/lang/String;Ljava/io/PrintWriter;[Ljava/lang/String;)Z", "")]
		public static unsafe bool MaybeDump (string? prefix, global::Java.IO.PrintWriter? writer, string?[]? args)
		{
			// Each string becomes a new Java local reference; these are released in the finally
			// block.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_prefix);
				// A null writer is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((writer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) writer).Handle);
				__args [2] = new JniArgumentValue (native_args);
				// Static call, so no receiver object is passed.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("maybeDump.(Ljava/lang/String;Ljava/io/PrintWriter;[Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
				// Copies the Java array's elements back into args so the caller sees any element
				// Java replaced, then frees the array reference. This is done only when args is
				// non-null.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Keeps the writer's and the array's managed objects reachable until the Java call
				// has finished with their handles.
				GC.KeepAlive (writer);
				GC.KeepAlive (args);
			}
		}

	}
}
