/*
 * Exposes a Java root-resolver class and its nested types to managed code through JNI.
 * AndroidRootResolver forwards AttachActiveRootListener and ListActiveRoots to Java methods
 * through its static _members table. Root reads and writes two Java instance fields on each
 * access. ListenableArrayList is a Java ArrayList subclass: its add, remove and setListener calls
 * go to Java, and its n_ callbacks let Java reach managed overrides. Listener calls from Java
 * arrive at IListenerImplementor, which raises RootAdded, RootRemoved and RootsChanged with the
 * list as sender. Those three events share one weakly held implementor, which SetListener installs
 * and SetListener(null) clears once no handlers remain.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Facebook.Core.Internal.Logging.Dumpsys {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver']"
	[global::Android.Runtime.Register ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver", DoNotGenerateAcw=true)]
	public sealed partial class AndroidRootResolver : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from _members; `new` hides the base class's member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code this type's member table, so its method and field
		/// lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class and managed type to the runtime, which compares
		/// them with an instance's actual type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of the reference it is given.
		/// </summary>
		internal AndroidRootResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndroidRootResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object came first, for example when Java
			// constructed a managed subclass; creating a second Java object would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// The order is fixed. StartCreateInstance makes the Java object for GetType(), so a
			// managed subclass maps to its own Java class. SetHandle adopts the returned local
			// reference, and FinishCreateInstance then runs the "()V" constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("attachActiveRootListener", "(Lcom/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener;)V", "")]
		public unsafe void AttachActiveRootListener (global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener? listener)
		{
			// A null listener is sent as a null Java reference. Otherwise the listener must derive
			// from Java.Lang.Object, because the cast to that type is how its handle is obtained.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The method is resolved by name plus JNI signature and dispatched virtually on
				// the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("attachActiveRootListener.(Lcom/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener;)V", this, __args);
			} finally {
				// Only the raw handle sits in the argument buffer, so the managed peer must stay
				// reachable until the Java call has returned.
				GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("listActiveRoots", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.Root>? ListActiveRoots ()
		{
			// Java's local reference passes to JavaList with TransferLocalRef, so the wrapper owns
			// it and no separate delete is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("listActiveRoots.()Ljava/util/List;", this, null);
			return global::Android.Runtime.JavaList<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.Root>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Per-type JNI cache keyed by the Java class name. Every constructor, method and class
		/// handle in AndroidRootResolver goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver", typeof (AndroidRootResolver));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']"
		[global::Android.Runtime.Register ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$ListenableArrayList", DoNotGenerateAcw=true)]
		public partial class ListenableArrayList : global::Java.Util.ArrayList {
			/// <summary>
			/// Callback delegates are created lazily by the Get...Handler methods and kept in
			/// static fields. Each is built at most once and stays reachable for as long as Java
			/// may call it.
			/// </summary>
			static Delegate cb_add_Landroid_view_View_;
			static Delegate cb_remove_I;
			static Delegate cb_remove_Ljava_lang_Object_;
			static Delegate cb_setListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_;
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

			protected ListenableArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate from the outer class's _members, so ListenableArrayList calls resolve
			/// against the $ListenableArrayList Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$ListenableArrayList", typeof (ListenableArrayList));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']/constructor"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ListenableArrayList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Named in the Register attribute on Add. The runtime calls it when it registers
			/// native methods for a managed subclass, so Java's add(View) reaches the managed
			/// override.
			/// </summary>
			static Delegate GetAdd_Landroid_view_View_Handler ()
			{
				if (cb_add_Landroid_view_View_ == null)
					cb_add_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Landroid_view_View_);
				return cb_add_Landroid_view_View_;
			}

			/// <summary>
			/// Resolves the managed peers of the Java receiver and the argument with DoNotTransfer,
			/// because those references belong to the JNI caller. It then calls the virtual Add and
			/// returns its result to Java.
			/// </summary>
			static bool n_Add_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? value = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_value, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Add (value);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter for remove(int); it is wired up the same way as the add handler.
			/// </summary>
			static Delegate GetRemove_IHandler ()
			{
				if (cb_remove_I == null)
					cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Remove_I);
				return cb_remove_I;
			}

			/// <summary>
			/// The removed view is turned into a fresh local reference, which Java receives as the
			/// return value. A null view becomes a null reference.
			/// </summary>
			static IntPtr n_Remove_I (IntPtr jnienv, IntPtr native__this, int index)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? __ret = __this.Remove (index);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Handler getter for remove(Object). It is kept apart from remove(int) because the two
			/// Java overloads have different JNI signatures.
			/// </summary>
			static Delegate GetRemove_Ljava_lang_Object_Handler ()
			{
				if (cb_remove_Ljava_lang_Object_ == null)
					cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Ljava_lang_Object_);
				return cb_remove_Ljava_lang_Object_;
			}

			/// <summary>
			/// Same pattern as n_Add, but the argument is resolved as a plain Java.Lang.Object
			/// because Java's remove accepts any object.
			/// </summary>
			static bool n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Remove (value);
				return __ret;
			}

#pragma warning restore 0169

			/// <summary>
			/// Handler getter for setListener, so a managed override of SetListener can be reached
			/// from Java.
			/// </summary>
			static Delegate GetSetListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_Handler ()
			{
				if (cb_setListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_ == null)
					cb_setListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_);
				return cb_setListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_;
			}

			/// <summary>
			/// A null Java listener reaches SetListener as null, which detaches the current
			/// listener.
			/// </summary>
			static void n_SetListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.ListenableArrayList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener? listener = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				__this.SetListener (listener);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']/method[@name='add' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[global::Android.Runtime.Register ("add", "(Landroid/view/View;)Z", "GetAdd_Landroid_view_View_Handler")]
			public virtual unsafe bool Add (global::Android.Views.View? value)
			{
				// A null view is passed as IntPtr.Zero. The boolean is Java's add result, returned
				// unchanged.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Landroid/view/View;)Z", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("remove", "(I)Landroid/view/View;", "GetRemove_IHandler")]
			public virtual unsafe global::Android.Views.View? Remove (int index)
			{
				// The index is passed by value, so an int argument selects this overload. For
				// example, Remove(0) removes and returns the first view, while Remove(someView)
				// selects the Object overload and returns a bool.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("remove.(I)Landroid/view/View;", this, __args);
				// The returned local reference is adopted by GetObject. The result is null when
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler")]
			public override unsafe bool Remove (global::Java.Lang.Object? value)
			{
				// Overrides ArrayList's remove(Object) so the call targets this class's own Java
				// method entry.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("remove.(Ljava/lang/Object;)Z", this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.ListenableArrayList']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.facebook.core.internal.logging.dumpsys.AndroidRootResolver.Listener']]"
			[global::Android.Runtime.Register ("setListener", "(Lcom/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener;)V", "GetSetListener_Lcom_facebook_core_internal_logging_dumpsys_AndroidRootResolver_Listener_Handler")]
			public virtual unsafe void SetListener (global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener? listener)
			{
				// Passes the listener's Java handle, or a null reference when the listener is
				// null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener;)V", this, __args);
				} finally {
					// Keeps the listener's managed peer alive until Java has received its handle.
					GC.KeepAlive (listener);
				}
			}

			/// <summary>
			/// Weak reference to the single implementor shared by RootAdded, RootRemoved and
			/// RootsChanged. If it has been collected, the next subscription builds and installs a
			/// new one.
			/// </summary>
			WeakReference? weak_implementor_SetListener;

			public event EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootAddedEventArgs> RootAdded {
				add {
					// Reuses the live implementor, or builds one with __CreateIListenerImplementor
					// and passes it to SetListener, then appends the handler. Subscribing to
					// RootAdded and then RootRemoved therefore installs one Java listener, not
					// two.
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							__CreateIListenerImplementor,
							SetListener,
							__h => __h.OnRootAddedHandler += value);
				}
				remove {
					// Detaches the handler. When __IsEmpty reports that no handlers remain on the
					// implementor, it calls SetListener(null) so Java stops calling back.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor.__IsEmpty,
							__v => SetListener (null),
							__h => __h.OnRootAddedHandler -= value);
				}
			}

			public event EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootRemovedEventArgs> RootRemoved {
				add {
					// Same shared implementor as RootAdded, so this handler is added to the
					// already-installed listener when one exists.
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							__CreateIListenerImplementor,
							SetListener,
							__h => __h.OnRootRemovedHandler += value);
				}
				remove {
					// The listener is cleared only when this handler was the last of all three
					// kinds.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor.__IsEmpty,
							__v => SetListener (null),
							__h => __h.OnRootRemovedHandler -= value);
				}
			}

			public event EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootsChangedEventArgs> RootsChanged {
				add {
					// RootsChanged handlers receive the list argument that Java passes to
					// onRootsChanged.
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							__CreateIListenerImplementor,
							SetListener,
							__h => __h.OnRootsChangedHandler += value);
				}
				remove {
					// The remove path mirrors RootAdded and RootRemoved, and uses the same
					// emptiness check across all three handler fields.
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener, global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor>(
							ref weak_implementor_SetListener,
							global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor.__IsEmpty,
							__v => SetListener (null),
							__h => __h.OnRootsChangedHandler -= value);
				}
			}

			/// <summary>
			/// Passes this list as the sender, so every event handler receives the
			/// ListenableArrayList that raised the event.
			/// </summary>
			private global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor __CreateIListenerImplementor ()
			{
				return new global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor (this);
			}
		}

		[global::Android.Runtime.Register ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener", DoNotGenerateAcw=true)]
		internal partial class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Bound to the Listener interface class and used when Java hands managed code a
			/// listener that has no managed peer.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener", typeof (IListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not the interface.
			/// Method IDs are looked up against it. It is per instance because implementing classes
			/// differ.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The Listener interface class, used by Validate to check handles.
			/// </summary>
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

			/// <summary>
			/// Returns the existing managed peer for the handle, or wraps the handle as an
			/// IListener.
			/// </summary>
			public static IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor's argument, so an object that does not implement
			/// Listener is rejected with InvalidCastException before the wrapper takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.core.internal.logging.dumpsys.AndroidRootResolver.Listener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference. Zeroing it means a repeated Dispose does not
			/// delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that dies with the current JNI frame.
				// It is promoted to a global reference for the wrapper's lifetime, and then the
				// local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate used when Java calls onRootAdded on a managed IListener
			/// implementation.
			/// </summary>
			static Delegate? cb_onRootAdded_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnRootAdded_Landroid_view_View_Handler ()
			{
				if (cb_onRootAdded_Landroid_view_View_ == null)
					cb_onRootAdded_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRootAdded_Landroid_view_View_);
				return cb_onRootAdded_Landroid_view_View_;
			}

			/// <summary>
			/// Entry point from Java: resolves the managed listener and the view without taking
			/// ownership, then forwards the call.
			/// </summary>
			static void n_OnRootAdded_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRootAdded (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up against class_ref on first use and cached on this instance for
			/// later calls.
			/// </summary>
			IntPtr id_onRootAdded_Landroid_view_View_;
			public unsafe void OnRootAdded (global::Android.Views.View? p0)
			{
				if (id_onRootAdded_Landroid_view_View_ == IntPtr.Zero)
					id_onRootAdded_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onRootAdded", "(Landroid/view/View;)V");
				// JValue(p0) carries the view's handle; a null view becomes a null Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRootAdded_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Cached callback delegate for onRootRemoved, built on first request.
			/// </summary>
			static Delegate? cb_onRootRemoved_Landroid_view_View_;
#pragma warning disable 0169
			static Delegate GetOnRootRemoved_Landroid_view_View_Handler ()
			{
				if (cb_onRootRemoved_Landroid_view_View_ == null)
					cb_onRootRemoved_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRootRemoved_Landroid_view_View_);
				return cb_onRootRemoved_Landroid_view_View_;
			}

			/// <summary>
			/// Same forwarding as n_OnRootAdded, for removal.
			/// </summary>
			static void n_OnRootRemoved_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRootRemoved (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per-instance method ID for onRootRemoved.
			/// </summary>
			IntPtr id_onRootRemoved_Landroid_view_View_;
			public unsafe void OnRootRemoved (global::Android.Views.View? p0)
			{
				if (id_onRootRemoved_Landroid_view_View_ == IntPtr.Zero)
					id_onRootRemoved_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onRootRemoved", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onRootRemoved_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Cached callback delegate for onRootsChanged.
			/// </summary>
			static Delegate? cb_onRootsChanged_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnRootsChanged_Ljava_util_List_Handler ()
			{
				if (cb_onRootsChanged_Ljava_util_List_ == null)
					cb_onRootsChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRootsChanged_Ljava_util_List_);
				return cb_onRootsChanged_Ljava_util_List_;
			}

			static void n_OnRootsChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java list without taking ownership, since the reference belongs to the
				// JNI caller.
				global::System.Collections.Generic.IList<global::Android.Views.View?>? p0 = Android.Runtime.JavaList<global::Android.Views.View?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRootsChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per-instance method ID for onRootsChanged.
			/// </summary>
			IntPtr id_onRootsChanged_Ljava_util_List_;
			public unsafe void OnRootsChanged (global::System.Collections.Generic.IList<global::Android.Views.View?>? p0)
			{
				if (id_onRootsChanged_Ljava_util_List_ == IntPtr.Zero)
					id_onRootsChanged_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRootsChanged", "(Ljava/util/List;)V");
				// Produces a local reference for p0 that this method owns. It is deleted after the
				// Java call returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Views.View?>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onRootsChanged_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/interface[@name='AndroidRootResolver.Listener']"
		[Register ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Listener", "", "Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver/IListenerInvoker")]
		public partial interface IListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/interface[@name='AndroidRootResolver.Listener']/method[@name='onRootAdded' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onRootAdded", "(Landroid/view/View;)V", "GetOnRootAdded_Landroid_view_View_Handler:Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver/IListenerInvoker, Bindings.Facebook.Core.Android")]
			void OnRootAdded (global::Android.Views.View? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/interface[@name='AndroidRootResolver.Listener']/method[@name='onRootRemoved' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onRootRemoved", "(Landroid/view/View;)V", "GetOnRootRemoved_Landroid_view_View_Handler:Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver/IListenerInvoker, Bindings.Facebook.Core.Android")]
			void OnRootRemoved (global::Android.Views.View? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/interface[@name='AndroidRootResolver.Listener']/method[@name='onRootsChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.view.View&gt;']]"
			[Register ("onRootsChanged", "(Ljava/util/List;)V", "GetOnRootsChanged_Ljava_util_List_Handler:Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver/IListenerInvoker, Bindings.Facebook.Core.Android")]
			void OnRootsChanged (global::System.Collections.Generic.IList<global::Android.Views.View?>? p0);
		}
		public partial class RootAddedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the added view to RootAdded handlers exactly as received.
			/// </summary>
			public RootAddedEventArgs (global::Android.Views.View? p0)
			{
				this.p0 = p0;
			}

			public global::Android.Views.View? P0 {
				get { return p0; }
			}
			global::Android.Views.View? p0;
		}

		public partial class RootRemovedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the removed view to RootRemoved handlers.
			/// </summary>
			public RootRemovedEventArgs (global::Android.Views.View? p0)
			{
				this.p0 = p0;
			}

			public global::Android.Views.View? P0 {
				get { return p0; }
			}
			global::Android.Views.View? p0;
		}

		public partial class RootsChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the list as given, with no copy, so handlers see the same IList instance that
			/// reached OnRootsChanged.
			/// </summary>
			public RootsChangedEventArgs (global::System.Collections.Generic.IList<global::Android.Views.View?>? p0)
			{
				this.p0 = p0;
			}

			public global::System.Collections.Generic.IList<global::Android.Views.View?>? P0 {
				get { return p0; }
			}
			global::System.Collections.Generic.IList<global::Android.Views.View?>? p0;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/interface[@name='AndroidRootResolver.Listener']"
		[Register ("mono/com/facebook/core/internal/logging/dumpsys/AndroidRootResolver_ListenerImplementor")]
		internal sealed partial class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Object passed as sender to every handler. ListenableArrayList sets it to itself.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor argument creates the Java instance of the registered
			/// implementor class first. FinishCreateInstance then runs its "()V" constructor, and
			/// after that Java calls on it reach the methods below.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/facebook/core/internal/logging/dumpsys/AndroidRootResolver_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169

			/// <summary>
			/// Multicast handler fields that the event accessors combine with += and -=.
			/// </summary>
			public EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootAddedEventArgs>? OnRootAddedHandler;
			public void OnRootAdded (global::Android.Views.View? p0)
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = OnRootAddedHandler;
				if (__h != null)
					__h (sender, new global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootAddedEventArgs (p0));
			}

			/// <summary>
			/// RootRemoved handlers, invoked with the same sender by OnRootRemoved.
			/// </summary>
			public EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootRemovedEventArgs>? OnRootRemovedHandler;
			public void OnRootRemoved (global::Android.Views.View? p0)
			{
				var __h = OnRootRemovedHandler;
				if (__h != null)
					__h (sender, new global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootRemovedEventArgs (p0));
			}

			/// <summary>
			/// RootsChanged handlers; OnRootsChanged wraps the list it receives in
			/// RootsChangedEventArgs.
			/// </summary>
			public EventHandler<global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootsChangedEventArgs>? OnRootsChangedHandler;
			public void OnRootsChanged (global::System.Collections.Generic.IList<global::Android.Views.View?>? p0)
			{
				var __h = OnRootsChangedHandler;
				if (__h != null)
					__h (sender, new global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.RootsChangedEventArgs (p0));
			}

			/// <summary>
			/// True only when all three handler fields are null. The remove accessors use it to
			/// decide when to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Facebook.Core.Internal.Logging.Dumpsys.AndroidRootResolver.IListenerImplementor value)
			{
				return value.OnRootAddedHandler == null && value.OnRootRemovedHandler == null && value.OnRootsChangedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.Root']"
		[global::Android.Runtime.Register ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Root", DoNotGenerateAcw=true)]
		public partial class Root : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.Root']/field[@name='param']"
			[Register ("param")]
			public global::Android.Views.WindowManagerLayoutParams? Param {
				// Reads the Java field on every access with no caching. The local reference is
				// adopted by GetObject, and the result is null when the field is null.
				get {
					const string __id = "param.Landroid/view/WindowManager$LayoutParams;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "param.Landroid/view/WindowManager$LayoutParams;";
					// Makes a local reference for the value, or zero for null, and writes it into
					// the field. The local reference is freed in finally whether or not the write
					// succeeds.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.core.internal.logging.dumpsys']/class[@name='AndroidRootResolver.Root']/field[@name='view']"
			[Register ("view")]
			public global::Android.Views.View? View {
				// Same uncached read as Param, for the view field.
				get {
					const string __id = "view.Landroid/view/View;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "view.Landroid/view/View;";
					// Same write-and-release pattern as Param's setter.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// JNI handle of the Root Java class.
			/// </summary>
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

			/// <summary>
			/// Root has no public constructor, so instances only come from Java, such as the
			/// elements of ListActiveRoots.
			/// </summary>
			protected Root (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the $Root Java class; both field accessors use it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Root", typeof (Root));
		}
	}
}
