/*
 * Wraps a serializable Java class that pairs an event name with a LogCategory. The public
 * constructor creates the Java object in two steps, StartCreateInstance and FinishCreateInstance,
 * and binds this wrapper to it in between. EventName, LogCategory and UpperCaseEventName are
 * virtual Java calls. Each also has a static handler and an n_ callback, so that Java can reach a
 * managed subclass's override; the callbacks turn the managed results back into Java local
 * references.
 */
using System;
using Android.Runtime;

using JavaException = Java.Lang.Exception;

namespace Com.Facebook.Internal.Logging {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogEvent']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/LogEvent", DoNotGenerateAcw=true)]
	public class LogEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/LogEvent", typeof (LogEvent));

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
		/// Wraps an existing Java reference; subclasses also use it to chain construction.
		/// </summary>
		protected LogEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogEvent']/constructor[@name='LogEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.facebook.internal.logging.LogCategory']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/facebook/internal/logging/LogCategory;)V", "")]
		public unsafe LogEvent (string eventName, global::Com.Facebook.Internal.Logging.LogCategory logCategory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		  // The base call passes IntPtr.Zero, so a non-zero Handle means a Java peer is already
		  // attached, and the Java constructor must not run a second time.
		  if (Handle != IntPtr.Zero)
		    return;

  // A local Java string, deleted in the finally block even if construction throws.
  IntPtr native_eventName = JNIEnv.NewString (eventName);
  try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_eventName);
			// A null category is passed to Java as a null reference; the managed code does not
			// check for it.
			__args [1] = new JniArgumentValue (logCategory == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) logCategory).Handle);
			// Passing GetType() lets a managed subclass get its matching Java type created instead
			// of the base class; the result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/facebook/internal/logging/LogCategory;)V", this.GetType (), __args);
			// SetHandle comes between the two steps so the wrapper already owns the new reference
			// when FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/facebook/internal/logging/LogCategory;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventName);
			// Keeps the category wrapper reachable until the JNI call has finished, so its handle
			// is not released while Java is still using it.
			global::System.GC.KeepAlive (logCategory);
		}
		}

		/// <summary>
		/// Cached once for the whole type; the runtime reaches it only through the handler name
		/// given in the Register attribute on the getter.
		/// </summary>
		static Delegate cb_getEventName;
#pragma warning disable 0169
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventName);
			return cb_getEventName;
		}

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.LogEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be overridden, and returns a new local Java
			// string to the Java caller.
			return JNIEnv.NewString (__this.EventName);
		}
#pragma warning restore 0169

		static Delegate cb_getLogCategory;
#pragma warning disable 0169
		static Delegate GetGetLogCategoryHandler ()
		{
			if (cb_getLogCategory == null)
				cb_getLogCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogCategory);
			return cb_getLogCategory;
		}

		static IntPtr n_GetLogCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.LogEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed category wrapper into a local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.LogCategory);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogEvent']/method[@name='getEventName' and count(parameter)=0]"
		public virtual unsafe string EventName {
			[Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get {
				const string __id = "getEventName.()Ljava/lang/String;";
				// Virtual dispatch, so a Java override of getEventName is honoured; null arguments
				// because the method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogEvent']/method[@name='getLogCategory' and count(parameter)=0]"
		public virtual unsafe global::Com.Facebook.Internal.Logging.LogCategory LogCategory {
			[Register ("getLogCategory", "()Lcom/facebook/internal/logging/LogCategory;", "GetGetLogCategoryHandler")]
			get {
				const string __id = "getLogCategory.()Lcom/facebook/internal/logging/LogCategory;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives ownership of the returned reference to the LogCategory
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_upperCaseEventName;
#pragma warning disable 0169
		static Delegate GetUpperCaseEventNameHandler ()
		{
			if (cb_upperCaseEventName == null)
				cb_upperCaseEventName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UpperCaseEventName);
			return cb_upperCaseEventName;
		}

		/// <summary>
		/// Java-to-managed entry for upperCaseEventName; a managed override's result is sent back
		/// as a new Java string.
		/// </summary>
		static IntPtr n_UpperCaseEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.LogEvent __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UpperCaseEventName ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/class[@name='LogEvent']/method[@name='upperCaseEventName' and count(parameter)=0]"
		[Register ("upperCaseEventName", "()Ljava/lang/String;", "GetUpperCaseEventNameHandler")]
		public virtual unsafe string UpperCaseEventName ()
		{
			const string __id = "upperCaseEventName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The conversion into a managed string happens on the managed side; this wrapper does
			// no case mapping itself.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
