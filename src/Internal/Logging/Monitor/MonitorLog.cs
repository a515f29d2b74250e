/*
 * Wraps a Java monitor-log object so .NET code can build one from a LogBuilder and read its event
 * name, validity flag, category, start time, time spent and JSON form. Every read forwards through
 * JNI to the Java method named in its Register attribute, looked up by name and signature through
 * the shared _members table. Each member also has a static n_ callback and a lazily cached
 * delegate, so Java can call into a managed subclass that overrides it. No managed state is kept
 * here; all values live in the Java object behind Handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging.Monitor
{
	/// <summary>
	/// <para>MonitorLog class holds fields of monitor event and provides function to serialize it to a JSONObject. </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']"
	[global::Android.Runtime.Register("com/facebook/internal/logging/monitor/MonitorLog", DoNotGenerateAcw=true)]
	public partial class MonitorLog : global::Java.Lang.Object, global::Com.Facebook.Internal.Logging.IExternalLog, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name; every call below resolves its
		/// method ID through it by name and signature, so the class name must match the Java class
		/// exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/MonitorLog", typeof (MonitorLog));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and .NET type this wrapper
		/// declares, so the runtime can tell a call on this exact type from one on a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; it only records the
		/// handle under the given ownership and creates nothing in Java.
		/// </summary>
		protected MonitorLog (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;)V", "")]
		public unsafe MonitorLog (global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder logBuilder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a nonzero handle here means the peer was
			// already bound by the runtime, and returning early avoids making a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null builder is sent to Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue ((logBuilder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logBuilder).Handle);
				// StartCreateInstance makes the Java object for the runtime type from GetType().
				// SetHandle then takes ownership of the returned local reference, and
				// FinishCreateInstance completes construction with the same arguments. The handle
				// must be set before FinishCreateInstance, because that call is given this
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;)V", this, __args);
			} finally {
				// Keeps the builder's managed peer, and with it its Java reference, alive until
				// the JNI calls that read its handle have returned.
				global::System.GC.KeepAlive (logBuilder);
			}
		}

		static Delegate cb_getEventName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on EventName; the delegate is created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventName);
			return cb_getEventName;
		}

		/// <summary>
		/// Java enters here when EventName is overridden in .NET. The existing peer for
		/// native__this is found without taking ownership of that reference, and the result goes
		/// back as a new local Java string that the caller owns.
		/// </summary>
		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventName);
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualObjectMethod uses the declared peer type to choose a virtual or nonvirtual
		/// call, so an override that reads base.EventName does not loop back into itself. GetString
		/// converts the local reference to a .NET string, releases it, and gives null for a null
		/// Java result.
		/// </summary>
		public virtual unsafe string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='getEventName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get {
				const string __id = "getEventName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is a Java boolean primitive, so there is no reference to release afterwards.
		/// </summary>
		public virtual unsafe bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='isValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getLogCategory;
#pragma warning disable 0169
		static Delegate GetGetLogCategoryHandler ()
		{
			if (cb_getLogCategory == null)
				cb_getLogCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogCategory);
			return cb_getLogCategory;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the category, or a null reference
		/// when the property returns null.
		/// </summary>
		static IntPtr n_GetLogCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogCategory);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Facebook.Internal.Logging.LogCategory LogCategory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='getLogCategory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLogCategory", "()Lcom/facebook/internal/logging/LogCategory;", "GetGetLogCategoryHandler")]
			get {
				const string __id = "getLogCategory.()Lcom/facebook/internal/logging/LogCategory;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the category's managed peer take over, and later
					// release, the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.LogCategory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimeSpent;
#pragma warning disable 0169
		static Delegate GetGetTimeSpentHandler ()
		{
			if (cb_getTimeSpent == null)
				cb_getTimeSpent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeSpent);
			return cb_getTimeSpent;
		}

		static int n_GetTimeSpent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeSpent;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java int maps to a 32-bit C# int, so the value crosses unchanged.
		/// </summary>
		public virtual unsafe int TimeSpent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='getTimeSpent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeSpent", "()I", "GetGetTimeSpentHandler")]
			get {
				const string __id = "getTimeSpent.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTimeStart;
#pragma warning disable 0169
		static Delegate GetGetTimeStartHandler ()
		{
			if (cb_getTimeStart == null)
				cb_getTimeStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeStart);
			return cb_getTimeStart;
		}

		static long n_GetTimeStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java long is read as a 64-bit value; narrowing it to int would drop its high bits.
		/// </summary>
		public virtual unsafe long TimeStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='getTimeStart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeStart", "()J", "GetGetTimeStartHandler")]
			get {
				const string __id = "getTimeStart.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_convertToJSONObject;
#pragma warning disable 0169
		static Delegate GetConvertToJSONObjectHandler ()
		{
			if (cb_convertToJSONObject == null)
				cb_convertToJSONObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ConvertToJSONObject);
			return cb_convertToJSONObject;
		}

		static IntPtr n_ConvertToJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLog __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertToJSONObject ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog']/method[@name='convertToJSONObject' and count(parameter)=0]"
		[global::Android.Runtime.Register ("convertToJSONObject", "()Lorg/json/JSONObject;", "GetConvertToJSONObjectHandler")]
		public virtual unsafe global::Org.Json.JSONObject ConvertToJSONObject ()
		{
			// Serialisation happens entirely in Java; the org.json object it returns is wrapped in
			// its managed peer, which takes over the local reference.
			const string __id = "convertToJSONObject.()Lorg/json/JSONObject;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
