/*
 * Wraps the Java queue that holds monitor logs waiting to be sent. The static Instance getter
 * returns the Java-side instance. On it, callers can check IsEmpty, add one log with AddLog or a
 * collection with AddLogs, and read entries back with FetchLog or FetchAllLogs. Both add methods
 * report a boolean from Java, and collections cross the boundary as java.util.Collection
 * references converted by JavaCollection. Each instance member has an n_ callback and a cached
 * delegate, so an override in a managed subclass can be called from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging.Monitor
{
	/// <summary>
	/// <para>MonitorLoggingQueue is a singleton to hold monitor logs to be sent and manage their data accordingly. </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']"
	[global::Android.Runtime.Register("com/facebook/internal/logging/monitor/MonitorLoggingQueue", DoNotGenerateAcw=true)]
	public class MonitorLoggingQueue : global::Java.Lang.Object, global::Com.Facebook.Internal.Logging.ILoggingCache
	{
		/// <summary>
		/// JNI lookup table for the queue class; every call here resolves its method ID through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/MonitorLoggingQueue", typeof (MonitorLoggingQueue));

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
		/// Runtime-only constructor for wrapping an existing Java queue; it creates nothing in
		/// Java.
		/// </summary>
		protected MonitorLoggingQueue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each read calls Java getInstance again and wraps the result; the getter caches nothing
		/// itself, so any single-instance behaviour comes from the Java side. There is no
		/// try/finally because no reference has to be released here.
		/// </summary>
		public static unsafe global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/facebook/internal/logging/monitor/MonitorLoggingQueue;", "")]
			get {
				const string __id = "getInstance.()Lcom/facebook/internal/logging/monitor/MonitorLoggingQueue;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java enters here for an overridden IsEmpty and gets the managed result back as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Emptiness as reported by the Java queue; a primitive result needs no cleanup.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='isEmpty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_addLog_Lcom_facebook_internal_logging_ExternalLog_;
#pragma warning disable 0169
		static Delegate GetAddLog_Lcom_facebook_internal_logging_ExternalLog_Handler ()
		{
			if (cb_addLog_Lcom_facebook_internal_logging_ExternalLog_ == null)
				cb_addLog_Lcom_facebook_internal_logging_ExternalLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddLog_Lcom_facebook_internal_logging_ExternalLog_);
			return cb_addLog_Lcom_facebook_internal_logging_ExternalLog_;
		}

		/// <summary>
		/// The incoming log is wrapped without taking ownership of the caller's reference, and the
		/// managed AddLog result goes back to Java as a JNI boolean.
		/// </summary>
		static bool n_AddLog_Lcom_facebook_internal_logging_ExternalLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_log)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Internal.Logging.IExternalLog log = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.IExternalLog> (native_log, JniHandleOwnership.DoNotTransfer);
			return __this.AddLog (log);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='addLog' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.logging.ExternalLog']]"
		[global::Android.Runtime.Register ("addLog", "(Lcom/facebook/internal/logging/ExternalLog;)Z", "GetAddLog_Lcom_facebook_internal_logging_ExternalLog_Handler")]
		public virtual unsafe bool AddLog (global::Com.Facebook.Internal.Logging.IExternalLog log)
		{
			// Returns the Java addLog boolean unchanged; a null log is sent as a null reference.
			const string __id = "addLog.(Lcom/facebook/internal/logging/ExternalLog;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((log == null) ? IntPtr.Zero : ((global::Java.Lang.Object) log).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (log);
			}
		}

		static Delegate cb_addLogs_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddLogs_Ljava_util_Collection_Handler ()
		{
			if (cb_addLogs_Ljava_util_Collection_ == null)
				cb_addLogs_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddLogs_Ljava_util_Collection_);
			return cb_addLogs_Ljava_util_Collection_;
		}

		/// <summary>
		/// The Java collection is viewed through a JavaCollection wrapper with DoNotTransfer,
		/// because its reference still belongs to the Java caller.
		/// </summary>
		static bool n_AddLogs_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logs)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> logs = global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.FromJniHandle (native_logs, JniHandleOwnership.DoNotTransfer);
			return __this.AddLogs (logs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='addLogs' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[global::Android.Runtime.Register ("addLogs", "(Ljava/util/Collection;)Z", "GetAddLogs_Ljava_util_Collection_Handler")]
		public virtual unsafe bool AddLogs (System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> logs)
		{
			const string __id = "addLogs.(Ljava/util/Collection;)Z";
			// The managed collection is turned into a Java collection local reference before the
			// call. This method owns that reference, which is why the finally block deletes it
			// whether the call returns or throws; a null collection becomes a null reference.
			IntPtr native_logs = global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.ToLocalJniHandle (logs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_logs);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference keeps it from piling up in the size-limited JNI
				// local-reference table when AddLogs is called repeatedly on one thread.
				JNIEnv.DeleteLocalRef (native_logs);
				global::System.GC.KeepAlive (logs);
			}
		}

		static Delegate cb_fetchAllLogs;
#pragma warning disable 0169
		static Delegate GetFetchAllLogsHandler ()
		{
			if (cb_fetchAllLogs == null)
				cb_fetchAllLogs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FetchAllLogs);
			return cb_fetchAllLogs;
		}

		static IntPtr n_FetchAllLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a Java collection local reference, which the
			// Java caller then owns.
			return global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.ToLocalJniHandle (__this.FetchAllLogs ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='fetchAllLogs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchAllLogs", "()Ljava/util/Collection;", "GetFetchAllLogsHandler")]
		public virtual unsafe System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> FetchAllLogs ()
		{
			const string __id = "fetchAllLogs.()Ljava/util/Collection;";
			try {
				// The returned Java collection is wrapped as ICollection of IExternalLog, with
				// TransferLocalRef giving the wrapper ownership; a null Java result yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_fetchLog;
#pragma warning disable 0169
		static Delegate GetFetchLogHandler ()
		{
			if (cb_fetchLog == null)
				cb_fetchLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FetchLog);
			return cb_fetchLog;
		}

		static IntPtr n_FetchLog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The single log returned by an override goes back to Java as a new local reference,
			// or a null reference when it is null.
			return JNIEnv.ToLocalJniHandle (__this.FetchLog ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingQueue']/method[@name='fetchLog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchLog", "()Lcom/facebook/internal/logging/ExternalLog;", "GetFetchLogHandler")]
		public virtual unsafe global::Com.Facebook.Internal.Logging.IExternalLog FetchLog ()
		{
			const string __id = "fetchLog.()Lcom/facebook/internal/logging/ExternalLog;";
			try {
				// Returns one log wrapped through the IExternalLog interface; the concrete Java
				// type behind it is not checked here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.IExternalLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
