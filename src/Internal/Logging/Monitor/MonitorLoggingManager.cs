/*
 * Wraps the Java manager that takes external logs and flushes them to a store. The static
 * GetInstance is the only way shown to obtain one; it is given a logging cache and a logging
 * store, and MonitorLoggingQueue implements the cache interface, so it can be passed first. AddLog
 * hands one log to the Java manager, while FlushAndWait and FlushLoggingStore start flushing and
 * return nothing. Instance calls resolve through the shared _members table and have n_ callbacks
 * so Java can reach managed overrides. GetInstance has no callback because it is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging.Monitor
{
	/// <summary>
	/// <para>MonitorLoggingManager holds the logic to push monitor log into queue and store. </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingManager']"
	[global::Android.Runtime.Register("com/facebook/internal/logging/monitor/MonitorLoggingManager", DoNotGenerateAcw=true)]
	public class MonitorLoggingManager : global::Java.Lang.Object, global::Com.Facebook.Internal.Logging.ILoggingManager
	{
		/// <summary>
		/// JNI lookup table for the manager class; the instance calls and GetInstance all resolve
		/// their method IDs through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/MonitorLoggingManager", typeof (MonitorLoggingManager));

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
		/// No public constructor exists here; instances come from GetInstance or from the runtime
		/// wrapping an existing Java object.
		/// </summary>
		protected MonitorLoggingManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for addLog, built on first request by the connector below.
		/// </summary>
		static Delegate cb_addLog_Lcom_facebook_internal_logging_ExternalLog_;
#pragma warning disable 0169
		static Delegate GetAddLog_Lcom_facebook_internal_logging_ExternalLog_Handler ()
		{
			if (cb_addLog_Lcom_facebook_internal_logging_ExternalLog_ == null)
				cb_addLog_Lcom_facebook_internal_logging_ExternalLog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLog_Lcom_facebook_internal_logging_ExternalLog_);
			return cb_addLog_Lcom_facebook_internal_logging_ExternalLog_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so each is wrapped without taking
		/// ownership before the call is forwarded to the managed AddLog.
		/// </summary>
		static void n_AddLog_Lcom_facebook_internal_logging_ExternalLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_log)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Internal.Logging.IExternalLog log = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.IExternalLog> (native_log, JniHandleOwnership.DoNotTransfer);
			__this.AddLog (log);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingManager']/method[@name='addLog' and count(parameter)=1 and parameter[1][@type='com.facebook.internal.logging.ExternalLog']]"
		[global::Android.Runtime.Register ("addLog", "(Lcom/facebook/internal/logging/ExternalLog;)V", "GetAddLog_Lcom_facebook_internal_logging_ExternalLog_Handler")]
		public virtual unsafe void AddLog (global::Com.Facebook.Internal.Logging.IExternalLog log)
		{
			// The Java method is void, so the caller learns nothing about whether the log was
			// kept; a null log is sent as a null Java reference.
			const string __id = "addLog.(Lcom/facebook/internal/logging/ExternalLog;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((log == null) ? IntPtr.Zero : ((global::Java.Lang.Object) log).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the log's managed peer and its reference alive until the call has used its
				// handle.
				global::System.GC.KeepAlive (log);
			}
		}

		static Delegate cb_flushAndWait;
#pragma warning disable 0169
		static Delegate GetFlushAndWaitHandler ()
		{
			if (cb_flushAndWait == null)
				cb_flushAndWait = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushAndWait);
			return cb_flushAndWait;
		}

		/// <summary>
		/// Java enters here for an overridden FlushAndWait; there are no arguments or results to
		/// marshal.
		/// </summary>
		static void n_FlushAndWait (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushAndWait ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingManager']/method[@name='flushAndWait' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flushAndWait", "()V", "GetFlushAndWaitHandler")]
		public virtual unsafe void FlushAndWait ()
		{
			// The wrapper adds no waiting or threading of its own; it returns when the Java
			// flushAndWait call returns.
			const string __id = "flushAndWait.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_flushLoggingStore;
#pragma warning disable 0169
		static Delegate GetFlushLoggingStoreHandler ()
		{
			if (cb_flushLoggingStore == null)
				cb_flushLoggingStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushLoggingStore);
			return cb_flushLoggingStore;
		}

		static void n_FlushLoggingStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushLoggingStore ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingManager']/method[@name='flushLoggingStore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flushLoggingStore", "()V", "GetFlushLoggingStoreHandler")]
		public virtual unsafe void FlushLoggingStore ()
		{
			// Same pattern as FlushAndWait, calling Java flushLoggingStore with no arguments.
			const string __id = "flushLoggingStore.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLoggingManager']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='com.facebook.internal.logging.LoggingCache'] and parameter[2][@type='com.facebook.internal.logging.LoggingStore']]"
		[global::Android.Runtime.Register ("getInstance", "(Lcom/facebook/internal/logging/LoggingCache;Lcom/facebook/internal/logging/LoggingStore;)Lcom/facebook/internal/logging/monitor/MonitorLoggingManager;", "")]
		public static unsafe global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager GetInstance (global::Com.Facebook.Internal.Logging.ILoggingCache monitorLoggingQueue, global::Com.Facebook.Internal.Logging.ILoggingStore logStore)
		{
			// As a static call, the result does not depend on a receiver's runtime type. Each
			// argument is sent as its Java handle, or as a null reference when null, and the
			// returned object is wrapped as the manager peer, which takes over the local
			// reference.
			const string __id = "getInstance.(Lcom/facebook/internal/logging/LoggingCache;Lcom/facebook/internal/logging/LoggingStore;)Lcom/facebook/internal/logging/monitor/MonitorLoggingManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((monitorLoggingQueue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monitorLoggingQueue).Handle);
				__args [1] = new JniArgumentValue ((logStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logStore).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLoggingManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the static call has returned, so their Java
				// references are not released mid-call.
				global::System.GC.KeepAlive (monitorLoggingQueue);
				global::System.GC.KeepAlive (logStore);
			}
		}

	}
}
