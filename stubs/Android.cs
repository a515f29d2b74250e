// Stand-in for the android.* and org.json platform objects that the bindings pass around
// (self-peered: each is its own Java object), and for the device's window manager that holds
// the app's root views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Android.Runtime;
using Stubs;

namespace Android.Util {
	/// <summary>The android.util package; the bindings import it but use none of its members.</summary>
	static class PackageMarker {
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
		public object Get (string key) => values.TryGetValue (key, out var v) ? v : null;
		public ICollection<string> KeySet () => values.Keys;
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context (string packageName) { PackageName = packageName; }
		public string PackageName { get; }
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		public Application (string packageName) : base (packageName) { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity (Application application, string name) : base (application.PackageName) { LocalClassName = name; }
		public string LocalClassName { get; }
		public override string ToString () => LocalClassName;
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (Android.Content.Context context) { Context = context; }
		public Android.Content.Context Context { get; }
		/// <summary>
		/// A new View has Id 0 here, unlike Android, where a view without an id reports View.NO_ID
		/// (-1). ToString also shows only the type and id, not Android's hash, flags and bounds.
		/// </summary>
		public int Id { get; set; }
		public override string ToString () => GetType ().Name + (Id != 0 ? "#" + Id : "");
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		readonly List<View> children = new List<View> ();
		public ViewGroup (Android.Content.Context context) : base (context) { }
		/// <summary>
		/// This AddView neither checks nor sets the child's parent, unlike Android, which throws
		/// IllegalStateException for a child that already has a parent.
		/// </summary>
		public void AddView (View child) => children.Add (child);
		public int ChildCount => children.Count;
		public View GetChildAt (int index) => children [index];
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public sealed class WindowManagerLayoutParams : Java.Lang.Object {
		public WindowManagerLayoutParams (int width, int height) { Width = width; Height = height; }
		public int Width { get; set; }
		public int Height { get; set; }
		public string Title { get; set; }
		public override string ToString () => $"{Title} {Width}x{Height}";
	}

	/// <summary>Stand-in for the device's window manager: it holds the root view of each window the app adds.</summary>
	public sealed class WindowManagerGlobal {
		public static WindowManagerGlobal Instance { get; } = new WindowManagerGlobal ();

		/// <summary>The root views (a Java list, which a root listener may replace) and their layout params.</summary>
		internal JavaArrayList Views { get; set; } = new JavaArrayList ();
		internal List<WindowManagerLayoutParams> Params { get; } = new List<WindowManagerLayoutParams> ();

		public void AddView (View view, WindowManagerLayoutParams param)
		{
			lock (this) {
				Params.Add (param);
				Views.Add (view);
			}
		}

		public void RemoveView (View view)
		{
			lock (this) {
				int index = Views.Items.IndexOf (view);
				if (index < 0)
					throw new Java.Lang.IllegalArgumentException ($"View={view} not attached to window manager");
				Params.RemoveAt (index);
				Views.Remove (index);
			}
		}
	}
}

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public sealed class JSONObject : Java.Lang.Object {
		readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>> ();

		public JSONObject Put (string name, object value)
		{
			// Putting null stores a null value here, unlike org.json, which removes the name.
			// Putting an existing name again also moves it to the end, where org.json keeps its
			// place.
			values.RemoveAll (p => p.Key == name);
			values.Add (new KeyValuePair<string, object> (name, value));
			return this;
		}

		public bool Has (string name) => values.Any (p => p.Key == name);
		public object Get (string name) => values.FirstOrDefault (p => p.Key == name).Value ?? throw new Java.Lang.Exception ($"JSONObject[\"{name}\"] not found.");
		public string GetString (string name) => Convert.ToString (Get (name), CultureInfo.InvariantCulture);
		/// <summary>
		/// A string value makes this cast throw InvalidCastException, unlike org.json, which
		/// accepts the strings "true" and "false".
		/// </summary>
		public bool GetBoolean (string name) => (bool) Get (name);

		public override string ToString () => "{" + string.Join (",", values.Select (p => Text (p.Key) + ":" + Text (p.Value))) + "}";

		static string Text (object value) => value switch {
			null => "null",
			bool b => b ? "true" : "false",
			string s => JsonSerializer.Serialize (s),
			JSONObject o => o.ToString (),
			IEnumerable list => "[" + string.Join (",", list.Cast<object> ().Select (Text)) + "]",
			IFormattable f => f.ToString (null, CultureInfo.InvariantCulture),
			_ => JsonSerializer.Serialize (value.ToString ()),
		};
	}
}
