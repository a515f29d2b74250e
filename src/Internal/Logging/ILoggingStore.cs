/*
 * Exposes a Java logging-store interface to .NET and bridges calls in both directions. When
 * managed code holds a Java object, its calls go through ILoggingStoreInvoker, which looks up Java
 * method IDs lazily against the object's own class and converts IExternalLog collections with
 * JavaCollection. When Java calls a managed implementation, the runtime fetches the static handler
 * delegates named in the Register attributes. The n_ callbacks then find the managed peer and
 * forward the call. Each invoker holds a global reference to its object's class from construction
 * until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Facebook.Internal.Logging {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@abstract='true' and @visibility='internal' and @name='LoggingStore']"
	[global::Android.Runtime.Register ("com/facebook/internal/logging/LoggingStore", DoNotGenerateAcw=true)]
	public unsafe interface ILoggingStore : IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@name='LoggingStore']/method[@name='readAndClearStore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readAndClearStore", "()Ljava/util/Collection;", "GetReadAndClearStoreHandler:Com.Facebook.Internal.Logging.ILoggingStoreInvoker, Bindings.Facebook.Core.Android")]
		global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> ReadAndClearStore ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.internal.logging']/interface[@name='LoggingStore']/method[@name='saveLogsToDisk' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.facebook.internal.logging.ExternalLog&gt;']]"
		[global::Android.Runtime.Register ("saveLogsToDisk", "(Ljava/util/Collection;)V", "GetSaveLogsToDisk_Ljava_util_Collection_Handler:Com.Facebook.Internal.Logging.ILoggingStoreInvoker, Bindings.Facebook.Core.Android")]
		void SaveLogsToDisk (global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> p0);

	}

	[global::Android.Runtime.Register ("com/facebook/internal/logging/LoggingStore", DoNotGenerateAcw=true)]
	internal class ILoggingStoreInvoker : global::Java.Lang.Object, ILoggingStore {
		/// <summary>
		/// Peer metadata shared by all invokers for this Java type name; java_class_ref reads its
		/// class handle so Validate can type-check incoming handles.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/internal/logging/LoggingStore", typeof (ILoggingStoreInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// the interface type. Method IDs are resolved against it, and this instance owns it until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handler delegates are static and built once for all instances. Method IDs are per
		/// instance because they are resolved against class_ref; IntPtr.Zero means not yet looked
		/// up.
		/// </summary>
		static Delegate cb_readAndClearStore;
		IntPtr id_readAndClearStore;
		static Delegate cb_saveLogsToDisk_Ljava_util_Collection_;
		IntPtr id_saveLogsToDisk_Ljava_util_Collection_;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		public static global::Com.Facebook.Internal.Logging.ILoggingStore GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.ILoggingStore> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong Java type is rejected
		/// with InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                              JNIEnv.GetClassNameFromInstance (handle), "com.facebook.internal.logging.LoggingStore"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoggingStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference for the invoker's lifetime, and the local one is
			// dropped so the local table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Called by the runtime when it binds the Java method to managed code. The static field
		/// both caches the wrapped delegate and keeps it reachable while native code may call it.
		/// </summary>
		static Delegate GetReadAndClearStoreHandler ()
		{
			if (cb_readAndClearStore == null)
				cb_readAndClearStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadAndClearStore);
			return cb_readAndClearStore;
		}

		static IntPtr n_ReadAndClearStore (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference to the receiver belongs to the Java caller,
			// not to this callback.
			global::Com.Facebook.Internal.Logging.ILoggingStore __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.ILoggingStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed result into a new Java collection and returns it as a local
			// reference for the Java caller.
			return global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.ToLocalJniHandle (__this.ReadAndClearStore ());
		}

		public global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> ReadAndClearStore ()
		{
			// Lazy lookup: the first call resolves the ID on class_ref, and later calls reuse it.
			if (id_readAndClearStore == IntPtr.Zero)
				id_readAndClearStore = JNIEnv.GetMethodID (class_ref, "readAndClearStore", "()Ljava/util/Collection;");
			// TransferLocalRef hands the returned local reference to the collection wrapper, which
			// then owns and releases it.
			return global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readAndClearStore), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSaveLogsToDisk_Ljava_util_Collection_Handler ()
		{
			if (cb_saveLogsToDisk_Ljava_util_Collection_ == null)
				cb_saveLogsToDisk_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SaveLogsToDisk_Ljava_util_Collection_);
			return cb_saveLogsToDisk_Ljava_util_Collection_;
		}

		static void n_SaveLogsToDisk_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Internal.Logging.ILoggingStore __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Internal.Logging.ILoggingStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java collection without taking ownership, since Java still owns
			// that reference.
			global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> p0 = global::Android.Runtime.JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveLogsToDisk (p0);
		}

		public unsafe void SaveLogsToDisk (global::System.Collections.Generic.ICollection<global::Com.Facebook.Internal.Logging.IExternalLog> p0)
		{
			if (id_saveLogsToDisk_Ljava_util_Collection_ == IntPtr.Zero)
				id_saveLogsToDisk_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "saveLogsToDisk", "(Ljava/util/Collection;)V");
			// Builds a Java collection from p0 as a local reference used only for this call.
			IntPtr native_p0 = JavaCollection<global::Com.Facebook.Internal.Logging.IExternalLog>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveLogsToDisk_Ljava_util_Collection_, __args);
			// Deleting the local reference only releases this thread's handle; the collection
			// survives if the Java callee kept it.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
