// Stand-in for the java.* part of the Android runtime's managed side: Java.Lang.Object and
// Throwable with their peer plumbing, the types that bound classes extend, and the plain
// platform objects (self-peered: each is its own Java object) that the bindings pass around.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;
using Java.Interop;
using Stubs;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;
		readonly bool self;

		/// <summary>A managed object that is its own Java object (an app's implementation, a platform object).</summary>
		public Object () { self = true; }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		~Object () { Dispose (false); }

		/// <summary>
		/// A self-peered object gets its Java object only on the first read of Handle, whereas
		/// Mono.Android's parameterless constructor creates the Java instance at once.
		/// </summary>
		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && self)
					handle = Vm.Own (this);
				return handle;
			}
		}

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Vm.Adopt (value, this, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) Vm.GetObject (typeof (T), handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (!self)
				Vm.Release (handle);
			handle = IntPtr.Zero;
		}

		/// <summary>Java's toString () of the Java object.</summary>
		public override string ToString ()
		{
			var java = handle == IntPtr.Zero ? null : Vm.Get (handle);
			return java == null || java == this ? base.ToString () : java.ToString ();
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;
		readonly bool self;

		public Throwable (string message) : base (message) { self = true; }

		public Throwable (string message, System.Exception cause) : base (message, cause) { self = true; }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		~Throwable () { Dispose (false); }

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero && self)
					handle = Vm.Own (this);
				return handle;
			}
		}

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Vm.Adopt (value, this, transfer);

		/// <summary>getMessage () of the Java exception that this peer wraps.</summary>
		public override string Message => !self && Vm.Get (handle) is System.Exception java ? java.Message : base.Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (!self)
				Vm.Release (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (string message) : base (message) { }
		public Exception (string message, System.Exception cause) : base (message, cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, System.Exception cause) : base (message, cause) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/ArrayIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class ArrayIndexOutOfBoundsException : RuntimeException {
		public ArrayIndexOutOfBoundsException (string message) : base (message) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name () => (string) Vm.Call (Vm.Get (Handle), "name", "()Ljava/lang/String;");
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object {
		public Double (double value) { Value = value; }
		public double Value { get; }
		/// <summary>
		/// This prints the .NET invariant form, so 1.0 gives "1" where Java's Double.toString gives
		/// "1.0".
		/// </summary>
		public override string ToString () => Value.ToString (CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		public Boolean (bool value) { Value = value; }
		public bool Value { get; }
		public override string ToString () => Value ? "true" : "false";
	}

	[Register ("java/lang/Runnable", "", "")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	public sealed class Runnable : Object, IRunnable {
		readonly Action action;
		public Runnable (Action action) { this.action = action; }
		public void Run () => action ();
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Callable", "", "")]
	public interface ICallable : IJavaObject {
		Java.Lang.Object Call ();
	}

	[Register ("java/util/concurrent/Executor", "", "")]
	public interface IExecutor : IJavaObject {
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/ExecutorService", "", "")]
	public interface IExecutorService : IExecutor {
	}

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Object {
		readonly long nanos;
		TimeUnit (long nanos) { this.nanos = nanos; }
		public static TimeUnit Milliseconds { get; } = new TimeUnit (1_000_000);
		public static TimeUnit Seconds { get; } = new TimeUnit (1_000_000_000);
		/// <summary>
		/// duration * nanos wraps on overflow (for Seconds, past about 9.2 billion seconds),
		/// whereas Java's toMillis saturates at Long.MAX_VALUE or Long.MIN_VALUE.
		/// </summary>
		public long ToMillis (long duration) => duration * nanos / 1_000_000;
	}
}

namespace Java.Util {
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class ArrayList : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (ArrayList));

		protected ArrayList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public virtual int Size () => ((JavaArrayList) Vm.Get (Handle)).Size ();

		public virtual Java.Lang.Object Get (int index) =>
			(Java.Lang.Object) Vm.FromJava (typeof (Java.Lang.Object), ((JavaArrayList) Vm.Get (Handle)).Get (index));

		public virtual bool Remove (Java.Lang.Object value) => ((JavaArrayList) Vm.Get (Handle)).Remove (Vm.ToJava (value));
	}

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object {
		readonly Guid value;
		UUID (Guid value) { this.value = value; }
		public static UUID RandomUUID () => new UUID (Guid.NewGuid ());
		public override string ToString () => value.ToString ();
	}

	[Register ("java/util/Currency", DoNotGenerateAcw = true)]
	public sealed class Currency : Java.Lang.Object {
		Currency (string code) { CurrencyCode = code; }
		public string CurrencyCode { get; }
		/// <summary>
		/// Any three-character code is accepted and upper-cased, and null gives
		/// IllegalArgumentException; Java rejects codes it doesn't know, lower case included, and
		/// throws NullPointerException on null.
		/// </summary>
		public static Currency GetInstance (string currencyCode) =>
			currencyCode?.Length == 3 ? new Currency (currencyCode.ToUpperInvariant ()) : throw new Java.Lang.IllegalArgumentException (currencyCode);
		public override string ToString () => CurrencyCode;
	}
}

namespace Java.Math {
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public sealed class BigDecimal : Java.Lang.Object {
		/// <summary>
		/// decimal.Parse with default styles rejects exponent forms such as "1E3", which Java
		/// accepts, throws FormatException rather than NumberFormatException, and is bounded by
		/// decimal's range and precision.
		/// </summary>
		public BigDecimal (string value) { Value = decimal.Parse (value, CultureInfo.InvariantCulture); }
		public decimal Value { get; }
		public override string ToString () => Value.ToString (CultureInfo.InvariantCulture);
	}
}

namespace Java.IO {
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public sealed class File : Java.Lang.Object {
		public File (string path) { Path = path; }
		public string Path { get; }
		public override string ToString () => Path;
	}

	[Register ("java/io/PrintWriter", DoNotGenerateAcw = true)]
	public sealed class PrintWriter : Java.Lang.Object {
		readonly System.IO.TextWriter writer;
		public PrintWriter (System.IO.TextWriter writer) { this.writer = writer; }
		public void Println (string line) => writer.WriteLine (line);
		public void Flush () => writer.Flush ();
	}
}

namespace Stubs {
	/// <summary>Java-side stand-in for java.util.ArrayList (also a Java collection handed across).</summary>
	[JavaClass ("java/util/ArrayList")]
	public class JavaArrayList {
		public JavaArrayList () { }
		public JavaArrayList (IEnumerable<object> items) { Items.AddRange (items); }
		public List<object> Items { get; } = new List<object> ();
		public int Size () => Items.Count;
		/// <summary>
		/// A bad index throws ArgumentOutOfRangeException, where java.util.ArrayList throws
		/// IndexOutOfBoundsException, and Remove (int) behaves the same way.
		/// </summary>
		public object Get (int index) => Items [index];
		public virtual bool Add (object value)
		{
			Items.Add (value);
			return true;
		}
		public virtual object Remove (int index)
		{
			var value = Items [index];
			Items.RemoveAt (index);
			return value;
		}
		public virtual bool Remove (object value) => Items.Remove (value);
		/// <summary>
		/// A null element prints as nothing, giving "[a, ]" where Java prints "[a, null]".
		/// </summary>
		public override string ToString () => "[" + string.Join (", ", Items) + "]";
	}

	/// <summary>Java-side stand-in for java.util.HashMap (a Java map handed across).</summary>
	[JavaClass ("java/util/HashMap")]
	public class JavaHashMap : Dictionary<object, object> {
		/// <summary>
		/// As a Dictionary it refuses null keys, which java.util.HashMap allows.
		/// </summary>
		public JavaHashMap (IDictionary<object, object> items) : base (items) { }
	}
}
