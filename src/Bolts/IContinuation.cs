/*
 * Binds the Java interface com.facebook.bolts.Continuation so that C# can implement it or call a
 * Java implementation of it. When Java calls a C# implementation, the runtime gets the handler
 * from GetThen_Lcom_facebook_bolts_Task_Handler. Its cached delegate,
 * n_Then_Lcom_facebook_bolts_Task_, wraps the JNI handles as peers, calls Then and hands a local
 * reference to the result back to Java. When C# calls an object that only exists in Java, it goes
 * through IContinuationInvoker. The invoker keeps a global reference to the object's class and
 * looks up the then method ID once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Bolts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.bolts']/interface[@name='Continuation']"
	[Register ("com/facebook/bolts/Continuation", "", "Com.Facebook.Bolts.IContinuationInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TTaskResult", "TContinuationResult"})]
	public partial interface IContinuation : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.bolts']/interface[@name='Continuation']/method[@name='then' and count(parameter)=1 and parameter[1][@type='com.facebook.bolts.Task&lt;TTaskResult&gt;']]"
		[Register ("then", "(Lcom/facebook/bolts/Task;)Ljava/lang/Object;", "GetThen_Lcom_facebook_bolts_Task_Handler:Com.Facebook.Bolts.IContinuationInvoker, Bindings.Facebook.Core.Android")]
		global::Java.Lang.Object Then (global::Com.Facebook.Bolts.Task p0);
	}

	[global::Android.Runtime.Register ("com/facebook/bolts/Continuation", DoNotGenerateAcw=true)]
	internal partial class IContinuationInvoker : global::Java.Lang.Object, IContinuation {
		/// <summary>
		/// _members names the interface itself, and java_class_ref resolves through it. class_ref
		/// is the runtime class of the wrapped object, which may be any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/bolts/Continuation", typeof (IContinuationInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IContinuation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContinuation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, before the base constructor itself
			// runs. A handle of another type therefore throws InvalidCastException before any peer
			// is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.bolts.Continuation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This releases the global reference made in the constructor. Zeroing it afterwards
			// means a second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContinuationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would die with the current JNI
			// frame. It is promoted to a global reference and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_then_Lcom_facebook_bolts_Task_;
#pragma warning disable 0169
		static Delegate GetThen_Lcom_facebook_bolts_Task_Handler ()
		{
			// The delegate is created lazily and then cached, so every registration reuses the
			// same instance.
			if (cb_then_Lcom_facebook_bolts_Task_ == null)
				cb_then_Lcom_facebook_bolts_Task_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Then_Lcom_facebook_bolts_Task_);
			return cb_then_Lcom_facebook_bolts_Task_;
		}

		static IntPtr n_Then_Lcom_facebook_bolts_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both incoming handles use DoNotTransfer because Java still owns them. The result of
			// Then is converted to a new local reference for Java to take.
			global::Com.Facebook.Bolts.IContinuation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Bolts.Task p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Then (p0));
		}
#pragma warning restore 0169

		IntPtr id_then_Lcom_facebook_bolts_Task_;
		public unsafe global::Java.Lang.Object Then (global::Com.Facebook.Bolts.Task p0)
		{
			// The method ID is looked up on class_ref only on the first call and then reused. The
			// Task goes in a one-element JValue array. TransferLocalRef lets GetObject take over
			// the returned local reference.
			if (id_then_Lcom_facebook_bolts_Task_ == IntPtr.Zero)
				id_then_Lcom_facebook_bolts_Task_ = JNIEnv.GetMethodID (class_ref, "then", "(Lcom/facebook/bolts/Task;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_then_Lcom_facebook_bolts_Task_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
