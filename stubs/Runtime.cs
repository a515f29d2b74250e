// Stand-in for the JNI layer of the Android runtime's managed side (Mono.Android's Android.Runtime
// and Java.Interop): the members the bindings call, each passed on to the stand-in VM in Vm.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Stubs;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal IntPtr l;
		public JValue (IntPtr value) { l = value; }
		public JValue (IJavaObject value) { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>One JNI call argument (Java.Interop's type; the bindings reach it through Android.Runtime too).</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		/// <summary>
		/// Lacks the sbyte, char and short forms that Java.Interop's JniArgumentValue has.
		/// </summary>
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns dlg unchanged, whereas Mono.Android wraps it so that a managed exception is
		/// passed to Java instead of escaping across the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => Vm.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Vm.Take (value, transfer);

		public static void DeleteLocalRef (IntPtr handle) => Vm.Release (handle);

		public static void DeleteGlobalRef (IntPtr handle) => Vm.Release (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef (value.Handle);

		/// <summary>A Java array holding a copy of array, as JNI makes one.</summary>
		public static IntPtr NewArray<T> (T [] array) => Vm.NewRef (CopyOf (array, typeof (T [])));

		/// <summary>A managed copy of a Java array, with elements of element_type.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) =>
			CopyOf ((Array) Vm.Take (array_ptr, transfer), element_type.MakeArrayType ());

		public static void CopyArray (IntPtr src, Array dest) => CopyInto ((Array) Vm.Get (src), dest);

		public static void CopyArray (Array src, IntPtr dest) => CopyInto (src, (Array) Vm.Get (dest));

		static Array CopyOf (Array source, Type arrayType)
		{
			if (source == null)
				return null;
			var element = arrayType.GetElementType ();
			bool peers = typeof (IJavaObject).IsAssignableFrom (element);
			var copy = Array.CreateInstance (peers || element.IsArray || element == typeof (string) || element.IsPrimitive ? element : typeof (object), source.Length);
			for (int i = 0; i < source.Length; i++) {
				var v = source.GetValue (i);
				copy.SetValue (v is Array a ? CopyOf (a, element.IsArray ? element : a.GetType ()) : peers ? Vm.FromJava (element, v) : Vm.ToJava (v), i);
			}
			return copy;
		}

		static void CopyInto (Array source, Array dest)
		{
			for (int i = 0; i < Math.Min (source.Length, dest.Length); i++) {
				if (source.GetValue (i) is Array a && dest.GetValue (i) is Array d && a.Length == d.Length)
					CopyInto (a, d);
				else
					dest.SetValue (source.GetValue (i) is Array s ? CopyOf (s, dest.GetType ().GetElementType ()) : source.GetValue (i), i);
			}
		}

		public static IntPtr GetObjectClass (IntPtr handle) => Vm.ClassRef (Vm.ClassName (Vm.Get (handle)));

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Vm.IsInstanceOf (handle, klass);

		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassName (Vm.Get (handle)).Replace ('/', '.');

		/// <summary>
		/// klass is ignored and no lookup happens, so a wrong name or signature gives no error
		/// here, whereas JNI's GetMethodID throws NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Vm.Permanent (new MethodId (name, signature));

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => CallMethod (handle, methodId, args);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => CallObjectMethod (handle, methodId, null);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => Vm.NewRef (CallMethod (handle, methodId, args));

		static unsafe object CallMethod (IntPtr handle, IntPtr methodId, JValue* args)
		{
			var id = (MethodId) Vm.Get (methodId);
			// Every argument is read from the l field as an object reference, whatever its
			// declared type, whereas JNI reads each argument by the type its signature gives.
			var values = Vm.Parameters (id.Signature).Select ((d, i) => Vm.Get (args [i].l)).ToArray ();
			return Vm.Call (Vm.Get (handle), id.Name, id.Signature, values);
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string signature) => Vm.Create (jniClassName, signature, null);

		/// <summary>
		/// Does nothing; in Mono.Android this step runs the Java constructor on the object that
		/// StartCreateInstance allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature)
		{
		}
	}

	/// <summary>Converts between managed collections and Java-side ones.</summary>
	public static class JavaCollection {
		public static IntPtr ToLocalJniHandle (ICollection items) =>
			items == null ? IntPtr.Zero : Vm.NewRef (new JavaArrayList (items.Cast<object> ().Select (Vm.ToJava)));
	}

	/// <summary>A live view of a Java collection, converting its elements as they are read.</summary>
	public class JavaCollection<T> : ICollection<T> {
		protected readonly JavaArrayList list;

		protected JavaCollection (JavaArrayList list) { this.list = list; }

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaCollection.ToLocalJniHandle (items?.ToList ());

		public static JavaCollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle (handle, transfer);

		protected static T Convert (object java) => (T) Vm.FromJava (typeof (T), java);

		public int Count => list.Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => list.Items.Add (Vm.ToJava (item));
		public void Clear () => list.Items.Clear ();
		public bool Contains (T item) => list.Items.Contains (Vm.ToJava (item));
		public void CopyTo (T [] array, int index) => list.Items.Select (Convert).ToArray ().CopyTo (array, index);
		public bool Remove (T item) => list.Items.Remove (Vm.ToJava (item));
		public IEnumerator<T> GetEnumerator () => list.Items.ToList ().Select (Convert).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	public class JavaList<T> : JavaCollection<T>, IList<T> {
		JavaList (JavaArrayList list) : base (list) { }

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> ((JavaArrayList) Vm.Take (handle, transfer));

		public T this [int index] {
			get => Convert (list.Items [index]);
			set => list.Items [index] = Vm.ToJava (value);
		}
		public int IndexOf (T item) => list.Items.IndexOf (Vm.ToJava (item));
		public void Insert (int index, T item) => list.Items.Insert (index, Vm.ToJava (item));
		public void RemoveAt (int index) => list.Items.RemoveAt (index);
	}

	/// <summary>
	/// Only the conversion to a Java map exists here; Mono.Android's JavaDictionary&lt;K, V&gt; is
	/// also an IDictionary&lt;K, V&gt; that wraps a Java map.
	/// </summary>
	public static class JavaDictionary<K, V> {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) =>
			dictionary == null ? IntPtr.Zero : Vm.NewRef (new JavaHashMap (dictionary.ToDictionary (p => Vm.ToJava (p.Key), p => Vm.ToJava (p.Value))));
	}
}

namespace Java.Interop {
	using Android.Runtime;

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniPeerType {
		internal JniPeerType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Vm.ClassRef (Name));
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniPeerType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (jniPeerTypeName);
			StaticMethods = new JniStaticMethods (jniPeerTypeName);
			StaticFields = new JniStaticFields (jniPeerTypeName);
			InstanceFields = new JniInstanceFields ();
		}

		public JniPeerType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; }

		static object Target (IJavaPeerable self) => Vm.Get (self.PeerReference.Handle);

		static JniObjectReference Reference (object java) => new JniObjectReference (Vm.NewRef (java));

		public sealed unsafe class JniInstanceMethods {
			readonly string name;
			internal JniInstanceMethods (string name) { this.name = name; }

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (Vm.Create (name, constructorSignature, parameters));

			/// <summary>
			/// Does nothing, whereas Java.Interop runs the constructor at this step on the instance
			/// that StartCreateInstance allocated.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			object Invoke (string id, IJavaPeerable self, JniArgumentValue* parameters) => Vm.Invoke (name, Target (self), id, parameters);

			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters);
			public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters);
			public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (id, self, parameters);
			public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (id, self, parameters);
			public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (id, self, parameters);
			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Invoke (id, self, parameters));
			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Reference (Invoke (id, self, parameters));
		}

		public sealed unsafe class JniStaticMethods {
			readonly string name;
			internal JniStaticMethods (string name) { this.name = name; }

			object Invoke (string id, JniArgumentValue* parameters) => Vm.Invoke (name, null, id, parameters);

			public void InvokeVoidMethod (string id, JniArgumentValue* parameters) => Invoke (id, parameters);
			public bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => (bool) Invoke (id, parameters);
			public long InvokeInt64Method (string id, JniArgumentValue* parameters) => (long) Invoke (id, parameters);
			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) => Reference (Invoke (id, parameters));
		}

		public sealed class JniStaticFields {
			readonly string name;
			internal JniStaticFields (string name) { this.name = name; }

			public JniObjectReference GetObjectValue (string id) => Reference (Vm.GetField (name, null, id));
		}

		public sealed class JniInstanceFields {
			public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => Reference (Vm.GetField (null, Target (self), id));

			public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Vm.SetField (Target (self), id, Vm.Get (value.Handle));
		}
	}

	/// <summary>Binds a listener interface's events to the one implementor handed to the Java setter.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (default);
				implementor = null;
			}
		}
	}
}
