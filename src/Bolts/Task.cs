/*
 * Wraps a Java task class for managed code over JNI. Most members build a name-and-signature key,
 * pack their arguments into a stack-allocated JniArgumentValue array, have the shared static
 * _members table call the Java field or method, and turn the returned local reference into a
 * managed peer with GetObject. Calls also flow the other way: each virtual instance method has a
 * lazily cached delegate and an n_ callback through which Java reaches a managed override,
 * converting raw handles to peers and the result to a fresh local handle. A nested invoker class
 * lets managed code call Java objects that implement the nested handler interface.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.Facebook.Bolts {
    /// <summary>
    /// Binds the Java class named in the attribute, and DoNotGenerateAcw=true keeps the build from
    /// emitting a Java wrapper class for this binding type. JavaTypeParameters records the Java
    /// generic parameter TResult, but the managed surface is not generic: Result comes back as
    /// Java.Lang.Object, and callers convert it themselves. The only constructor is protected, so
    /// managed code gets instances from the static factories, from methods that return tasks, or
    /// from the runtime wrapping an existing Java object.
    /// </summary>
    [Android.Runtime.RegisterAttribute ("com/facebook/bolts/Task", DoNotGenerateAcw=true)]
    [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
    public class Task : global::Java.Lang.Object {
        // Reads the Java static field on every access instead of caching it, so the result
        // reflects the field's current value, and each read costs a field lookup plus a peer
        // lookup. GetObject may hand back the managed peer already registered for that Java object
        // rather than a new wrapper. A null field yields null. The value is an IExecutorService,
        // which is also an IExecutor, so it can be passed to every overload below that takes an
        // executor.
        [global::Android.Runtime.Register ("BACKGROUND_EXECUTOR")]
        public static unsafe global::Java.Util.Concurrent.IExecutorService BackgroundExecutor {
            get {
                // The key is the field name, a dot, and its JNI type descriptor. _members uses it
                // to resolve and cache the field ID on first use, so a mistyped key fails only at
                // run time, not at build time.
                const string __id = "BACKGROUND_EXECUTOR.Ljava/util/concurrent/ExecutorService;";
            try {
                // GetObjectValue returns a JNI local reference owned by this getter, and the next
                // line takes it over.
                var __rm = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference to GetObject, which releases it after
                // finding or creating the peer. The peer holds its own reference, so nothing is
                // left to free here, which is why the finally block is empty.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Uses the same read-on-every-access pattern as BackgroundExecutor. The descriptor here
        // names java.util.concurrent.Executor, so the managed type is IExecutor and offers no
        // ExecutorService members. It can be passed straight into the IExecutor overloads of Call,
        // ContinueWith, OnSuccess and the others.
        [global::Android.Runtime.Register ("UI_THREAD_EXECUTOR")]
        public static unsafe global::Java.Util.Concurrent.IExecutor UiThreadExecutor {
            get {
                const string __id = "UI_THREAD_EXECUTOR.Ljava/util/concurrent/Executor;";
            try {
                var __rm = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Calls the Java getter on every read. Register's third argument names GetGetErrorHandler;
        // that link lets Java reach a managed subclass that overrides this property when Java code
        // calls getError on it. A null from Java comes back as null.
        public unsafe virtual global::Java.Lang.Exception Error {
            [Register ("getError", "()Ljava/lang/Exception;", "GetGetErrorHandler")]
            get {
            try {
                // No argument array is passed, because the descriptor ()Ljava/lang/Exception;
                // takes no parameters. The key is written inline rather than in a const, but it
                // has the same name.signature shape.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getError.()Ljava/lang/Exception;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Boolean results come back as a plain bool from InvokeVirtualBooleanMethod, so there is
        // no reference to release and no peer lookup. The finally block is empty for that reason.
        public unsafe virtual bool IsCancelled {
            [Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
            get {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCancelled.()Z", this, null);
                return __rm;
            } finally {
            }
            }
        }

        // Each state flag is a separate JNI call. If the task finishes between two reads, reading
        // IsCompleted and then IsFaulted can observe two different moments, so a caller that needs
        // a consistent view must account for that.
        public unsafe virtual bool IsCompleted {
            [Register ("isCompleted", "()Z", "GetIsCompletedHandler")]
            get {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCompleted.()Z", this, null);
                return __rm;
            } finally {
            }
            }
        }

        // In the key isFaulted.()Z, Z is the JNI descriptor for boolean, which matches the bool
        // that the invoke call returns.
        public unsafe virtual bool IsFaulted {
            [Register ("isFaulted", "()Z", "GetIsFaultedHandler")]
            get {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFaulted.()Z", this, null);
                return __rm;
            } finally {
            }
            }
        }

        // Returns the Java result as an untyped Java.Lang.Object. For a task whose Java type
        // argument is a string type, for example, callers must convert the object, such as with
        // JavaCast, before using it as that type. A null Java result comes back as null.
        public unsafe virtual global::Java.Lang.Object Result {
            [Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
            get {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Ljava/lang/Object;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
        }

        // Backs Java static state: the getter calls the static Java method on every read. When the
        // stored object is a Java implementation with no managed peer, GetObject wraps it in
        // IUnobservedExceptionHandlerInvoker, which the interface's Register attribute names.
        // Register's third argument is empty because static methods cannot be overridden, so no
        // callback delegate exists for them.
        public static unsafe global::Com.Facebook.Bolts.Task.IUnobservedExceptionHandler UnobservedExceptionHandler {
            [Register ("getUnobservedExceptionHandler", "()Lcom/facebook/bolts/Task$UnobservedExceptionHandler;", "")]
            get {
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnobservedExceptionHandler.()Lcom/facebook/bolts/Task$UnobservedExceptionHandler;", null);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task.IUnobservedExceptionHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
            }
            // The handler is cast to Java.Lang.Object to reach its Handle. A managed
            // implementation that does not derive from Java.Lang.Object therefore throws
            // InvalidCastException here, before any Java call is made.
            [Register ("setUnobservedExceptionHandler", "(Lcom/facebook/bolts/Task$UnobservedExceptionHandler;)V", "")]
            set {
                const string __id = "setUnobservedExceptionHandler.(Lcom/facebook/bolts/Task$UnobservedExceptionHandler;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null becomes IntPtr.Zero, which Java receives as null. Assigning null therefore
                // passes null to the Java setter, and the Java code decides what that means.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps value reachable until the JNI call has returned. Only its raw handle sits
                // in __args, so without this the collector could finalize the peer and release the
                // handle while Java still uses it.
                GC.KeepAlive (value);
            }
            }
        }

        // Static factory that passes a Callable to the Java call method. This overload sends no
        // executor and no token, so the Java method alone chooses where the callable runs. The
        // Java task it returns is wrapped through GetObject.
        [Register ("call", "(Ljava/util/concurrent/Callable;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task Call (global::Java.Util.Concurrent.ICallable callable)
        {
            const string __id = "call.(Ljava/util/concurrent/Callable;)Lcom/facebook/bolts/Task;";
            try {
                // stackalloc places the argument array on this method's stack, so it needs no
                // freeing but must not outlive the call. Its length, 1 here, has to equal the
                // number of parameters in the JNI signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                // StaticMethods resolves the static method ID once per key and calls it on the
                // class. A Java exception thrown by the Java method surfaces as a managed
                // exception from this call, and the finally block still runs.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
            }
        }

        // Two-slot variant: slot 0 holds the callable and slot 1 the cancellation token, in the
        // order of the signature string. A null token becomes Java null.
        [Register ("call", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task Call (global::Java.Util.Concurrent.ICallable callable, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "call.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
                GC.KeepAlive (ct);
            }
        }

        // Executor variant: UiThreadExecutor, BackgroundExecutor or any other IExecutor peer goes
        // in slot 1. The Java method decides how it uses the executor.
        [Register ("call", "(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task Call (global::Java.Util.Concurrent.ICallable callable, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "call.(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
                GC.KeepAlive (executor);
            }
        }

        // Three-slot variant with the callable, executor and token in slots 0, 1 and 2. If the
        // assignments were reordered without changing the signature string, Java would receive an
        // executor where it expects a token.
        [Register ("call", "(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task Call (global::Java.Util.Concurrent.ICallable callable, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "call.(Ljava/util/concurrent/Callable;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        // Marshalled the same way as the one-argument Call, but bound to the Java callInBackground
        // method. Which thread runs the callable is decided in Java, not here.
        [Register ("callInBackground", "(Ljava/util/concurrent/Callable;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task CallInBackground (global::Java.Util.Concurrent.ICallable callable)
        {
            const string __id = "callInBackground.(Ljava/util/concurrent/Callable;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
            }
        }

        // Token overload. KeepAlive covers both the callable and the token, because Java sees each
        // of them only as a raw handle.
        [Register ("callInBackground", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task CallInBackground (global::Java.Util.Concurrent.ICallable callable, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "callInBackground.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (callable);
                GC.KeepAlive (ct);
            }
        }

        // Takes no arguments, so null is passed for the argument pointer. GetObject reuses a peer
        // if one is already registered for the returned Java object; whether that object is shared
        // or new is up to Java.
        [Register ("cancelled", "()Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task Cancelled ()
        {
            const string __id = "cancelled.()Lcom/facebook/bolts/Task;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Caches the delegate that JNI uses for Java-to-managed calls of getError. Because the
        // field is static, one delegate serves every instance and stays referenced, which keeps
        // the collector from freeing a delegate that native code may still call.
        static Delegate cb_getError;
#pragma warning disable 0169
        static Delegate GetGetErrorHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetError with the exception handling needed
            // at the JNI boundary, so a managed exception thrown inside it does not unwind raw
            // through native frames.
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
            return cb_getError;
        }

        // Entry point Java uses when getError runs on an object backed by a managed subclass. The
        // raw pointers are turned into the peer, and then the virtual Error property runs, so the
        // subclass's override supplies the value.
        static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is a reference owned by the Java caller.
            // Taking ownership would delete a reference that JNI itself releases when the call
            // returns.
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference for the returned exception, or zero
            // for null, and Java receives it as the method result. JNI frees that local reference
            // when the native method returns.
            return JNIEnv.ToLocalJniHandle (__this.Error);
        }
#pragma warning restore 0169

        // The isCancelled callback follows the same lazy delegate pattern. Its bool result goes
        // back to Java as a JNI boolean, so no handle conversion is needed on the way out.
        static Delegate cb_isCancelled;
#pragma warning disable 0169
        static Delegate GetIsCancelledHandler ()
        {
            if (cb_isCancelled == null)
                cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
            return cb_isCancelled;
        }

        static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCancelled;
        }
#pragma warning restore 0169

        static Delegate cb_isCompleted;
#pragma warning disable 0169
        static Delegate GetIsCompletedHandler ()
        {
            if (cb_isCompleted == null)
                cb_isCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCompleted);
            return cb_isCompleted;
        }

        static bool n_IsCompleted (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCompleted;
        }
#pragma warning restore 0169

        static Delegate cb_isFaulted;
#pragma warning disable 0169
        static Delegate GetIsFaultedHandler ()
        {
            if (cb_isFaulted == null)
                cb_isFaulted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFaulted);
            return cb_isFaulted;
        }

        static bool n_IsFaulted (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsFaulted;
        }
#pragma warning restore 0169

        // Delegate cache for getResult. Through it, an override of Result in a managed subclass is
        // what Java sees when it calls getResult on that object.
        static Delegate cb_getResult;
#pragma warning disable 0169
        static Delegate GetGetResultHandler ()
        {
            if (cb_getResult == null)
                cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResult);
            return cb_getResult;
        }

        static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Because the override's value is turned into a new local handle, a managed override
            // may return any Java.Lang.Object peer, including one created in managed code, and
            // Java still receives a valid reference.
            return JNIEnv.ToLocalJniHandle (__this.Result);
        }
#pragma warning restore 0169

        // Delegate cache for the cast callback. It is built on first request and reused after
        // that.
        static Delegate cb_cast;
#pragma warning disable 0169
        static Delegate GetCastHandler ()
        {
            if (cb_cast == null)
                cb_cast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Cast);
            return cb_cast;
        }

        // Routes a Java call of cast on a managed subclass to its Cast override, and returns the
        // override's Task as a local handle.
        static IntPtr n_Cast (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Cast ());
        }
#pragma warning restore 0169

        // Calls the Java cast method and wraps the result as Task. TOut exists only in the
        // JavaTypeParameters attribute, so no type check happens on the managed side, and Result
        // on the returned task is still an untyped Java.Lang.Object.
        [Register ("cast", "()Lcom/facebook/bolts/Task;", "GetCastHandler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TOut"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task Cast ()
        {
            const string __id = "cast.()Lcom/facebook/bolts/Task;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // There is one cache field per overload. The long suffix lists the JNI parameter types, so
        // each of the four continueWhile signatures keeps its own delegate and handler.
        static Delegate cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_;
#pragma warning disable 0169
        static Delegate GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Handler ()
        {
            if (cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_ == null)
                cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_);
            return cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_;
        }

        // Receives the target and two argument references from Java. All three are wrapped with
        // DoNotTransfer because Java still owns them, and then the virtual ContinueWhile runs, so
        // a managed override decides which task is returned.
        static IntPtr n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate, IntPtr native_continuation)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the predicate's Java object has no managed peer, GetObject wraps it through the
            // ICallable interface's invoker type. A null reference yields null, which is passed to
            // the override unchanged.
            global::Java.Util.Concurrent.ICallable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ICallable> (native_predicate, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWhile (p0, p1));
        }
#pragma warning restore 0169

        // Hands the predicate and continuation to the Java continueWhile method as raw handles in
        // slots 0 and 1, and wraps the Task it returns from a local reference. How often either of
        // them runs is decided in Java.
        [Register ("continueWhile", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;", "GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Handler")]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWhile (global::Java.Util.Concurrent.ICallable predicate, global::Com.Facebook.Bolts.IContinuation continuation)
        {
            const string __id = "continueWhile.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
                __args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                // When this object is a managed subclass, _members calls the Java method
                // non-virtually. A base.ContinueWhile call from an override therefore reaches the
                // Java implementation instead of looping back through n_ContinueWhile.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (predicate);
                GC.KeepAlive (continuation);
            }
        }

        static Delegate cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate, IntPtr native_continuation, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.ICallable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ICallable> (native_predicate, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWhile (p0, p1, p2));
        }
#pragma warning restore 0169

        // Adds a cancellation token in slot 2. Overriding this overload in a managed subclass does
        // not affect the other continueWhile overloads, because each has its own Register entry
        // and callback.
        [Register ("continueWhile", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler")]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWhile (global::Java.Util.Concurrent.ICallable predicate, global::Com.Facebook.Bolts.IContinuation continuation, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWhile.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
                __args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (predicate);
                GC.KeepAlive (continuation);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
        static Delegate GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler ()
        {
            if (cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ == null)
                cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_);
            return cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
        }

        static IntPtr n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate, IntPtr native_continuation, IntPtr native_executor)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.ICallable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ICallable> (native_predicate, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWhile (p0, p1, p2));
        }
#pragma warning restore 0169

        // Executor variant: slot 2 carries an executor instead of a token. The two three-argument
        // overloads differ only in the type of their last parameter, and the signature string
        // selects between them on the Java side.
        [Register ("continueWhile", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler")]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWhile (global::Java.Util.Concurrent.ICallable predicate, global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "continueWhile.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
                __args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [2] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (predicate);
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
            }
        }

        static Delegate cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_predicate, IntPtr native_continuation, IntPtr native_executor, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.ICallable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ICallable> (native_predicate, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p3 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWhile (p0, p1, p2, p3));
        }
#pragma warning restore 0169

        // Four-slot variant with the predicate, continuation, executor and token in that order,
        // mirroring the descriptor. All four peers are kept alive in the finally block because
        // Java sees only their handles.
        [Register ("continueWhile", "(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWhile_Ljava_util_concurrent_Callable_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler")]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWhile (global::Java.Util.Concurrent.ICallable predicate, global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWhile.(Ljava/util/concurrent/Callable;Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
                __args [1] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [2] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [3] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (predicate);
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_continueWith_Lcom_facebook_bolts_Continuation_;
#pragma warning disable 0169
        static Delegate GetContinueWith_Lcom_facebook_bolts_Continuation_Handler ()
        {
            if (cb_continueWith_Lcom_facebook_bolts_Continuation_ == null)
                cb_continueWith_Lcom_facebook_bolts_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWith_Lcom_facebook_bolts_Continuation_);
            return cb_continueWith_Lcom_facebook_bolts_Continuation_;
        }

        // Java-to-managed path for the one-argument continueWith. The continuation reference is
        // wrapped without taking ownership and passed to the virtual ContinueWith.
        static IntPtr n_ContinueWith_Lcom_facebook_bolts_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWith (p0));
        }
#pragma warning restore 0169

        // Passes the continuation to the Java continueWith method and wraps the Task it returns.
        // TContinuationResult is recorded only as metadata, so the continuation's result type is
        // not checked in managed code.
        [Register ("continueWith", "(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;", "GetContinueWith_Lcom_facebook_bolts_Continuation_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWith (global::Com.Facebook.Bolts.IContinuation continuation)
        {
            const string __id = "continueWith.(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
            }
        }

        static Delegate cb_continueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWith (p0, p1));
        }
#pragma warning restore 0169

        // Token overload: the continuation goes in slot 0 and the token in slot 1. Both are kept
        // alive until Java returns.
        [Register ("continueWith", "(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWith_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWith (global::Com.Facebook.Bolts.IContinuation continuation, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWith.(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
        static Delegate GetContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler ()
        {
            if (cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ == null)
                cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_);
            return cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
        }

        static IntPtr n_ContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWith (p0, p1));
        }
#pragma warning restore 0169

        // Executor overload, with the same two-slot layout as the token overload. The descriptor's
        // second type decides which Java overload is invoked.
        [Register ("continueWith", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "GetContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWith (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "continueWith.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
            }
        }

        static Delegate cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWith (p0, p1, p2));
        }
#pragma warning restore 0169

        // Three-slot overload in the order continuation, executor, token, matching the descriptor
        // exactly.
        [Register ("continueWith", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWith_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWith (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWith.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_continueWithTask_Lcom_facebook_bolts_Continuation_;
#pragma warning disable 0169
        static Delegate GetContinueWithTask_Lcom_facebook_bolts_Continuation_Handler ()
        {
            if (cb_continueWithTask_Lcom_facebook_bolts_Continuation_ == null)
                cb_continueWithTask_Lcom_facebook_bolts_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContinueWithTask_Lcom_facebook_bolts_Continuation_);
            return cb_continueWithTask_Lcom_facebook_bolts_Continuation_;
        }

        static IntPtr n_ContinueWithTask_Lcom_facebook_bolts_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (p0));
        }
#pragma warning restore 0169

        // Marshalled exactly like ContinueWith, with the same argument slots. Only the Java method
        // name differs, so any difference between the two lives in the Java implementation.
        [Register ("continueWithTask", "(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;", "GetContinueWithTask_Lcom_facebook_bolts_Continuation_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWithTask (global::Com.Facebook.Bolts.IContinuation continuation)
        {
            const string __id = "continueWithTask.(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
            }
        }

        static Delegate cb_continueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (p0, p1));
        }
#pragma warning restore 0169

        // Token overload of continueWithTask. The continuation goes in slot 0 and the token in
        // slot 1.
        [Register ("continueWithTask", "(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWithTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWithTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWithTask.(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
        static Delegate GetContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler ()
        {
            if (cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ == null)
                cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_);
            return cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
        }

        static IntPtr n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (p0, p1));
        }
#pragma warning restore 0169

        // Executor overload of continueWithTask. The executor goes in slot 1 and is kept alive
        // with the continuation.
        [Register ("continueWithTask", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "GetContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWithTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "continueWithTask.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
            }
        }

        static Delegate cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_);
            return cb_continueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_ContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ContinueWithTask (p0, p1, p2));
        }
#pragma warning restore 0169

        // Three-slot overload of continueWithTask in the order continuation, executor, token.
        [Register ("continueWithTask", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetContinueWithTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task ContinueWithTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "continueWithTask.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        // The long is copied by value into slot 0 under the J descriptor. No peer needs keeping
        // alive, so the finally block is empty. The number is passed unchanged: Delay(500) hands
        // Java 500, in whatever unit the Java method uses.
        [Register ("delay", "(J)Lcom/facebook/bolts/Task;", "")]
        public static unsafe global::Com.Facebook.Bolts.Task Delay (long delay)
        {
            const string __id = "delay.(J)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (delay);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Token overload: the token's handle goes in slot 1 and the token is kept alive. The
        // numeric delay is copied into the array and needs no such care.
        [Register ("delay", "(JLcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "")]
        public static unsafe global::Com.Facebook.Bolts.Task Delay (long delay, global::Com.Facebook.Bolts.CancellationToken cancellationToken)
        {
            const string __id = "delay.(JLcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (delay);
                __args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (cancellationToken);
            }
        }

        // Builds a task from an exception through the Java forError method. A null argument
        // becomes Java null.
        [Register ("forError", "(Ljava/lang/Exception;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task ForError (global::Java.Lang.Exception error)
        {
            const string __id = "forError.(Ljava/lang/Exception;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Java.Lang.Exception derives from Java.Lang.Throwable, so for a non-null argument
                // this cast cannot fail; it only reaches the Handle property.
                __args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (error);
            }
        }

        // Builds a task from an existing value through the Java forResult method. The returned
        // Task is wrapped like the others.
        [Register ("forResult", "(Ljava/lang/Object;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task ForResult (global::Java.Lang.Object value)
        {
            const string __id = "forResult.(Ljava/lang/Object;)Lcom/facebook/bolts/Task;";
            // Unlike the Handle reads used elsewhere, this call creates a fresh local reference
            // for value before the try block, or zero for null. That new reference belongs to this
            // method.
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the local reference created above once Java has returned, so repeated
                // calls do not pile up local references on this thread.
                JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive (value);
            }
        }

        // Delegate cache for the makeVoid callback, which lets a managed override of MakeVoid
        // answer Java calls.
        static Delegate cb_makeVoid;
#pragma warning disable 0169
        static Delegate GetMakeVoidHandler ()
        {
            if (cb_makeVoid == null)
                cb_makeVoid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MakeVoid);
            return cb_makeVoid;
        }

        static IntPtr n_MakeVoid (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MakeVoid ());
        }
#pragma warning restore 0169

        // Calls the Java makeVoid method on this instance with no arguments and wraps the Task it
        // returns.
        [Register ("makeVoid", "()Lcom/facebook/bolts/Task;", "GetMakeVoidHandler")]
        public virtual unsafe global::Com.Facebook.Bolts.Task MakeVoid ()
        {
            const string __id = "makeVoid.()Lcom/facebook/bolts/Task;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_onSuccess_Lcom_facebook_bolts_Continuation_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_facebook_bolts_Continuation_Handler ()
        {
            if (cb_onSuccess_Lcom_facebook_bolts_Continuation_ == null)
                cb_onSuccess_Lcom_facebook_bolts_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnSuccess_Lcom_facebook_bolts_Continuation_);
            return cb_onSuccess_Lcom_facebook_bolts_Continuation_;
        }

        static IntPtr n_OnSuccess_Lcom_facebook_bolts_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccess (p0));
        }
#pragma warning restore 0169

        // Passes one continuation to the Java onSuccess method. The continuation's handle is the
        // only argument.
        [Register ("onSuccess", "(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;", "GetOnSuccess_Lcom_facebook_bolts_Continuation_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccess (global::Com.Facebook.Bolts.IContinuation continuation)
        {
            const string __id = "onSuccess.(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
            }
        }

        static Delegate cb_onSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_onSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_onSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_);
            return cb_onSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_OnSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccess (p0, p1));
        }
#pragma warning restore 0169

        // Token overload of onSuccess, with the continuation in slot 0 and the token in slot 1.
        [Register ("onSuccess", "(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetOnSuccess_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccess (global::Com.Facebook.Bolts.IContinuation continuation, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "onSuccess.(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler ()
        {
            if (cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ == null)
                cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_);
            return cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
        }

        static IntPtr n_OnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccess (p0, p1));
        }
#pragma warning restore 0169

        // Executor overload of onSuccess. The executor goes in slot 1.
        [Register ("onSuccess", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "GetOnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccess (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "onSuccess.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
            }
        }

        static Delegate cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetOnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_);
            return cb_onSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_OnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccess (p0, p1, p2));
        }
#pragma warning restore 0169

        // Three-slot overload of onSuccess in the order continuation, executor, token.
        [Register ("onSuccess", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetOnSuccess_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccess (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "onSuccess.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_onSuccessTask_Lcom_facebook_bolts_Continuation_;
#pragma warning disable 0169
        static Delegate GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Handler ()
        {
            if (cb_onSuccessTask_Lcom_facebook_bolts_Continuation_ == null)
                cb_onSuccessTask_Lcom_facebook_bolts_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnSuccessTask_Lcom_facebook_bolts_Continuation_);
            return cb_onSuccessTask_Lcom_facebook_bolts_Continuation_;
        }

        static IntPtr n_OnSuccessTask_Lcom_facebook_bolts_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (p0));
        }
#pragma warning restore 0169

        // Passes one continuation to the Java onSuccessTask method, with the same layout as
        // OnSuccess; only the Java method name differs.
        [Register ("onSuccessTask", "(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;", "GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccessTask (global::Com.Facebook.Bolts.IContinuation continuation)
        {
            const string __id = "onSuccessTask.(Lcom/facebook/bolts/Continuation;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
            }
        }

        static Delegate cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_);
            return cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (p0, p1));
        }
#pragma warning restore 0169

        // Token overload of onSuccessTask, with the continuation in slot 0 and the token in slot
        // 1.
        [Register ("onSuccessTask", "(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccessTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "onSuccessTask.(Lcom/facebook/bolts/Continuation;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (ct);
            }
        }

        static Delegate cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
        static Delegate GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler ()
        {
            if (cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ == null)
                cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_);
            return cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_;
        }

        static IntPtr n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (p0, p1));
        }
#pragma warning restore 0169

        // Executor overload of onSuccessTask. The executor goes in slot 1.
        [Register ("onSuccessTask", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;", "GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccessTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor)
        {
            const string __id = "onSuccessTask.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
            }
        }

        static Delegate cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler ()
        {
            if (cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ == null)
                cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_);
            return cb_onSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_;
        }

        static IntPtr n_OnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_continuation, IntPtr native_executor, IntPtr native_ct)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.IContinuation p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.IContinuation> (native_continuation, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.IExecutor p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
            global::Com.Facebook.Bolts.CancellationToken p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.CancellationToken> (native_ct, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.OnSuccessTask (p0, p1, p2));
        }
#pragma warning restore 0169

        // Three-slot overload of onSuccessTask in the order continuation, executor, token.
        [Register ("onSuccessTask", "(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;", "GetOnSuccessTask_Lcom_facebook_bolts_Continuation_Ljava_util_concurrent_Executor_Lcom_facebook_bolts_CancellationToken_Handler")]
        [Java.Interop.JavaTypeParameters (new string [] {"TContinuationResult"})]
        public virtual unsafe global::Com.Facebook.Bolts.Task OnSuccessTask (global::Com.Facebook.Bolts.IContinuation continuation, global::Java.Util.Concurrent.IExecutor executor, global::Com.Facebook.Bolts.CancellationToken ct)
        {
            const string __id = "onSuccessTask.(Lcom/facebook/bolts/Continuation;Ljava/util/concurrent/Executor;Lcom/facebook/bolts/CancellationToken;)Lcom/facebook/bolts/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((continuation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continuation).Handle);
                __args [1] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
                __args [2] = new JniArgumentValue ((ct == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ct).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (continuation);
                GC.KeepAlive (executor);
                GC.KeepAlive (ct);
            }
        }

        // The no-argument waitForCompletion callback returns nothing, so its delegate carries no
        // result conversion back to Java.
        static Delegate cb_waitForCompletion;
#pragma warning disable 0169
        static Delegate GetWaitForCompletionHandler ()
        {
            if (cb_waitForCompletion == null)
                cb_waitForCompletion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WaitForCompletion);
            return cb_waitForCompletion;
        }

        static void n_WaitForCompletion (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.WaitForCompletion ();
        }
#pragma warning restore 0169

        // Runs synchronously on the calling thread until the Java method returns, so any waiting
        // it does happens on that thread. A Java exception from the method is rethrown here as a
        // managed exception.
        [Register ("waitForCompletion", "()V", "GetWaitForCompletionHandler")]
        public virtual unsafe void WaitForCompletion ()
        {
            const string __id = "waitForCompletion.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate cb_waitForCompletion_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
        static Delegate GetWaitForCompletion_JLjava_util_concurrent_TimeUnit_Handler ()
        {
            if (cb_waitForCompletion_JLjava_util_concurrent_TimeUnit_ == null)
                cb_waitForCompletion_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_Z) n_WaitForCompletion_JLjava_util_concurrent_TimeUnit_);
            return cb_waitForCompletion_JLjava_util_concurrent_TimeUnit_;
        }

        // The duration arrives as a plain long and needs no conversion. The TimeUnit handle is
        // wrapped as a peer with DoNotTransfer before the managed override runs, and the
        // override's bool goes straight back to Java.
        static bool n_WaitForCompletion_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_timeUnit)
        {
            global::Com.Facebook.Bolts.Task __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Concurrent.TimeUnit p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer);
            return __this.WaitForCompletion (duration, p1);
        }
#pragma warning restore 0169

        // Passes the duration and the TimeUnit constant. For example, WaitForCompletion(2,
        // TimeUnit.Seconds) puts 2 in slot 0 and the handle of the Seconds constant in slot 1. The
        // bool is returned exactly as Java gives it.
        [Register ("waitForCompletion", "(JLjava/util/concurrent/TimeUnit;)Z", "GetWaitForCompletion_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe bool WaitForCompletion (long duration, global::Java.Util.Concurrent.TimeUnit timeUnit)
        {
            const string __id = "waitForCompletion.(JLjava/util/concurrent/TimeUnit;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (duration);
                __args [1] = new JniArgumentValue ((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (timeUnit);
            }
        }

        // Accepts a .NET ICollection of tasks. The conversion to a Java collection happens before
        // the try block, so if it throws, no Java call is made and there is nothing to delete.
        [Register ("whenAll", "(Ljava/util/Collection;)Lcom/facebook/bolts/Task;", "")]
        public static unsafe global::Com.Facebook.Bolts.Task WhenAll (global::System.Collections.ICollection tasks)
        {
            const string __id = "whenAll.(Ljava/util/Collection;)Lcom/facebook/bolts/Task;";
            // Yields a local reference to a Java collection built for tasks. This method owns that
            // reference and deletes it in the finally block after the call.
            var native_tasks = JavaCollection.ToLocalJniHandle (tasks);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tasks);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releasing the collection's local reference here keeps repeated calls from
                // accumulating references. KeepAlive then holds the managed collection until this
                // point.
                JNIEnv.DeleteLocalRef (native_tasks);
                GC.KeepAlive (tasks);
            }
        }

        // Uses the same collection marshalling as WhenAll, bound to whenAllResult. TResult is
        // metadata only, so whatever the returned task's Result holds arrives as an untyped
        // Java.Lang.Object.
        [Register ("whenAllResult", "(Ljava/util/Collection;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task WhenAllResult (global::System.Collections.ICollection tasks)
        {
            const string __id = "whenAllResult.(Ljava/util/Collection;)Lcom/facebook/bolts/Task;";
            var native_tasks = JavaCollection.ToLocalJniHandle (tasks);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tasks);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_tasks);
                GC.KeepAlive (tasks);
            }
        }

        // Uses the same collection marshalling and cleanup as WhenAll, bound to the Java whenAny
        // method.
        [Register ("whenAny", "(Ljava/util/Collection;)Lcom/facebook/bolts/Task;", "")]
        public static unsafe global::Com.Facebook.Bolts.Task WhenAny (global::System.Collections.ICollection tasks)
        {
            const string __id = "whenAny.(Ljava/util/Collection;)Lcom/facebook/bolts/Task;";
            var native_tasks = JavaCollection.ToLocalJniHandle (tasks);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tasks);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_tasks);
                GC.KeepAlive (tasks);
            }
        }

        // Uses the same collection marshalling and cleanup as WhenAll, bound to whenAnyResult.
        // TResult is recorded only as metadata.
        [Register ("whenAnyResult", "(Ljava/util/Collection;)Lcom/facebook/bolts/Task;", "")]
        [Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
        public static unsafe global::Com.Facebook.Bolts.Task WhenAnyResult (global::System.Collections.ICollection tasks)
        {
            const string __id = "whenAnyResult.(Ljava/util/Collection;)Lcom/facebook/bolts/Task;";
            var native_tasks = JavaCollection.ToLocalJniHandle (tasks);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_tasks);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_tasks);
                GC.KeepAlive (tasks);
            }
        }

        // Raw JNI handle of the bound Java class, read from the shared _members table and visible
        // to other code in this assembly. _members owns the reference, so callers must not delete
        // it.
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Exposes this class's member table to the Java.Lang.Object base and to Java.Interop.
        // Subclasses inherit it unless they override it.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        // ThresholdClass and ThresholdType mark the binding boundary for the base class. Unless a
        // managed subclass overrides them, it reports this Java class and typeof(Task).
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        // Wraps an existing Java object: javaReference is its JNI handle, and transfer says
        // whether this peer takes over that reference or leaves it with the caller. Subclasses
        // chain to this constructor; no constructor here creates a new Java object.
        protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // One static member table for this binding type. It caches the class reference and every
        // field and method ID resolved from the name.signature keys, so each key costs a JNI
        // lookup only on first use.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/bolts/Task", typeof (Task));

        // Managed wrapper used when Java supplies an object that implements the handler interface
        // but has no managed peer, for example a handler read back through the
        // UnobservedExceptionHandler getter. The interface's Register attribute names this class
        // so GetObject can build it.
        [global::Android.Runtime.Register ("com/facebook/bolts/Task$UnobservedExceptionHandler", DoNotGenerateAcw=true)]
        internal class IUnobservedExceptionHandlerInvoker : global::Java.Lang.Object, global::Com.Facebook.Bolts.Task.IUnobservedExceptionHandler
        {
            /// <summary>
            /// Member table keyed to the interface's Java name. Validate checks instances against
            /// its class handle, while calls use the per-object class_ref instead.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/bolts/Task$UnobservedExceptionHandler", typeof (IUnobservedExceptionHandlerInvoker));

            /// <summary>
            /// Global reference to the runtime class of the wrapped object. It is created in the
            /// constructor, released in Dispose, and used for method ID lookups.
            /// </summary>
            IntPtr class_ref;

            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Reports the object's concrete class rather than the interface, because class_ref is
            /// taken from the instance itself.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Defers to Java.Lang.Object.GetObject for the interface type, which returns the
            /// registered peer if one exists and otherwise builds an invoker.
            /// </summary>
            public static Com.Facebook.Bolts.Task.IUnobservedExceptionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Com.Facebook.Bolts.Task.IUnobservedExceptionHandler> (handle, transfer);
            }

            /// <summary>
            /// Runs as the base-constructor argument, so a wrong object is rejected while ownership
            /// of the handle is still with the caller. IsInstanceOf checks the handle against the
            /// interface class, and the error message names the Java class actually found.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.facebook.bolts.Task.UnobservedExceptionHandler"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference before the base dispose runs. Zeroing the field
            /// afterward makes a second Dispose skip the delete rather than free the same reference
            /// twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs before the base constructor adopts the handle, and the body reads
            /// Handle only after the base has set it.
            /// </summary>
            public IUnobservedExceptionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference. It is promoted to a global one for
                // class_ref so it outlives this call, and the local reference is deleted right
                // away.
                IntPtr __class = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (__class);
                JNIEnv.DeleteLocalRef (__class);
            }

            static Delegate cb_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_;
#pragma warning disable 0169
            /// <summary>
            /// Lets Java call unobservedException on a managed class that implements the interface.
            /// It is found through the assembly-qualified handler name in the interface method's
            /// Register attribute.
            /// </summary>
            static Delegate GetUnobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_Handler ()
            {
                if (cb_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_ == null)
                    cb_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UnobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_);
                return cb_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_;
            }

            /// <summary>
            /// Wraps the target, the task and the exception with DoNotTransfer, since all three
            /// references belong to the Java caller. It then dispatches through the interface, so
            /// whichever managed implementation sits behind native__this runs.
            /// </summary>
            static void n_UnobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Facebook.Bolts.Task.IUnobservedExceptionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task.IUnobservedExceptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Facebook.Bolts.Task p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.Task> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Com.Facebook.Bolts.UnobservedTaskException p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Bolts.UnobservedTaskException> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.UnobservedException (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cache for each invoker instance, filled on the first call. It is resolved
            /// against class_ref, the object's own class, so invokers over different implementing
            /// classes each hold their own ID.
            /// </summary>
            IntPtr id_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_;
            public unsafe void UnobservedException (global::Com.Facebook.Bolts.Task p0, global::Com.Facebook.Bolts.UnobservedTaskException p1)
            {
                // Lazy lookup without a lock. A race only repeats GetMethodID, which returns the
                // same ID for the same class.
                if (id_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_ == IntPtr.Zero)
                    id_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_ = JNIEnv.GetMethodID (class_ref, "unobservedException", "(Lcom/facebook/bolts/Task;Lcom/facebook/bolts/UnobservedTaskException;)V");
                // This path builds JValue arguments and calls JNIEnv directly instead of going
                // through the _members table. The JValue constructors take the peers' handles.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // CallVoidMethod makes a virtual JNI call on the wrapped object's handle, so the
                // Java implementation's own method runs. A Java exception it throws is raised here
                // as a managed exception.
                JNIEnv.CallVoidMethod  (Handle, id_unobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_, __args);
            }

        }

        // Managed view of the Java nested handler interface. Because it extends IJavaObject and
        // IJavaPeerable, managed implementations typically derive from Java.Lang.Object to supply
        // Handle and peer support. The Register attribute's third argument names the invoker class
        // used when Java supplies the implementation.
        [global::Android.Runtime.Register ("com/facebook/bolts/Task$UnobservedExceptionHandler", "", "Com.Facebook.Bolts.Task/IUnobservedExceptionHandlerInvoker")]
        public interface IUnobservedExceptionHandler : IJavaObject, global::System.IDisposable, IJavaPeerable
        {
            /// <summary>
            /// When Java invokes unobservedException on a managed implementation, it reaches this
            /// method through the handler named in the attribute. p0 is the task and p1 the
            /// exception object passed from Java.
            /// </summary>
            [Register ("unobservedException", "(Lcom/facebook/bolts/Task;Lcom/facebook/bolts/UnobservedTaskException;)V", "GetUnobservedException_Lcom_facebook_bolts_Task_Lcom_facebook_bolts_UnobservedTaskException_Handler:Com.Facebook.Bolts.Task/IUnobservedExceptionHandlerInvoker, Bindings.Facebook.Core.Android")]
            void UnobservedException (global::Com.Facebook.Bolts.Task p0, global::Com.Facebook.Bolts.UnobservedTaskException p1);
        }

    }
}
