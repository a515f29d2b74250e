/*
 * Wraps the Java builder that assembles a monitor log. It is created from a LogEvent, given a
 * start time and a time spent through chained setters, and turned into a MonitorLog by Build. Each
 * setter forwards its value to Java and returns the builder Java hands back, so calls chain in one
 * expression. As in MonitorLog, every method has an n_ callback and a cached delegate, so Java can
 * reach an override written in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Internal.Logging.Monitor
{
	public partial class MonitorLog
	{
		/// <summary>
		/// <para>Builder to construct the MonitorLog. </para>
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog.LogBuilder']"
		[global::Android.Runtime.Register("com/facebook/internal/logging/monitor/MonitorLog$LogBuilder", DoNotGenerateAcw=true)]
		public class LogBuilder : global::Java.Lang.Object
		{
			/// <summary>
			/// Lookup table for the nested Java class; the $ in the name is how JNI spells a nested
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/monitor/MonitorLog$LogBuilder", typeof (LogBuilder));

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
			/// Runtime-only constructor for wrapping a Java builder that already exists.
			/// </summary>
			protected LogBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/internal/logging/LogEvent;)V", "")]
			public unsafe LogBuilder (global::Com.Facebook.Internal.Logging.LogEvent logEvent)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same two-step creation as the MonitorLog constructor, with the LogEvent as its
				// only argument. An already bound handle skips creation, and a null event is sent
				// as a null Java reference.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((logEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logEvent).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/internal/logging/LogEvent;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/internal/logging/LogEvent;)V", this, __args);
				} finally {
					// Keeps the event's managed peer and its Java reference alive until
					// construction has read its handle.
					global::System.GC.KeepAlive (logEvent);
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java enters here for an overridden Build; the MonitorLog from the override goes back
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog.LogBuilder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/facebook/internal/logging/monitor/MonitorLog;", "GetBuildHandler")]
			public virtual unsafe global::Com.Facebook.Internal.Logging.Monitor.MonitorLog Build ()
			{
				const string __id = "build.()Lcom/facebook/internal/logging/monitor/MonitorLog;";
				try {
					// Calls Java build and wraps the MonitorLog it returns; the wrapper takes
					// ownership of the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_timeSpent_I;
#pragma warning disable 0169
			static Delegate GetTimeSpent_IHandler ()
			{
				if (cb_timeSpent_I == null)
					cb_timeSpent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_TimeSpent_I);
				return cb_timeSpent_I;
			}

			/// <summary>
			/// The int arrives as a JNI primitive, so nothing needs unwrapping; the returned
			/// builder goes back to Java as a local reference.
			/// </summary>
			static IntPtr n_TimeSpent_I (IntPtr jnienv, IntPtr native__this, int timeSpent)
			{
				global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TimeSpent (timeSpent));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog.LogBuilder']/method[@name='timeSpent' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("timeSpent", "(I)Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;", "GetTimeSpent_IHandler")]
			public virtual unsafe global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder TimeSpent (int timeSpent)
			{
				const string __id = "timeSpent.(I)Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;";
				try {
					// One stack slot holds the int argument. Because the result is wrapped as a
					// LogBuilder, a chain such as new
					// LogBuilder(e).TimeStart(1000L).TimeSpent(25).Build() works as one
					// expression.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (timeSpent);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_timeStart_J;
#pragma warning disable 0169
			static Delegate GetTimeStart_JHandler ()
			{
				if (cb_timeStart_J == null)
					cb_timeStart_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_TimeStart_J);
				return cb_timeStart_J;
			}

			/// <summary>
			/// Callback for an overridden TimeStart; the long parameter matches the J in the
			/// registered signature.
			/// </summary>
			static IntPtr n_TimeStart_J (IntPtr jnienv, IntPtr native__this, long timeStart)
			{
				global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TimeStart (timeStart));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging.monitor']/class[@name='MonitorLog.LogBuilder']/method[@name='timeStart' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("timeStart", "(J)Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;", "GetTimeStart_JHandler")]
			public virtual unsafe global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder TimeStart (long timeStart)
			{
				const string __id = "timeStart.(J)Lcom/facebook/internal/logging/monitor/MonitorLog$LogBuilder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed as a 64-bit JNI argument, matching the (J) signature;
					// the chained builder is wrapped as for TimeSpent.
					__args [0] = new JniArgumentValue (timeStart);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.Monitor.MonitorLog.LogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
