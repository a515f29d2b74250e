// Stand-in for the Java VM that the bindings reach through JNI: a table of handles that name
// Java objects, the managed peers registered for them, member lookup on the Java-side stand-ins,
// and callbacks from Java-side code into managed implementations through Register connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Stubs {
	/// <summary>Marks a Java-side stand-in: the C# class that holds a Java class's behaviour.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>The Java object behind a JNI class reference.</summary>
	sealed class JavaClassObject {
		public JavaClassObject (string name) { Name = name; }
		public string Name { get; }
	}

	sealed class MethodId {
		public MethodId (string name, string sig) { Name = name; Signature = sig; }
		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>The Java object made for a class with no Java-side stand-in, until its peer takes its place.</summary>
	sealed class Placeholder {
	}

	public static class Vm {
		sealed class Entry {
			public object Target;
			public int Refs;
			public bool Permanent;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> entries = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference> ();
		static readonly Dictionary<string, JavaClassObject> classes = new Dictionary<string, JavaClassObject> ();
		static long next = 0x10000;

		static readonly Dictionary<string, Type> standIns = typeof (Vm).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<JavaClassAttribute> (false) != null)
			.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> (false).Name);

		// Handles

		/// <summary>A new reference to o: its one handle, counted once more.</summary>
		public static IntPtr NewRef (object o)
		{
			// Unlike JNI, where each new reference is a handle of its own, every reference to one
			// object here shares a single handle and only raises its count. Release frees that
			// handle only when the count reaches zero, so a second NewRef on an object gives back
			// the handle already in use.
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				if (handles.TryGetValue (o, out var h)) {
					entries [h].Refs++;
					return h;
				}
				h = new IntPtr (next += 8);
				entries [h] = new Entry { Target = o, Refs = 1 };
				handles [o] = h;
				return h;
			}
		}

		public static IntPtr NewRef (IntPtr h) => NewRef (Get (h));

		/// <summary>A handle that is never released (classes, method ids, self-peered objects).</summary>
		public static IntPtr Permanent (object o)
		{
			var h = NewRef (o);
			lock (gate)
				entries [h].Permanent = true;
			return h;
		}

		public static object Get (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (gate) {
				if (entries.TryGetValue (h, out var e))
					return e.Target;
			}
			// A deleted or unknown handle throws a catchable exception here, while in JNI the use
			// of a deleted reference is undefined.
			throw new InvalidOperationException ($"JNI ERROR: use of deleted reference 0x{h:x}");
		}

		/// <summary>The Java object h names; a transferred reference is then released.</summary>
		public static object Take (IntPtr h, JniHandleOwnership transfer)
		{
			var java = Get (h);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Release (h);
			return java;
		}

		public static void Release (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return;
			lock (gate) {
				if (!entries.TryGetValue (h, out var e) || e.Permanent || --e.Refs > 0)
					return;
				entries.Remove (h);
				handles.Remove (e.Target);
				peers.Remove (h);
			}
		}

		/// <summary>Makes a self-peered object its own Java object.</summary>
		public static IntPtr Own (object self)
		{
			var h = Permanent (self);
			lock (gate)
				peers [h] = new WeakReference (self);
			return h;
		}

		/// <summary>Registers peer for h; DoNotTransfer takes a reference of its own.</summary>
		public static IntPtr Adopt (IntPtr h, object peer, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.DoNotTransfer)
				NewRef (h);
			lock (gate) {
				var e = entries [h];
				if (e.Target is Placeholder) {
					handles.Remove (e.Target);
					e.Target = peer;
					e.Permanent = true;
					handles [peer] = h;
				}
				peers [h] = new WeakReference (peer);
			}
			return h;
		}

		static object FindPeer (IntPtr h)
		{
			lock (gate)
				return peers.TryGetValue (h, out var w) ? w.Target : null;
		}

		// Types

		public static bool IsStandIn (Type t) => t.GetCustomAttribute<JavaClassAttribute> (true) != null;

		public static string JniName (Type t) =>
			t.GetCustomAttribute<JavaClassAttribute> (false)?.Name ??
			t.GetCustomAttributes<RegisterAttribute> (false).FirstOrDefault ()?.Name;

		static IEnumerable<string> ClassNames (object o)
		{
			if (o is string)
				yield return "java/lang/String";
			for (var t = o.GetType (); t != null; t = t.BaseType)
				if (JniName (t) is string n)
					yield return n;
			foreach (var i in o.GetType ().GetInterfaces ())
				if (JniName (i) is string n)
					yield return n;
			yield return "java/lang/Object";
		}

		public static string ClassName (object o) => ClassNames (o).First ();

		public static IntPtr ClassRef (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClassObject (name);
				// Class references are permanent here, so Release on them does nothing, unlike a
				// JNI local class reference, which can be deleted.
				return Permanent (c);
			}
		}

		public static bool IsInstanceOf (IntPtr h, IntPtr classRef) =>
			ClassNames (Get (h)).Contains (((JavaClassObject) Get (classRef)).Name);

		static Dictionary<string, List<Type>> managedTypes;
		static int assemblyCount;

		/// <summary>The managed peer type bound to a Java class name, assignable to want.</summary>
		static Type ManagedType (object java, Type want)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (managedTypes == null || assemblies.Length != assemblyCount) {
					assemblyCount = assemblies.Length;
					managedTypes = new Dictionary<string, List<Type>> ();
					foreach (var a in assemblies.Where (a => !a.IsDynamic))
						foreach (var t in SafeTypes (a).Where (t => t.IsClass && !IsStandIn (t)))
							foreach (var r in t.GetCustomAttributes<RegisterAttribute> (false).Where (r => r.Signature == null)) {
								if (!managedTypes.TryGetValue (r.Name, out var list))
									managedTypes [r.Name] = list = new List<Type> ();
								list.Add (t);
							}
				}
				for (var t = java.GetType (); t != null && IsStandIn (t); t = t.BaseType)
					if (managedTypes.TryGetValue (JniName (t) ?? "", out var list) && list.FirstOrDefault (want.IsAssignableFrom) is Type m)
						return m;
			}
			return null;
		}

		static Type [] SafeTypes (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null).ToArray ();
			}
		}

		/// <summary>The peer for h: the registered one, the Java object itself, or a new one.</summary>
		public static object GetObject (Type want, IntPtr h, JniHandleOwnership transfer)
		{
			if (h == IntPtr.Zero)
				return null;
			var peer = FindPeer (h);
			if (peer == null) {
				var java = Get (h);
				if (!IsStandIn (java.GetType ()) && want.IsInstanceOfType (java)) {
					peer = java;
				} else {
					var type = ManagedType (java, want) ??
						(want.IsInterface ? want.Assembly.GetType (want.FullName + "Invoker") : null) ??
						throw new InvalidCastException ($"Unable to convert instance of type '{ClassName (java)}' to type '{want}'.");
					return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { h, transfer }, null);
				}
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Release (h);
			return peer;
		}

		/// <summary>The Java object for a managed value: a peer's Java object, or the value itself.</summary>
		public static object ToJava (object value) => value is IJavaObject j ? Get (j.Handle) : value;

		public static object FromJava (Type want, object java)
		{
			if (java == null || want.IsInstanceOfType (java) && !IsStandIn (java.GetType ()))
				return java;
			return GetObject (want, NewRef (java), JniHandleOwnership.TransferLocalRef);
		}

		// Members

		public static List<string> Parameters (string sig)
		{
			var list = new List<string> ();
			for (int i = sig.IndexOf ('(') + 1; sig [i] != ')';) {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		static bool IsReference (string d) => d [0] == 'L' || d [0] == '[';

		static string Descriptor (Type t)
		{
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			return JniName (t) is string n ? "L" + n + ";" : null;
		}

		static bool Matches (IEnumerable<string> descriptors, ParameterInfo [] ps) =>
			descriptors.Count () == ps.Length &&
			descriptors.Zip (ps, (d, p) => p.ParameterType == typeof (object) && IsReference (d) || Descriptor (p.ParameterType) == d).All (m => m);

		static string Capitalize (string name) => char.ToUpperInvariant (name [0]) + name.Substring (1);

		static Type StandIn (string jniName) =>
			standIns.TryGetValue (jniName, out var t) ? t : throw new InvalidOperationException ($"java.lang.NoClassDefFoundError: {jniName}");

		public static unsafe object [] ReadArguments (string sig, JniArgumentValue* args)
		{
			var ps = Parameters (sig);
			var values = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++)
				values [i] = ps [i] switch {
					"I" => args [i].i,
					"J" => args [i].j,
					"Z" => args [i].z,
					"F" => args [i].f,
					"D" => args [i].d,
					_ => Get (args [i].l),
				};
			return values;
		}

		/// <summary>Creates the Java-side stand-in for a JNI class through its matching constructor.</summary>
		public static unsafe IntPtr Create (string jniName, string sig, JniArgumentValue* args)
		{
			if (!standIns.TryGetValue (jniName, out var type))
				return NewRef (new Placeholder ());
			var ctor = type.GetConstructors ().FirstOrDefault (c => Matches (Parameters (sig), c.GetParameters ())) ??
				throw new InvalidOperationException ($"java.lang.NoSuchMethodError: {jniName}.<init>{sig}");
			return NewRef (Unwrap (() => ctor.Invoke (ReadArguments (sig, args))));
		}

		/// <summary>Calls "name.sig" from managed code: a static member of jniName's stand-in when target is null.</summary>
		public static unsafe object Invoke (string jniName, object target, string id, JniArgumentValue* args)
		{
			int dot = id.IndexOf ('.');
			string name = id.Substring (0, dot), sig = id.Substring (dot + 1);
			var values = ReadArguments (sig, args);
			return target == null ? CallMember (StandIn (jniName), null, name, sig, values) : Call (target, name, sig, values);
		}

		/// <summary>Calls the stand-in member of type named for name and sig: a static one when target is null.</summary>
		static object CallMember (Type type, object target, string name, string sig, object [] values)
		{
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			// Lookup matches only the capitalized name and the parameter descriptors of sig. The
			// return type, which a JNI method id includes, is ignored, and an object parameter
			// accepts any reference descriptor.
			var method = type.GetMethods (flags)
				.FirstOrDefault (m => m.Name == Capitalize (name) && Matches (Parameters (sig), m.GetParameters ())) ??
				throw new InvalidOperationException ($"java.lang.NoSuchMethodError: {(target == null ? JniName (type) : ClassName (target))}.{name}{sig}");
			return Unwrap (() => method.Invoke (target, values));
		}

		/// <summary>Calls a Java method on a Java object: a stand-in's own member, or a managed implementation's connector.</summary>
		public static object Call (object target, string name, string sig, params object [] values)
		{
			if (target == null)
				throw new Java.Lang.NullPointerException ($"Attempt to invoke '{name}' on a null object reference");
			return IsStandIn (target.GetType ()) ? CallMember (target.GetType (), target, name, sig, values) : Dispatch (target, name, sig, values);
		}

		static MemberInfo FieldOf (Type type, string id, BindingFlags flags)
		{
			var name = id.Substring (0, id.IndexOf ('.'));
			return type.GetMember (name, flags).Concat (type.GetMember (Capitalize (name), flags))
				.FirstOrDefault (m => m is FieldInfo || m is PropertyInfo) ??
				throw new InvalidOperationException ($"java.lang.NoSuchFieldError: {name}");
		}

		public static object GetField (string jniName, object target, string id)
		{
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			var member = FieldOf (target?.GetType () ?? StandIn (jniName), id, flags);
			return member is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) member).GetValue (target);
		}

		public static void SetField (object target, string id, object value)
		{
			var member = FieldOf (target.GetType (), id, BindingFlags.Public | BindingFlags.Instance);
			if (member is FieldInfo f)
				f.SetValue (target, value);
			else
				((PropertyInfo) member).SetValue (target, value);
		}

		static object Unwrap (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>A Java call into a managed implementation: through the handler its Register connector names.</summary>
		static object Dispatch (object target, string name, string sig, object [] values)
		{
			var type = target.GetType ();
			var members = type.GetInterfaces ().Prepend (type)
				.SelectMany (t => t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
			var (method, register) = members
				.Select (m => (m, m.GetCustomAttributes<RegisterAttribute> (true).FirstOrDefault (r => r.Name == name && r.Signature == sig)))
				.FirstOrDefault (p => p.Item2 != null);
			if (register == null)
				throw new InvalidOperationException ($"java.lang.AbstractMethodError: {type}.{name}{sig}");
			string connector = register.Connector, handlerName = connector;
			var declaring = method.DeclaringType;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				handlerName = connector.Substring (0, colon);
				declaring = Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true);
			}
			var handler = (Delegate) declaring.GetMethod (handlerName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var ps = Parameters (sig);
			var args = new object [ps.Count + 2];
			args [0] = IntPtr.Zero;
			args [1] = NewRef (target);
			for (int i = 0; i < ps.Count; i++)
				args [i + 2] = IsReference (ps [i]) ? NewRef (values [i]) : values [i];
			try {
				var result = Unwrap (() => handler.DynamicInvoke (args));
				if (!IsReference (sig.Substring (sig.IndexOf (')') + 1)))
					return result;
				return Take ((IntPtr) result, JniHandleOwnership.TransferLocalRef);
			} finally {
				for (int i = 0; i < ps.Count + 1; i++)
					if (i == 0 || IsReference (ps [i - 1]))
						Release ((IntPtr) args [i + 1]);
			}
		}
	}
}
