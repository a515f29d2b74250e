/*
 * Checks that the root resolver tracks views added to and removed from the shared window manager
 * and reports each change, in order, to an attached listener. It also checks that the resolver's
 * listenable list raises add, remove and size-change events by itself, and that the dump helper
 * writes the view tree only when its arguments ask for it. Every view added to the window manager
 * here is removed again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Com.Facebook.Core.Internal.Logging.Dumpsys;
using Xunit;

public class RootViewTests {
	/// <summary>
	/// One application context, shared by every view these tests build.
	/// </summary>
	static readonly Application app = new Application ("com.example.tests");

	/// <summary>
	/// Turns each callback into a line of text with view ids, so one equality assertion can compare
	/// the whole sequence of notifications.
	/// </summary>
	sealed class RecordingListener : Java.Lang.Object, AndroidRootResolver.IListener {
		public readonly List<string> Calls = new List<string> ();
		public void OnRootAdded (View root) => Calls.Add ($"added {root.Id}");
		public void OnRootRemoved (View root) => Calls.Add ($"removed {root.Id}");
		public void OnRootsChanged (IList<View> roots) => Calls.Add ("roots " + string.Join (",", roots.Select (v => v.Id)));
	}

	[Fact]
	public void ListenerHearsRootsAddedAndRemovedThroughTheWindowManager ()
	{
		var windows = WindowManagerGlobal.Instance;
		var resolver = new AndroidRootResolver ();
		var listener = new RecordingListener ();
		// The listener is attached before any view is added, so it hears every change below.
		resolver.AttachActiveRootListener (listener);
		View main = new View (app) { Id = 1 }, dialog = new View (app) { Id = 2 };
		windows.AddView (main, new WindowManagerLayoutParams (100, 200) { Title = "main" });
		windows.AddView (dialog, new WindowManagerLayoutParams (10, 20) { Title = "dialog" });
		windows.RemoveView (main);

		// Each add or remove gives its own event followed by the full root list; after main is
		// removed, only dialog (id 2) remains.
		Assert.Equal (new [] { "added 1", "roots 1", "added 2", "roots 1,2", "removed 1", "roots 2" }, listener.Calls);
		var root = Assert.Single (resolver.ListActiveRoots ());
		Assert.Same (dialog, root.View);
		Assert.Equal ("dialog", root.Param.Title);
		// Param can be set on the resolved root, and the new value reads back through the same
		// object.
		root.Param = new WindowManagerLayoutParams (1, 1) { Title = "changed" };
		Assert.Equal ("changed", root.Param.Title);
		windows.RemoveView (dialog);
		Assert.Empty (resolver.ListActiveRoots ());
	}

	[Fact]
	public void ListenableListRaisesEventsAndRemoves ()
	{
		var list = new AndroidRootResolver.ListenableArrayList ();
		var events = new List<string> ();
		list.RootAdded += (s, e) => events.Add ($"added {e.P0.Id}");
		list.RootRemoved += (s, e) => events.Add ($"removed {e.P0.Id}");
		list.RootsChanged += (s, e) => events.Add ($"size {e.P0.Count}");
		View first = new View (app) { Id = 5 }, second = new View (app) { Id = 6 };

		Assert.True (list.Add (first));
		Assert.True (list.Add (second));
		// Remove by index returns the removed view, while remove by object returns whether the
		// view was present, so the second attempt on the same view gives false.
		Assert.Same (first, list.Remove (0));
		Assert.True (list.Remove (second));
		Assert.False (list.Remove (second));

		// The failed removal adds no entry, and the sizes 1, 2, 1, 0 follow the list after each
		// change.
		Assert.Equal (new [] { "added 5", "size 1", "added 6", "size 2", "removed 5", "size 1", "removed 6", "size 0" }, events);
	}

	[Fact]
	public void DumpWritesRootsOnlyForE2e ()
	{
		var windows = WindowManagerGlobal.Instance;
		var group = new ViewGroup (app) { Id = 7 };
		group.AddView (new View (app) { Id = 8 });
		// Added through the window manager so the dump finds it as an active root; the finally
		// block removes it even when an assertion fails, so it does not show up as a root in later
		// tests.
		windows.AddView (group, new WindowManagerLayoutParams (1, 1));
		try {
			var text = new StringWriter ();
			// Without the e2e argument, or with no arguments at all, the helper returns false and
			// the writer stays empty.
			Assert.False (EndToEndDumpsysHelper.MaybeDump ("> ", new Java.IO.PrintWriter (text), new [] { "all" }));
			Assert.False (EndToEndDumpsysHelper.MaybeDump ("> ", new Java.IO.PrintWriter (text), null));
			Assert.Equal ("", text.ToString ());

			Assert.True (EndToEndDumpsysHelper.MaybeDump ("> ", new Java.IO.PrintWriter (text), new [] { "-a", "e2e" }));
			// Each line is the prefix, two spaces of indent per depth, the class name and the id;
			// carriage returns are stripped so the line-ending style does not matter.
			Assert.Equal ("> android.view.ViewGroup id=7\n>   android.view.View id=8\n", text.ToString ().Replace ("\r", ""));
		} finally {
			windows.RemoveView (group);
		}
	}
}
