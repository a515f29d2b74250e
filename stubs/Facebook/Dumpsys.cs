// Java-side stand-ins for com.facebook.core.internal.logging.dumpsys: AndroidRootResolver with its
// Root and ListenableArrayList, and EndToEndDumpsysHelper; both read the root views that the
// window-manager stand-in (Android.Views.WindowManagerGlobal in Android.cs) holds.
using System.Linq;
using Android.Views;

namespace Stubs.Facebook {
	[JavaClass ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver")]
	public sealed class AndroidRootResolver {
		public AndroidRootResolver () { }

		/// <summary>The window manager's root views now, each with its layout params.</summary>
		public JavaArrayList ListActiveRoots ()
		{
			var windows = WindowManagerGlobal.Instance;
			lock (windows)
				return new JavaArrayList (windows.Views.Items.Zip (windows.Params, (v, p) => new Root { View = (View) v, Param = p }));
		}

		/// <summary>Puts a listenable list in place of the window manager's list of root views.</summary>
		public void AttachActiveRootListener (object listener)
		{
			var windows = WindowManagerGlobal.Instance;
			lock (windows) {
				if (windows.Views is not ListenableArrayList list)
					windows.Views = list = new ListenableArrayList (windows.Views);
				list.SetListener (listener);
			}
		}

		[JavaClass ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$Root")]
		public sealed class Root {
			public View View;
			public WindowManagerLayoutParams Param;
		}

		[JavaClass ("com/facebook/core/internal/logging/dumpsys/AndroidRootResolver$ListenableArrayList")]
		public sealed class ListenableArrayList : JavaArrayList {
			object listener;

			public ListenableArrayList () { }

			internal ListenableArrayList (JavaArrayList views) : base (views.Items) { }

			public void SetListener (object listener) => this.listener = listener;

			void Notify (string method, object view)
			{
				if (listener == null)
					return;
				Vm.Call (listener, method, "(Landroid/view/View;)V", view);
				Vm.Call (listener, "onRootsChanged", "(Ljava/util/List;)V", this);
			}

			public override bool Add (object value)
			{
				base.Add (value);
				Notify ("onRootAdded", value);
				return true;
			}

			public override object Remove (int index)
			{
				var view = base.Remove (index);
				Notify ("onRootRemoved", view);
				return view;
			}

			public override bool Remove (object value)
			{
				if (!base.Remove (value))
					return false;
				Notify ("onRootRemoved", value);
				return true;
			}
		}
	}

	[JavaClass ("com/facebook/core/internal/logging/dumpsys/EndToEndDumpsysHelper")]
	public sealed class EndToEndDumpsysHelper {
		public EndToEndDumpsysHelper () { }

		/// <summary>With "e2e" among args, writes each active root view and its children, and says so.</summary>
		public static bool MaybeDump (string prefix, Java.IO.PrintWriter writer, string [] args)
		{
			if (args == null || !args.Contains ("e2e"))
				return false;
			foreach (AndroidRootResolver.Root root in new AndroidRootResolver ().ListActiveRoots ().Items)
				Dump (prefix, writer, root.View, "");
			writer.Flush ();
			return true;
		}

		static void Dump (string prefix, Java.IO.PrintWriter writer, View view, string indent)
		{
			writer.Println (prefix + indent + Vm.ClassName (view).Replace ('/', '.') + (view.Id != 0 ? " id=" + view.Id : ""));
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					Dump (prefix, writer, group.GetChildAt (i), indent + "  ");
		}
	}
}
