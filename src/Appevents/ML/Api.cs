/*
 * Managed wrappers let C# code call Java classes from two packages through JNI, each wrapper tied
 * to one Java class by a static member table built from its JNI class name. Each method or
 * property puts its arguments into a stack array of JNI values in signature order and calls the
 * Java member through an id string made of name, a dot and JNI signature. It then wraps or
 * converts the result and releases any temporary Java references. Managed arrays are copied into
 * new Java arrays before a call and copied back afterwards, and GC.KeepAlive holds managed
 * arguments until the call returns. MTensor is the only class with virtual members, and it also
 * registers callback handlers so a managed subclass can override those members for Java callers.
 * Two nested enum wrappers read their constants from Java static fields on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Appevents.ML {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager']"
	[global::Android.Runtime.Register ("com/facebook/appevents/ml/ModelManager", DoNotGenerateAcw=true)]
	public sealed class ModelManager : global::Java.Lang.Object {
	
		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle that _members resolved from
		/// the JNI class name, not a reference owned by the caller.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Returns this class's member table, so instance calls made through base-class code
		/// resolve ids against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType give the base wrapper this binding's Java class and
		/// managed type, which it compares with the runtime type to choose between Java and managed
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java reference that already exists, such as a method result, without creating a
		/// Java object, and takes ownership as the transfer value says.
		/// </summary>
		internal ModelManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager']/constructor[@name='ModelManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java creates the object first and then activates this managed peer, the handle
			// is already set, so returning here avoids building a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			// Creation takes two steps: StartCreateInstance gets a Java reference for the runtime
			// type of this instance, which may be a managed subclass, and FinishCreateInstance
			// completes construction with the same "()V" signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binds the new reference to this wrapper before the second step, so any call back
			// into managed code during construction finds a live peer; TransferLocalRef means the
			// wrapper takes over the local reference instead of leaving it to be deleted here.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "")]
		public static unsafe void Enable ()
		{
			// The id "enable.()V" names the Java method and its JNI signature: no parameters and a
			// void return.
			const string __id = "enable.()V";
			try {
				// A static call with a null argument list; _members looks up the Java method by
				// the id and reuses that lookup on later calls.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager']/method[@name='getRuleFile' and count(parameter)=1 and parameter[1][@type='com.facebook.appevents.ml.ModelManager.Task']]"
		[global::Android.Runtime.Register ("getRuleFile", "(Lcom/facebook/appevents/ml/ModelManager$Task;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetRuleFile (global::Com.Facebook.Appevents.ML.ModelManager.Task p0)
		{
			// The signature reads as one ModelManager$Task parameter (the $ marks a nested Java
			// class) returning a java.io.File.
			const string __id = "getRuleFile.(Lcom/facebook/appevents/ml/ModelManager$Task;)Ljava/io/File;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Task is passed to Java as a null reference and not as a handle, so Java
				// receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference as a File and takes ownership of it; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished, so its Java object cannot
				// be released while Java still uses the handle.
				global::System.GC.KeepAlive (p0);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager']/method[@name='predict' and count(parameter)=3 and parameter[1][@type='com.facebook.appevents.ml.ModelManager.Task'] and parameter[2][@type='float[][]'] and parameter[3][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("predict", "(Lcom/facebook/appevents/ml/ModelManager$Task;[[F[Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[] Predict (global::Com.Facebook.Appevents.ML.ModelManager.Task p0, float[][] p1, string[] p2)
		{
			// In the signature, "[[F" is a float[][] and "[Ljava/lang/String;" a String[]; the
			// same String[] type is the return value.
			const string __id = "predict.(Lcom/facebook/appevents/ml/ModelManager$Task;[[F[Ljava/lang/String;)[Ljava/lang/String;";
			// p1 and p2 are copied into new Java arrays before the call; a float[][] becomes a
			// Java array of float arrays, so a 2 by 3 input turns into two inner Java arrays of
			// three floats each.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java String[] into a new managed string[] and releases the
				// local reference, so later changes on either side are not shared.
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Copy-back and release only run for a non-null managed array; values Java wrote
				// into the arrays during predict are copied back into p1 and p2 before the local
				// reference is deleted.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// All three arguments are kept alive until after the copy-back, since the managed
				// arrays are written to in this block.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
	
		/// <summary>
		/// Binds this wrapper to the JNI class name; every id string above is resolved against that
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/ml/ModelManager", typeof (global::Com.Facebook.Appevents.ML.ModelManager));
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']"
		[global::Android.Runtime.Register ("com/facebook/appevents/ml/ModelManager$Task", DoNotGenerateAcw=true)]
		public sealed class Task : global::Java.Lang.Enum {
		
			/// <summary>
			/// Returns the JNI handle of the nested Java enum class ModelManager$Task, taken from
			/// the Task member table rather than the outer one.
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
			/// Only the runtime uses this to wrap enum constants returned from Java; the class has
			/// no public constructor because Java enum values cannot be created from outside.
			/// </summary>
			internal Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/field[@name='MTML_APP_EVENT_PREDICTION']"
			[Register ("MTML_APP_EVENT_PREDICTION")]
			public static global::Com.Facebook.Appevents.ML.ModelManager.Task MtmlAppEventPrediction {
				get {
					// Each access reads the Java static field anew and wraps it with ownership of
					// the returned local reference, so no instance is cached on the managed side.
					return Java.Lang.Object.GetObject<Com.Facebook.Appevents.ML.ModelManager.Task> (_members.StaticFields.GetObjectValue ("MTML_APP_EVENT_PREDICTION.Lcom/facebook/appevents/ml/ModelManager$Task;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/field[@name='MTML_INTEGRITY_DETECT']"
			[Register ("MTML_INTEGRITY_DETECT")]
			public static global::Com.Facebook.Appevents.ML.ModelManager.Task MtmlIntegrityDetect {
				get {
					// Reads the second Task constant the same way; the field id pairs the field
					// name with its JNI type descriptor after the dot.
					return Java.Lang.Object.GetObject<Com.Facebook.Appevents.ML.ModelManager.Task> (_members.StaticFields.GetObjectValue ("MTML_INTEGRITY_DETECT.Lcom/facebook/appevents/ml/ModelManager$Task;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/method[@name='toKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toKey", "()Ljava/lang/String;", "")]
			public unsafe string ToKey ()
			{
				const string __id = "toKey.()Ljava/lang/String;";
				try {
					// InvokeAbstractObjectMethod always makes a virtual call, so the
					// implementation of the Java class this constant actually belongs to runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Turns the returned Java string into a managed string and releases the local
					// reference; a null Java result becomes null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/method[@name='toUseCase' and count(parameter)=0]"
			[global::Android.Runtime.Register ("toUseCase", "()Ljava/lang/String;", "")]
			public unsafe string ToUseCase ()
			{
				const string __id = "toUseCase.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same pattern as ToKey: a virtual call with no arguments, and the returned
					// Java string is converted and released.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/appevents/ml/ModelManager$Task;", "")]
			public static unsafe global::Com.Facebook.Appevents.ML.ModelManager.Task ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/facebook/appevents/ml/ModelManager$Task;";
				// The name becomes a Java string that must be freed in the finally block,
				// including when the call throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Java's enum valueOf needs an exact match with a constant name, and for any
					// other name it throws, which reaches the caller as a managed exception.
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.ML.ModelManager.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference keeps repeated calls from filling the limited
					// JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='ModelManager.Task']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/facebook/appevents/ml/ModelManager$Task;", "")]
			public static unsafe global::Com.Facebook.Appevents.ML.ModelManager.Task[] Values ()
			{
				const string __id = "values.()[Lcom/facebook/appevents/ml/ModelManager$Task;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Java's values() returns a fresh array on each call, and this line converts
					// it into a new managed array of Task wrappers.
					return (Com.Facebook.Appevents.ML.ModelManager.Task[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Facebook.Appevents.ML.ModelManager.Task));
				} finally {
				}
			}
		
			/// <summary>
			/// The nested class has its own table keyed by the $ form of the name, so its ids do
			/// not collide with ModelManager's.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/ml/ModelManager$Task", typeof (global::Com.Facebook.Appevents.ML.ModelManager.Task));
		}
	
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']"
	[global::Android.Runtime.Register ("com/facebook/appevents/ml/MTensor", DoNotGenerateAcw=true)]
	public class MTensor : global::Java.Lang.Object {
	
		/// <summary>
		/// JNI class handle of MTensor; unlike the sealed wrappers, managed subclasses of this
		/// class get their own Java peer classes.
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
		/// Protected so that managed subclasses can be wrapped around Java references as well as
		/// this class.
		/// </summary>
		protected MTensor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']/constructor[@name='MTensor' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register (".ctor", "([I)V", "")]
		public unsafe MTensor (int[] shape) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java created the object and is activating this managed peer,
			// so no second Java MTensor is built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			// The shape is copied into a new Java int array; for shape {2, 3} Java receives an
			// int[] holding 2 and 3.
			IntPtr native_shape = global::Android.Runtime.JNIEnv.NewArray (shape);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shape);
				// The args pointer is passed to both creation steps because for a managed subclass
				// the constructor taking int[] is only run in the finishing step.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([I)V", this, __args);
			} finally {
				if (shape != null) {
					// Copies the Java int array back into shape, so any change the Java
					// constructor made to the array is visible to the caller, then frees the
					// temporary array.
					global::Android.Runtime.JNIEnv.CopyArray (native_shape, shape);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shape);
				}
				global::System.GC.KeepAlive (shape);
			}
		}
	
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getShapeSize, built on first request and
		/// reused.
		/// </summary>
		static Delegate cb_getShapeSize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of ShapeSize; the runtime calls it by
		/// that name when it registers overrides, and the 0169 warning is suppressed around it for
		/// that reason.
		/// </summary>
		static Delegate GetGetShapeSizeHandler ()
		{
			if (cb_getShapeSize == null)
				cb_getShapeSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetShapeSize);
			return cb_getShapeSize;
		}
	
		/// <summary>
		/// Entry point Java calls for a managed subclass: it finds the managed peer for the Java
		/// this (without taking ownership of the reference) and reads the virtual ShapeSize, so a
		/// managed override answers.
		/// </summary>
		static int n_GetShapeSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.ML.MTensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShapeSize;
		}
#pragma warning restore 0169
	
		public virtual unsafe int ShapeSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']/method[@name='getShapeSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getShapeSize", "()I", "GetGetShapeSizeHandler")]
			get {
				const string __id = "getShapeSize.()I";
				try {
					// InvokeVirtualInt32Method makes a virtual call when the runtime type is
					// MTensor itself and a nonvirtual one otherwise, so a subclass override
					// calling base.ShapeSize reaches Java's method and does not loop back through
					// n_GetShapeSize.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Cached delegate for Java calls of getData into managed code, created lazily as with
		/// cb_getShapeSize.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}
	
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// Calls the managed GetData, possibly overridden, and copies its float[] into a new
			// Java array that is handed back to Java as the return value.
			return global::Android.Runtime.JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.ML.MTensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetData ());
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()[F", "GetGetDataHandler")]
		public virtual unsafe float[] GetData ()
		{
			const string __id = "getData.()[F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java float[] into a new managed array, so writing to the
				// result does not change the tensor's Java data.
				return (float[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}
	
		/// <summary>
		/// Cached delegate for Java calls of getShape(int) into managed code.
		/// </summary>
		static Delegate cb_getShape_I;
#pragma warning disable 0169
		static Delegate GetGetShape_IHandler ()
		{
			if (cb_getShape_I == null)
				cb_getShape_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetShape_I);
			return cb_getShape_I;
		}
	
		/// <summary>
		/// Passes the int index from Java straight to the virtual GetShape, so a managed override
		/// receives the same index.
		/// </summary>
		static int n_GetShape_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.ML.MTensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetShape (i);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']/method[@name='getShape' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getShape", "(I)I", "GetGetShape_IHandler")]
		public virtual unsafe int GetShape (int i)
		{
			// "(I)I" means one int parameter and an int return; for shape {2, 3}, the index
			// selects which dimension is asked for.
			const string __id = "getShape.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i);
				// Same virtual or nonvirtual choice as in ShapeSize, with the index in the single
				// argument slot.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}
	
		/// <summary>
		/// Cached delegate for Java calls of reshape(int[]) into managed code.
		/// </summary>
		static Delegate cb_reshape_arrayI;
#pragma warning disable 0169
		static Delegate GetReshape_arrayIHandler ()
		{
			if (cb_reshape_arrayI == null)
				cb_reshape_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Reshape_arrayI);
			return cb_reshape_arrayI;
		}
	
		static void n_Reshape_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_shape)
		{
			global::Com.Facebook.Appevents.ML.MTensor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.ML.MTensor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a managed array without taking ownership, because the
			// reference belongs to the Java caller.
			int[] shape = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_shape, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Reshape (shape);
			// Writes any change the managed Reshape made to the array back into the caller's Java
			// array, so the Java side sees it just as a normal Java call would.
			if (shape != null)
				global::Android.Runtime.JNIEnv.CopyArray (shape, native_shape);
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='MTensor']/method[@name='reshape' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("reshape", "([I)V", "GetReshape_arrayIHandler")]
		public virtual unsafe void Reshape (int[] shape)
		{
			const string __id = "reshape.([I)V";
			// The new shape is copied into a temporary Java int array for the call.
			IntPtr native_shape = global::Android.Runtime.JNIEnv.NewArray (shape);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shape);
				// Dispatch follows the same rule as the other virtual members, so a managed
				// override calling base.Reshape reaches Java's reshape.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (shape != null) {
					// After the call, Java's view of the array is copied back into shape and the
					// temporary array is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_shape, shape);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shape);
				}
				global::System.GC.KeepAlive (shape);
			}
		}
	
		/// <summary>
		/// Table for MTensor; the handler methods above are tied to its Java methods through the
		/// Register attributes, not through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/ml/MTensor", typeof (global::Com.Facebook.Appevents.ML.MTensor));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='Utils']"
	[global::Android.Runtime.Register ("com/facebook/appevents/ml/Utils", DoNotGenerateAcw=true)]
	public class Utils : global::Java.Lang.Object {
	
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
		/// Wraps an existing Java Utils reference; protected so managed subclasses can use it too.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	
		public static unsafe global::Java.IO.File MlDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.ml']/class[@name='Utils']/method[@name='getMlDir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMlDir", "()Ljava/io/File;", "")]
			get {
				const string __id = "getMlDir.()Ljava/io/File;";
				try {
					// A static call with no arguments; each read of MlDir calls Java again and
					// returns a new File wrapper, or null for a null result.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Table for the Java class Utils, which the MlDir getter resolves its id against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/ml/Utils", typeof (global::Com.Facebook.Appevents.ML.Utils));
	}
}
namespace Com.Facebook.Appevents.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']"
	[global::Android.Runtime.Register ("com/facebook/appevents/internal/ActivityLifecycleTracker", DoNotGenerateAcw=true)]
	public class ActivityLifecycleTracker : global::Java.Lang.Object {
	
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
		/// Wraps an existing Java reference to the tracker, for subclasses and the runtime.
		/// </summary>
		protected ActivityLifecycleTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/constructor[@name='ActivityLifecycleTracker' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActivityLifecycleTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	
		public static unsafe global::Android.App.Activity CurrentActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='getCurrentActivity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentActivity", "()Landroid/app/Activity;", "")]
			get {
				const string __id = "getCurrentActivity.()Landroid/app/Activity;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The Activity Java reports is wrapped with ownership of the local reference;
					// when Java returns null, the property is null.
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Reads the session UUID from Java on every access, so two reads can return different
		/// values if Java changes it between them.
		/// </summary>
		public static unsafe global::Java.Util.UUID CurrentSessionGuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='getCurrentSessionGuid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentSessionGuid", "()Ljava/util/UUID;", "")]
			get {
				const string __id = "getCurrentSessionGuid.()Ljava/util/UUID;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// "()Z" is a boolean return, which the member table gives back directly as a C# bool with
		/// no wrapping.
		/// </summary>
		public static unsafe bool IsInBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='isInBackground' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInBackground", "()Z", "")]
			get {
				const string __id = "isInBackground.()Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Same as IsInBackground: a static boolean read from Java each time, with nothing cached
		/// on the managed side.
		/// </summary>
		public static unsafe bool IsTracking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='isTracking' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isTracking", "()Z", "")]
			get {
				const string __id = "isTracking.()Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='onActivityCreated' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityCreated", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnActivityCreated (global::Android.App.Activity activity)
		{
			const string __id = "onActivityCreated.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The activity's handle is borrowed for the call; a null activity is passed to
				// Java as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='onActivityResumed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityResumed", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnActivityResumed (global::Android.App.Activity activity)
		{
			const string __id = "onActivityResumed.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as OnActivityCreated, and the activity is kept alive in
				// the finally block until Java returns.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='ActivityLifecycleTracker']/method[@name='startTracking' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startTracking", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public static unsafe void StartTracking (global::Android.App.Application application, string appId)
		{
			const string __id = "startTracking.(Landroid/app/Application;Ljava/lang/String;)V";
			// The app id becomes a temporary Java string that is released in the finally block
			// whether or not the call succeeds.
			IntPtr native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go into the slots in signature order: Application first, then the app
				// id string.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the string was created here, so only it is deleted; the application is
				// merely kept alive because its reference belongs to its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
				global::System.GC.KeepAlive (application);
			}
		}
	
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/internal/ActivityLifecycleTracker", typeof (global::Com.Facebook.Appevents.Internal.ActivityLifecycleTracker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility']"
	[global::Android.Runtime.Register ("com/facebook/appevents/internal/AppEventsLoggerUtility", DoNotGenerateAcw=true)]
	public class AppEventsLoggerUtility : global::Java.Lang.Object {
	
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
		/// Wraps an existing Java reference to this utility class for subclasses and the runtime.
		/// </summary>
		protected AppEventsLoggerUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility']/constructor[@name='AppEventsLoggerUtility' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppEventsLoggerUtility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility']/method[@name='getJSONObjectForGraphAPICall' and count(parameter)=5 and parameter[1][@type='com.facebook.appevents.internal.AppEventsLoggerUtility.GraphAPIActivityType'] and parameter[2][@type='com.facebook.internal.AttributionIdentifiers'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getJSONObjectForGraphAPICall", "(Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;Lcom/facebook/internal/AttributionIdentifiers;Ljava/lang/String;ZLandroid/content/Context;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject GetJSONObjectForGraphAPICall (global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType activityType, global::Com.Facebook.Internal.AttributionIdentifiers attributionIdentifiers, string anonymousAppDeviceGUID, bool limitEventUsage, global::Android.Content.Context context)
		{
			// The signature lists five parameters in order: the activity type enum,
			// AttributionIdentifiers, a String, a boolean (Z) and a Context, with a JSONObject
			// returned.
			const string __id = "getJSONObjectForGraphAPICall.(Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;Lcom/facebook/internal/AttributionIdentifiers;Ljava/lang/String;ZLandroid/content/Context;)Lorg/json/JSONObject;";
			// Only the string argument needs a new Java object; the three object arguments pass
			// the handles of their existing wrappers.
			IntPtr native_anonymousAppDeviceGUID = global::Android.Runtime.JNIEnv.NewString (anonymousAppDeviceGUID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Each object argument becomes a null Java reference when the managed argument is
				// null.
				__args [0] = new JniArgumentValue ((activityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityType).Handle);
				__args [1] = new JniArgumentValue ((attributionIdentifiers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributionIdentifiers).Handle);
				__args [2] = new JniArgumentValue (native_anonymousAppDeviceGUID);
				// The bool is stored as a JNI boolean, matching the Z in the signature.
				__args [3] = new JniArgumentValue (limitEventUsage);
				__args [4] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The JSONObject Java builds is wrapped with ownership of its local reference; a
				// null result becomes null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string, then keeps the three wrapper arguments alive
				// until this point so none is collected during the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_anonymousAppDeviceGUID);
				global::System.GC.KeepAlive (activityType);
				global::System.GC.KeepAlive (attributionIdentifiers);
				global::System.GC.KeepAlive (context);
			}
		}
	
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/internal/AppEventsLoggerUtility", typeof (global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility));
	
		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility.GraphAPIActivityType']"
		[global::Android.Runtime.Register ("com/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType", DoNotGenerateAcw=true)]
		public sealed class GraphAPIActivityType : global::Java.Lang.Enum {
		
			/// <summary>
			/// JNI handle of the nested enum class GraphAPIActivityType, resolved through this
			/// nested type's own member table.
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
			/// Only the runtime creates these wrappers, for enum constants that Java hands back.
			/// </summary>
			internal GraphAPIActivityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility.GraphAPIActivityType']/field[@name='CUSTOM_APP_EVENTS']"
			[Register ("CUSTOM_APP_EVENTS")]
			public static global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType CustomAppEvents {
				get {
					// Reads the CUSTOM_APP_EVENTS static field from Java on every access and wraps
					// the constant.
					return Java.Lang.Object.GetObject<Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType> (_members.StaticFields.GetObjectValue ("CUSTOM_APP_EVENTS.Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility.GraphAPIActivityType']/field[@name='MOBILE_INSTALL_EVENT']"
			[Register ("MOBILE_INSTALL_EVENT")]
			public static global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType MobileInstallEvent {
				get {
					// Reads the other constant the same way; the two properties stay independent,
					// since each does its own field lookup.
					return Java.Lang.Object.GetObject<Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType> (_members.StaticFields.GetObjectValue ("MOBILE_INSTALL_EVENT.Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility.GraphAPIActivityType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;", "")]
			public static unsafe global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;";
				// The name is converted to a Java string and freed in finally, even if Java's
				// valueOf throws because no constant matches.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.appevents.internal']/class[@name='AppEventsLoggerUtility.GraphAPIActivityType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;", "")]
			public static unsafe global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType[] Values ()
			{
				const string __id = "values.()[Lcom/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the fresh array from Java's values() into a new managed array of
					// enum wrappers, in Java's declaration order.
					return (Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType));
				} finally {
				}
			}
		
			/// <summary>
			/// Member table for the nested enum; the $ in the JNI name marks GraphAPIActivityType
			/// as nested in AppEventsLoggerUtility.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/facebook/appevents/internal/AppEventsLoggerUtility$GraphAPIActivityType", typeof (global::Com.Facebook.Appevents.Internal.AppEventsLoggerUtility.GraphAPIActivityType));
		}
	
	}
}
