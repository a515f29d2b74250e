/*
 * Wraps an existing Java class so managed code can construct it and call its event-logging methods
 * through JNI. Every call goes through the shared _members table, which looks up Java methods by a
 * "name.signature" key. Each public method packs its arguments into a stackalloc'd
 * JniArgumentValue array: strings become new local references, wrapped objects pass their Handle,
 * and null becomes IntPtr.Zero. It then invokes the Java method and, in a finally block, frees
 * those local references and keeps the wrapped arguments alive. Each virtual method is paired with
 * a cached delegate and a static n_ method, named in its Register attribute, so Java-side calls on
 * a managed subclass reach the managed override. The static members act on the Java class itself
 * and need no instance.
 */
using System.Collections.Generic;
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Facebook.Appevents {
    /// <summary>
    /// Binds this managed type to the Java class named here. DoNotGenerateAcw=true tells the build
    /// not to emit a Java wrapper class for this type, because it maps onto a Java class that
    /// already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/facebook/appevents/InternalAppEventsLogger", DoNotGenerateAcw=true)]
    public class InternalAppEventsLogger : global::Java.Lang.Object {
        /// <summary>
        /// The single per-type lookup table shared by every member below. It is keyed by the JNI
        /// class name and this managed type, and it caches the class reference and the method IDs
        /// that each call resolves from its "name.signature" string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/appevents/InternalAppEventsLogger", typeof (InternalAppEventsLogger));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared table rather than stored
        /// separately, so it always matches the class that _members resolved.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object the same table, so any base-class JNI work for this type
        /// uses the same class and method cache as the members below.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class the base class compares against when deciding how to dispatch calls for
        /// instances of this type or its subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. It comes from the same table so the Java
        /// class and the managed type stay paired.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. It creates nothing.
        /// transfer says whether this wrapper takes over the given reference
        /// (TransferLocalRef/TransferGlobalRef) or must copy it (DoNotTransfer).
        /// </summary>
        protected InternalAppEventsLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object via its (Context) constructor. The base call passes
        /// IntPtr.Zero, so no Java object exists yet when this body starts.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InternalAppEventsLogger (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be attached when the Java side created this instance first and
            // the managed constructor runs afterwards. Returning here stops a second Java object
            // from being created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One slot per parameter in the JNI signature, filled in signature order. It lives
                // on the stack only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as a null reference, IntPtr.Zero. Otherwise the
                // wrapper's existing handle is passed without making a new reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation is split into a start and a finish step. GetType() lets a managed
                // subclass instantiate its own Java class instead of the base one, while still
                // running the (Context) constructor named by the signature.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // Binds the new Java object to this wrapper. TransferLocalRef means SetHandle
                // takes over the local reference returned by the start step, so it must not be
                // deleted here.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs after SetHandle, so this instance is already bound to its Java object when
                // the constructor step completes. Calling it before SetHandle would leave any
                // callbacks from construction with no managed peer to find.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the managed context wrapper reachable until the JNI call has returned.
                // Otherwise it could be collected, and its handle released, while Java is still
                // using the raw handle copied into __args.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same creation sequence as the (Context) constructor, with an extra string argument that
        /// has to be converted to a Java string first.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe InternalAppEventsLogger (global::Android.Content.Context? context, string? applicationId)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Made before the try block, so if creating the Java string throws there is no
            // reference to free. Once the try block is entered, the finally block always deletes
            // it.
            IntPtr native_applicationId = JNIEnv.NewString (applicationId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_applicationId);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
            } finally {
                // The Java string was only needed for the constructor call. Deleting the local
                // reference here keeps repeated constructions from piling up local references in
                // the current JNI frame, even when creation throws.
                JNIEnv.DeleteLocalRef (native_applicationId);
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Creates the Java object from two strings and an access token, with no Context. The three
        /// arguments must go into __args in exactly the order of this signature.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/facebook/AccessToken;)V", "")]
        public unsafe InternalAppEventsLogger (string? activityName, string? applicationId, global::Com.Facebook.AccessToken? accessToken)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Both strings are converted before the try block. If the second conversion throws,
            // the first local reference is not deleted by this constructor.
            IntPtr native_activityName = JNIEnv.NewString (activityName);
            IntPtr native_applicationId = JNIEnv.NewString (applicationId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_activityName);
                __args [1] = new JniArgumentValue (native_applicationId);
                // A null token becomes a Java null. The token's own handle is passed, so only the
                // managed wrapper needs keeping alive below.
                __args [2] = new JniArgumentValue ((accessToken == null) ? IntPtr.Zero : accessToken.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/facebook/AccessToken;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/facebook/AccessToken;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_activityName);
                JNIEnv.DeleteLocalRef (native_applicationId);
                // Only accessToken needs KeepAlive. The two strings were new local references
                // owned by this method and were already deleted just above.
                global::System.GC.KeepAlive (accessToken);
            }
        }

        /// <summary>
        /// Static getter that calls getFlushBehavior on the Java class, with no instance involved,
        /// and wraps the returned Java object as the matching managed FlushBehavior type.
        /// </summary>
        public static unsafe global::Com.Facebook.Appevents.AppEventsLogger.FlushBehavior FlushBehavior {
            [global::Android.Runtime.Register ("getFlushBehavior", "()Lcom/facebook/appevents/AppEventsLogger$FlushBehavior;", "")]
            get {
                const string __id = "getFlushBehavior.()Lcom/facebook/appevents/AppEventsLogger$FlushBehavior;";
                try {
                    // Static call with a null argument array, matching the empty parameter list in
                    // the signature.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // The result arrives as a local reference. TransferLocalRef hands it to
                    // GetObject, which reuses or creates the managed wrapper and takes over the
                    // reference, so it is not deleted here.
                    return global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.AppEventsLogger.FlushBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        /// <summary>
        /// Cache for the delegate that Java uses to call back into managed code for flush(). It
        /// stays null until the runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_flush;
#pragma warning disable 0169
        static Delegate GetFlushHandler ()
        {
            // Built lazily and then reused, so each later registration gets the same delegate
            // object. The cast fixes the native shape: JNIEnv and this pointers, void return.
            if (cb_flush == null)
                cb_flush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Flush);
            return cb_flush;
        }

        /// <summary>
        /// Entry point for calls made from Java. It finds the managed object behind the Java this
        /// pointer and calls its Flush, so a managed override runs instead of the Java body.
        /// </summary>
        static void n_Flush (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the incoming reference belongs to the JNI caller for the
            // duration of the call. The wrapper must not delete it.
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Flush ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler")]
        public virtual unsafe void Flush ()
        {
            const string __id = "flush.()V";
            try {
                // Virtual call with no arguments, so the array is null. InvokeVirtualVoidMethod
                // resolves flush.()V once through _members and reuses the cached ID afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate cache for logChangedSettingsEvent. It is filled by its handler on
        /// first request, like cb_flush.
        /// </summary>
        static Delegate? cb_logChangedSettingsEvent_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogChangedSettingsEvent_Landroid_os_Bundle_Handler ()
        {
            if (cb_logChangedSettingsEvent_Landroid_os_Bundle_ == null)
                cb_logChangedSettingsEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogChangedSettingsEvent_Landroid_os_Bundle_);
            return cb_logChangedSettingsEvent_Landroid_os_Bundle_;
        }

        static void n_LogChangedSettingsEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Bundle may be null from Java, and no null-forgiving operator is applied, so the
            // override receives null as-is.
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogChangedSettingsEvent (parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a settings-change Bundle to the Java method. The handler name in the attribute
        /// ties this virtual method to the callback path above.
        /// </summary>
        [global::Android.Runtime.Register ("logChangedSettingsEvent", "(Landroid/os/Bundle;)V", "GetLogChangedSettingsEvent_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogChangedSettingsEvent (global::Android.OS.Bundle? parameters)
        {
            const string __id = "logChangedSettingsEvent.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The Bundle's existing handle is passed directly, so no local reference is
                // created and none is deleted. Only KeepAlive is needed in the finally block.
                __args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for the two-argument logEvent(String, Bundle) overload. Each
        /// overload has its own cache, because the JNI signature determines which Java method is
        /// bound.
        /// </summary>
        static Delegate? cb_logEvent_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogEvent_Ljava_lang_String_Landroid_os_Bundle_Handler ()
        {
            if (cb_logEvent_Ljava_lang_String_Landroid_os_Bundle_ == null)
                cb_logEvent_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogEvent_Ljava_lang_String_Landroid_os_Bundle_);
            return cb_logEvent_Ljava_lang_String_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Converts the Java string to a managed string and wraps the Bundle before calling the
        /// managed override. If Java passes a null name, it is forwarded as null despite the !
        /// marker.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogEvent (eventName!, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Logs a named event with optional parameters. The eventName string is copied into a new
        /// Java string for the call and freed afterwards.
        /// </summary>
        [global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetLogEvent_Ljava_lang_String_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogEvent (string? eventName, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logEvent.(Ljava/lang/String;Landroid/os/Bundle;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_eventName);
                __args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                // The ID string, "logEvent" followed by its signature, is what separates this
                // overload from the one taking a double. Changing the signature text would bind a
                // different Java method or none.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for logEvent(String, double, Bundle). Its delegate shape
        /// _JniMarshal_PPLDL_V carries the double as a primitive, between the two reference
        /// parameters.
        /// </summary>
        static Delegate? cb_logEvent_Ljava_lang_String_DLandroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogEvent_Ljava_lang_String_DLandroid_os_Bundle_Handler ()
        {
            if (cb_logEvent_Ljava_lang_String_DLandroid_os_Bundle_ == null)
                cb_logEvent_Ljava_lang_String_DLandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_LogEvent_Ljava_lang_String_DLandroid_os_Bundle_);
            return cb_logEvent_Ljava_lang_String_DLandroid_os_Bundle_;
        }

        /// <summary>
        /// valueToSum arrives as a plain double, not a reference, so unlike the other parameters
        /// there is nothing to look up or wrap.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_DLandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, double valueToSum, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogEvent (eventName!, valueToSum, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// In this JNI signature, D is a primitive Java double. For example,
        /// "(Ljava/lang/String;DLandroid/os/Bundle;)V" reads as String, double, Bundle, returning
        /// void, and __args must follow that same order.
        /// </summary>
        [global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;DLandroid/os/Bundle;)V", "GetLogEvent_Ljava_lang_String_DLandroid_os_Bundle_Handler")]
        public virtual unsafe void LogEvent (string? eventName, double valueToSum, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logEvent.(Ljava/lang/String;DLandroid/os/Bundle;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_eventName);
                // The double is copied into the argument slot by value. It needs neither a local
                // reference nor a KeepAlive in the finally block.
                __args [1] = new JniArgumentValue (valueToSum);
                __args [2] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for logEventFromSE. Both of its parameters are strings, so its
        /// delegate shape is the same as the two-reference logEvent overload.
        /// </summary>
        static Delegate? cb_logEventFromSE_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLogEventFromSE_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_logEventFromSE_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_logEventFromSE_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogEventFromSE_Ljava_lang_String_Ljava_lang_String_);
            return cb_logEventFromSE_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied from Java references into managed strings. Null references reach
        /// the override as null despite the ! markers.
        /// </summary>
        static void n_LogEventFromSE_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_buttonText)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            string? buttonText = JNIEnv.GetString (native_buttonText, JniHandleOwnership.DoNotTransfer);
            __this.LogEventFromSE (eventName!, buttonText!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes an event name and a button text to the Java method of the same name. Both are
        /// converted to new Java strings for the call.
        /// </summary>
        [global::Android.Runtime.Register ("logEventFromSE", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogEventFromSE_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void LogEventFromSE (string? eventName, string? buttonText)
        {
            const string __id = "logEventFromSE.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            IntPtr native_buttonText = JNIEnv.NewString (buttonText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_eventName);
                __args [1] = new JniArgumentValue (native_buttonText);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both local references are deleted even if the Java call throws. No KeepAlive is
                // needed here, since no managed wrapper's handle was handed to Java.
                JNIEnv.DeleteLocalRef (native_eventName);
                JNIEnv.DeleteLocalRef (native_buttonText);
            }
        }

        /// <summary>
        /// Callback delegate cache for the single-string logEventImplicitly overload. This name has
        /// four overloads, and each one has its own cache, handler and n_ method.
        /// </summary>
        static Delegate? cb_logEventImplicitly_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLogEventImplicitly_Ljava_lang_String_Handler ()
        {
            if (cb_logEventImplicitly_Ljava_lang_String_ == null)
                cb_logEventImplicitly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogEventImplicitly_Ljava_lang_String_);
            return cb_logEventImplicitly_Ljava_lang_String_;
        }

        static void n_LogEventImplicitly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            __this.LogEventImplicitly (eventName!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Simplest logEventImplicitly overload: an event name only, so the argument array has a
        /// single slot.
        /// </summary>
        [global::Android.Runtime.Register ("logEventImplicitly", "(Ljava/lang/String;)V", "GetLogEventImplicitly_Ljava_lang_String_Handler")]
        public virtual unsafe void LogEventImplicitly (string? eventName)
        {
            const string __id = "logEventImplicitly.(Ljava/lang/String;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_eventName);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
            }
        }

        /// <summary>
        /// Callback delegate cache for logEventImplicitly(String, Bundle).
        /// </summary>
        static Delegate? cb_logEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_Handler ()
        {
            if (cb_logEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_ == null)
                cb_logEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_);
            return cb_logEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_;
        }

        static void n_LogEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogEventImplicitly (eventName!, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same conversion as LogEvent(string, Bundle), but it targets the Java method
        /// logEventImplicitly.
        /// </summary>
        [global::Android.Runtime.Register ("logEventImplicitly", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetLogEventImplicitly_Ljava_lang_String_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogEventImplicitly (string? eventName, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logEventImplicitly.(Ljava/lang/String;Landroid/os/Bundle;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_eventName);
                __args [1] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for logEventImplicitly(String, Double, Bundle). The Double here
        /// is a boxed Java object, so the delegate shape takes three references
        /// (_JniMarshal_PPLLL_V), not a primitive.
        /// </summary>
        static Delegate? cb_logEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_Handler ()
        {
            if (cb_logEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_ == null)
                cb_logEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_);
            return cb_logEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_;
        }

        static void n_LogEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_valueToSum, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            // The boxed Double arrives as a reference and is wrapped as Java.Lang.Double. This
            // differs from the primitive double received by n_LogEvent with valueToSum.
            var valueToSum = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_valueToSum, JniHandleOwnership.DoNotTransfer)!;
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogEventImplicitly (eventName!, valueToSum, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes valueToSum as a boxed Java.Lang.Double, so the caller can pass null and Java
        /// receives a null Double. The primitive double overloads cannot carry that.
        /// </summary>
        [global::Android.Runtime.Register ("logEventImplicitly", "(Ljava/lang/String;Ljava/lang/Double;Landroid/os/Bundle;)V", "GetLogEventImplicitly_Ljava_lang_String_Ljava_lang_Double_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogEventImplicitly (string? eventName, global::Java.Lang.Double? valueToSum, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logEventImplicitly.(Ljava/lang/String;Ljava/lang/Double;Landroid/os/Bundle;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_eventName);
                // A null Double becomes a Java null. A non-null one passes its existing handle,
                // which is why it is kept alive in the finally block.
                __args [1] = new JniArgumentValue ((valueToSum == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueToSum).Handle);
                __args [2] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventName);
                global::System.GC.KeepAlive (valueToSum);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for the four-argument logEventImplicitly overload with a
        /// purchase amount and a currency.
        /// </summary>
        static Delegate? cb_logEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_Handler ()
        {
            if (cb_logEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ == null)
                cb_logEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_LogEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_);
            return cb_logEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_;
        }

        static void n_LogEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_purchaseAmount, IntPtr native_currency, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
            // BigDecimal and Currency are wrapped from references the caller still owns
            // (DoNotTransfer). The wrappers only borrow those references for this call.
            var purchaseAmount = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_purchaseAmount, JniHandleOwnership.DoNotTransfer)!;
            var currency = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (native_currency, JniHandleOwnership.DoNotTransfer)!;
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogEventImplicitly (eventName!, purchaseAmount, currency, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Logs an event with a decimal amount and a currency. Every argument after the name is an
        /// existing Java object and is passed by handle.
        /// </summary>
        [global::Android.Runtime.Register ("logEventImplicitly", "(Ljava/lang/String;Ljava/math/BigDecimal;Ljava/util/Currency;Landroid/os/Bundle;)V", "GetLogEventImplicitly_Ljava_lang_String_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogEventImplicitly (string? eventName, global::Java.Math.BigDecimal? purchaseAmount, global::Java.Util.Currency? currency, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logEventImplicitly.(Ljava/lang/String;Ljava/math/BigDecimal;Ljava/util/Currency;Landroid/os/Bundle;)V";
            IntPtr native_eventName = JNIEnv.NewString (eventName);
            try {
                // Four slots, in signature order: name, BigDecimal, Currency, Bundle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_eventName);
                __args [1] = new JniArgumentValue ((purchaseAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseAmount).Handle);
                __args [2] = new JniArgumentValue ((currency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
                __args [3] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the event-name string was created here, so it is the only reference
                // deleted. The three object arguments are only kept alive until the call has
                // returned.
                JNIEnv.DeleteLocalRef (native_eventName);
                global::System.GC.KeepAlive (purchaseAmount);
                global::System.GC.KeepAlive (currency);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Callback delegate cache for logPurchaseImplicitly. It has no string parameter, so its
        /// native handler needs no string conversion.
        /// </summary>
        static Delegate? cb_logPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_;
#pragma warning disable 0169
        static Delegate GetLogPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_Handler ()
        {
            if (cb_logPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ == null)
                cb_logPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_);
            return cb_logPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_;
        }

        static void n_LogPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purchaseAmount, IntPtr native_currency, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Appevents.InternalAppEventsLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var purchaseAmount = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_purchaseAmount, JniHandleOwnership.DoNotTransfer)!;
            var currency = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (native_currency, JniHandleOwnership.DoNotTransfer)!;
            var parameters = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_parameters, JniHandleOwnership.DoNotTransfer);
            __this.LogPurchaseImplicitly (purchaseAmount, currency, parameters);
        }
#pragma warning restore 0169

        /// <summary>
        /// Logs a purchase from an amount, a currency and parameters. All three are passed by
        /// existing handle, so the finally block only keeps them alive and deletes nothing.
        /// </summary>
        [global::Android.Runtime.Register ("logPurchaseImplicitly", "(Ljava/math/BigDecimal;Ljava/util/Currency;Landroid/os/Bundle;)V", "GetLogPurchaseImplicitly_Ljava_math_BigDecimal_Ljava_util_Currency_Landroid_os_Bundle_Handler")]
        public virtual unsafe void LogPurchaseImplicitly (global::Java.Math.BigDecimal? purchaseAmount, global::Java.Util.Currency? currency, global::Android.OS.Bundle? parameters)
        {
            const string __id = "logPurchaseImplicitly.(Ljava/math/BigDecimal;Ljava/util/Currency;Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((purchaseAmount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseAmount).Handle);
                __args [1] = new JniArgumentValue ((currency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currency).Handle);
                __args [2] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (purchaseAmount);
                global::System.GC.KeepAlive (currency);
                global::System.GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Static call with no instance. It passes a string-to-string dictionary to Java as a
        /// java.util.Map.
        /// </summary>
        [global::Android.Runtime.Register ("setInternalUserData", "(Ljava/util/Map;)V", "")]
        public static unsafe void SetInternalUserData (global::System.Collections.Generic.IDictionary<string, string?>? ud)
        {
            const string __id = "setInternalUserData.(Ljava/util/Map;)V";
            // ToLocalJniHandle produces a local JNI reference for the dictionary as a Java Map.
            // This method owns that reference, so the finally block must delete it.
            IntPtr native_ud = global::Android.Runtime.JavaDictionary<string, string?>.ToLocalJniHandle (ud);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_ud);
                // StaticMethods is used because setInternalUserData is static on the Java class.
                // No instance handle is passed.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // The Map reference is deleted first, and then the managed dictionary is kept
                // alive until after the call, in case the reference came from a wrapper the
                // dictionary holds.
                JNIEnv.DeleteLocalRef (native_ud);
                global::System.GC.KeepAlive (ud);
            }
        }

        /// <summary>
        /// Static call that passes a Bundle of user data to Java. A null Bundle becomes a Java
        /// null.
        /// </summary>
        [global::Android.Runtime.Register ("setUserData", "(Landroid/os/Bundle;)V", "")]
        public static unsafe void SetUserData (global::Android.OS.Bundle? userData)
        {
            const string __id = "setUserData.(Landroid/os/Bundle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((userData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userData).Handle);
                // Same static dispatch as SetInternalUserData. The Bundle's own handle is passed,
                // so only KeepAlive is needed afterwards.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::System.GC.KeepAlive (userData);
            }
        }
    }
}
