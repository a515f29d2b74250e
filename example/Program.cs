// Uses the bindings as an app would, on the stand-in host, and prints what each job gives.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Com.Facebook.Core.Internal.Logging.Dumpsys;
using Com.Facebook.Appevents;
using Com.Facebook.Appevents.Internal;
using Com.Facebook.Bolts;
using Com.Facebook.Appevents.ML;
using Com.Facebook.Internal.Logging;
using Com.Facebook.Internal.Logging.Monitor;

/// <summary>
/// The demos run one after another. MachineLearning, Tasks and Monitoring need no Context, and the
/// rest share the one Application built from a package name.
/// </summary>
static class Program {
	static void Main ()
	{
		MachineLearning ();
		Tasks ();
		Monitoring ();
		var app = new Application ("com.example.shop");
		GraphRequestBody (app);
		LifecycleTracking (app);
		AppEventLogging (app);
		RootViews (app);
	}

	/// <summary>
	/// Builds a 2x3 tensor and reshapes it to 3x2, which keeps the element count at 2*3 = 3*2 = 6.
	/// It then lists the model tasks, shows ValueOf failing, and predicts once before and once
	/// after ModelManager.Enable.
	/// </summary>
	static void MachineLearning ()
	{
		Console.WriteLine ("== ML tensors and models");
		var tensor = new MTensor (new [] { 2, 3 });
		Console.WriteLine ($"tensor [2, 3]: shape size {tensor.ShapeSize}, dims {tensor.GetShape (0)}x{tensor.GetShape (1)}, data length {tensor.GetData ().Length}");
		tensor.Reshape (new [] { 3, 2 });
		Console.WriteLine ($"reshaped: dims {tensor.GetShape (0)}x{tensor.GetShape (1)}");
		foreach (var task in ModelManager.Task.Values ())
			Console.WriteLine ($"task {task.Name ()}: key {task.ToKey ()}, use case {task.ToUseCase ()}");
		try {
			// Catching Java.Lang.Throwable covers whichever Java exception ValueOf raises for a
			// name that is no task constant.
			ModelManager.Task.ValueOf ("MTML_UNKNOWN");
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ($"ValueOf (\"MTML_UNKNOWN\"): {e.GetType ().Name}: {e.Message}");
		}
		// Two rows of three dense features, paired by index with the two texts.
		var dense = new [] { new [] { 0.1f, 0.9f, 0.3f }, new [] { -1f, -2f, 0f } };
		var texts = new [] { "buy now", "hello" };
		var prediction = ModelManager.Task.MtmlAppEventPrediction;
		// This first Predict only reports null or not. The code after Enable reads labels without
		// a null check, so it relies on Predict returning an array once enabled.
		Console.WriteLine ($"predict before Enable: {(ModelManager.Predict (prediction, dense, texts) == null ? "null" : "labels")}");
		ModelManager.Enable ();
		var labels = ModelManager.Predict (prediction, dense, texts);
		// Each label is printed beside dense[i], so this relies on labels having no more entries
		// than dense has rows.
		for (int i = 0; i < labels.Length; i++)
			Console.WriteLine ($"row [{string.Join (", ", dense [i])}] -> {labels [i]}");
		Console.WriteLine ($"rule file: {ModelManager.GetRuleFile (prediction)}");
	}

	static void Tasks ()
	{
		Console.WriteLine ("== asynchronous tasks");
		int input = 7;
		// With input 7: the callable gives 49, OnSuccess adds 1 to make 50, and ContinueWith
		// doubles that to 100. Each cast to Java.Lang.Double assumes the previous step returned a
		// Double. chained.Result is read with no WaitForCompletion, so this relies on Task.Call
		// running its callable on the calling thread.
		var chained = Task.Call (new Callable (() => new Java.Lang.Double (input * input)))
			.OnSuccess (new Continuation (t => new Java.Lang.Double (((Java.Lang.Double) t.Result).Value + 1)))
			.ContinueWith (new Continuation (t => new Java.Lang.Double (((Java.Lang.Double) t.Result).Value * 2)));
		Console.WriteLine ($"{input} squared, plus 1, times 2: {chained.Result}");

		// The 100 ms sleep makes slow finish after fast. WhenAny therefore normally resolves to
		// fast, whose result is 2.5.
		var slow = Task.CallInBackground (new Callable (() => {
			System.Threading.Thread.Sleep (100);
			return new Java.Lang.Double (1.5);
		}));
		var fast = Task.CallInBackground (new Callable (() => new Java.Lang.Double (2.5)));
		var first = Task.WhenAny (new [] { slow, fast });
		// WaitForCompletion blocks until the combined task is done, because its inputs run on
		// background threads. WhenAny's result is itself a Task, hence the cast before reading its
		// Result.
		first.WaitForCompletion ();
		Console.WriteLine ($"WhenAny: the first finished task has result {((Task) first.Result).Result}");
		var all = Task.WhenAllResult (new [] { slow, fast });
		all.WaitForCompletion ();
		// WhenAllResult's result is a Java list, so it is read through Size and Get rather than
		// enumerated.
		var results = (Java.Util.ArrayList) all.Result;
		Console.WriteLine ($"WhenAllResult: [{string.Join (", ", Enumerable.Range (0, results.Size ()).Select (results.Get))}]");

		// IsFaulted and Error are read rather than catching, which relies on Task.Call holding the
		// callable's exception in the task. skipped shows whether OnSuccess carries that fault on
		// without running its own continuation.
		var failing = Task.Call (new Callable (() => throw new Java.Lang.IllegalStateException ("no network")));
		var skipped = failing.OnSuccess (new Continuation (t => throw new InvalidOperationException ("not called")));
		Console.WriteLine ($"throwing callable: faulted {failing.IsFaulted}, error {failing.Error.GetType ().Name}: {failing.Error.Message}; OnSuccess after it: faulted {skipped.IsFaulted}");
	}

	/// <summary>
	/// Adapts a C# lambda to Java's Callable so Task.Call and CallInBackground can run it. Deriving
	/// from Java.Lang.Object gives it a Java peer.
	/// </summary>
	sealed class Callable : Java.Lang.Object, Java.Util.Concurrent.ICallable {
		readonly Func<Java.Lang.Object> call;
		public Callable (Func<Java.Lang.Object> call) { this.call = call; }
		public Java.Lang.Object Call () => call ();
	}

	/// <summary>
	/// Adapts a lambda to IContinuation. Then passes in the preceding Task, whose Result the
	/// lambdas read.
	/// </summary>
	sealed class Continuation : Java.Lang.Object, IContinuation {
		readonly Func<Task, Java.Lang.Object> then;
		public Continuation (Func<Task, Java.Lang.Object> then) { this.then = then; }
		public Java.Lang.Object Then (Task task) => then (task);
	}

	static void Monitoring ()
	{
		Console.WriteLine ("== monitoring logs");
		var logEvent = new LogEvent ("sdk_initialize", LogCategory.MethodUsage);
		Console.WriteLine ($"event {logEvent.EventName} ({logEvent.LogCategory.Name ()}) upper-cased: {logEvent.UpperCaseEventName ()}");
		long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		// valid sets both TimeStart and TimeSpent, while invalid leaves out TimeSpent. Printing
		// both shows how IsValid and the JSON differ.
		var valid = new MonitorLog.LogBuilder (logEvent).TimeStart (now).TimeSpent (42).Build ();
		var invalid = new MonitorLog.LogBuilder (new LogEvent ("no_time_spent", LogCategory.Performance)).TimeStart (now).Build ();
		Console.WriteLine ($"valid: {valid.IsValid} {valid.ConvertToJSONObject ()}");
		Console.WriteLine ($"without a time spent: {invalid.IsValid} {invalid.ConvertToJSONObject ()}");

		// MonitorLoggingQueue.Instance is one shared object. The manager is built over it, and the
		// measurements at the end are read back from it.
		var queue = MonitorLoggingQueue.Instance;
		queue.AddLog (valid);
		queue.AddLogs (new List<IExternalLog> { invalid });
		// Interpolation evaluates left to right: FetchLog runs first, then FetchAllLogs, and
		// IsEmpty is read last.
		Console.WriteLine ($"queue: fetched {((MonitorLog) queue.FetchLog ()).EventName}, then {queue.FetchAllLogs ().Count} more; empty: {queue.IsEmpty}");

		var store = new MemoryStore ();
		var manager = MonitorLoggingManager.GetInstance (queue, store);
		manager.AddLog (valid);
		manager.FlushLoggingStore ();
		// Count and IsEmpty are printed after FlushLoggingStore to show where the log added
		// through the manager ended up.
		Console.WriteLine ($"store after FlushLoggingStore: {store.Count} log(s); queue empty: {queue.IsEmpty}");
		manager.AddLog (new MonitorLog.LogBuilder (new LogEvent ("flush", LogCategory.MethodUsage)).TimeStart (now).TimeSpent (7).Build ());
		// FlushAndWait blocks until the flush is done, so the requests can be taken from
		// Stubs.Endpoint.Monitoring straight afterwards.
		manager.FlushAndWait ();
		foreach (var request in Stubs.Endpoint.Monitoring.TakeAll ())
			Console.WriteLine ($"monitoring endpoint received: {request}");

		// The same event is measured twice at once: plainly, and under a fresh extra id. The stops
		// are staggered, so the plain span is about 30 ms and the extra-id span about 30 + 20 = 50
		// ms.
		AppMonitor.TurnOn ();
		// This takes whichever PerformanceEventName constant comes first in values; the local's
		// name is only a label.
		var startup = PerformanceEventName.Values () [0];
		long extraId = Monitor.GenerateExtraId ();
		Monitor.StartMeasurePerfFor (startup);
		Monitor.StartMeasurePerfFor (startup, extraId);
		System.Threading.Thread.Sleep (30);
		Monitor.StopMeasurePerfFor (startup);
		System.Threading.Thread.Sleep (20);
		Monitor.StopMeasurePerfFor (startup, extraId);
		// foreach casts each IExternalLog to MonitorLog, so a log of any other type in the queue
		// would throw InvalidCastException.
		foreach (MonitorLog log in queue.FetchAllLogs ())
			Console.WriteLine ($"measured {log.EventName} ({log.LogCategory.Name ()}): {log.TimeSpent} ms, valid {log.IsValid}");
	}

	/// <summary>The app's own store for monitor logs, kept in memory.</summary>
	sealed class MemoryStore : Java.Lang.Object, ILoggingStore {
		readonly List<IExternalLog> logs = new List<IExternalLog> ();

		public int Count => logs.Count;

		public ICollection<IExternalLog> ReadAndClearStore ()
		{
			// The list is copied before it is cleared. Returning logs itself and then clearing it
			// would hand back an empty collection.
			var all = logs.ToList ();
			logs.Clear ();
			return all;
		}

		/// <summary>
		/// The logs are appended in memory to those already held; nothing is written to a disk. The
		/// parameter shadows the field, hence this.logs.
		/// </summary>
		public void SaveLogsToDisk (ICollection<IExternalLog> logs) => this.logs.AddRange (logs);
	}

	/// <summary>Monitor.Enable is protected: the app turns monitoring on through its own subclass.</summary>
	sealed class AppMonitor : Monitor {
		/// <summary>
		/// The private constructor only satisfies Monitor's (IntPtr, JniHandleOwnership)
		/// constructor. Nothing shown creates an AppMonitor; the class exists to reach the
		/// protected static Enable.
		/// </summary>
		AppMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public static void TurnOn () => Enable ();
	}

	/// <summary>
	/// Prints the Graph API request JSON for every activity type, once with limitEventUsage false
	/// and once with it true. Each call passes null as the second argument and a fixed string as
	/// the third.
	/// </summary>
	static void GraphRequestBody (Application app)
	{
		Console.WriteLine ("== Graph request body");
		foreach (var type in AppEventsLoggerUtility.GraphAPIActivityType.Values ())
			foreach (var limit in new [] { false, true })
				Console.WriteLine ($"{type.Name ()}, limitEventUsage {limit}: {AppEventsLoggerUtility.GetJSONObjectForGraphAPICall (type, null, "anon-7f3a", limit, app)}");
	}

	static void LifecycleTracking (Application app)
	{
		Console.WriteLine ("== activity lifecycle tracking");
		// Print reads only the tracker's static properties. The null-conditional operators print
		// none for an activity or session that is not set yet.
		void Print (string when) => Console.WriteLine ($"{when}: tracking {ActivityLifecycleTracker.IsTracking}, background {ActivityLifecycleTracker.IsInBackground}, " +
			$"activity {ActivityLifecycleTracker.CurrentActivity?.ToString () ?? "none"}, session {ActivityLifecycleTracker.CurrentSessionGuid?.ToString () ?? "none"}");
		Print ("before tracking");
		ActivityLifecycleTracker.StartTracking (app, "app-555");
		Print ("after StartTracking");
		// Each activity gets OnActivityCreated and then OnActivityResumed, the order Android
		// delivers them in. Print runs after each resume.
		foreach (var name in new [] { "MainActivity", "CheckoutActivity" }) {
			var activity = new Activity (app, name);
			ActivityLifecycleTracker.OnActivityCreated (activity);
			ActivityLifecycleTracker.OnActivityResumed (activity);
			Print ($"{name} resumed");
		}
	}

	static void AppEventLogging (Application app)
	{
		Console.WriteLine ("== app-event logging");
		// This logger is built from an Activity and logs one implicit event. The second logger is
		// built from the Application and an id string, and logs the remaining events before Flush.
		var tracked = new InternalAppEventsLogger (new Activity (app, "MainActivity"));
		tracked.LogEventImplicitly ("fb_sdk_initialize");
		var logger = new InternalAppEventsLogger (app, "app-123");
		var parameters = new Bundle ();
		parameters.PutString ("fb_content_type", "shoes");
		parameters.PutString ("fb_content_id", "sku-42");
		logger.LogEvent ("fb_mobile_content_view", parameters);
		logger.LogEvent ("level_achieved", 3.5, null);
		// Building the BigDecimal from the string "19.99" keeps the amount exact, which a double
		// literal would not.
		logger.LogPurchaseImplicitly (new Java.Math.BigDecimal ("19.99"), Java.Util.Currency.GetInstance ("EUR"), null);
		logger.LogEventFromSE ("fb_mobile_add_to_cart", "Add to cart");
		logger.LogEvent ("", parameters);
		var userData = new Bundle ();
		userData.PutString ("em", "  Jane.Doe@Example.com ");
		InternalAppEventsLogger.SetUserData (userData);
		Console.WriteLine ($"flush behaviour: {InternalAppEventsLogger.FlushBehavior.Name ()}");
		// Flush runs after every event and SetUserData call, so the requests taken from
		// Stubs.Endpoint.AppEvents follow all of them.
		logger.Flush ();
		foreach (var request in Stubs.Endpoint.AppEvents.TakeAll ())
			Console.WriteLine ($"app-events endpoint received: {request}");
	}

	static void RootViews (Application app)
	{
		Console.WriteLine ("== root views");
		var windows = WindowManagerGlobal.Instance;
		var resolver = new AndroidRootResolver ();
		// The listener is attached before any window is added, so the adds and the removal below
		// can reach it.
		resolver.AttachActiveRootListener (new RootPrinter ());
		var main = new ViewGroup (app) { Id = 1 };
		main.AddView (new View (app) { Id = 11 });
		main.AddView (new View (app) { Id = 12 });
		var toast = new View (app) { Id = 2 };
		// WindowManagerGlobal keeps views and params in parallel lists. RemoveView therefore drops
		// the toast's view and its params at the same index.
		windows.AddView (main, new WindowManagerLayoutParams (1080, 1920) { Title = "MainActivity" });
		windows.AddView (toast, new WindowManagerLayoutParams (600, 120) { Title = "Toast" });
		windows.RemoveView (toast);
		foreach (var root in resolver.ListActiveRoots ())
			Console.WriteLine ($"active root: view {root.View}, params {root.Param}");

		// This list is not tied to the window manager, so only its own RootAdded, RootRemoved and
		// RootsChanged handlers fire.
		var list = new AndroidRootResolver.ListenableArrayList ();
		list.RootAdded += (sender, e) => Console.WriteLine ($"list event: added {e.P0}");
		list.RootRemoved += (sender, e) => Console.WriteLine ($"list event: removed {e.P0}");
		list.RootsChanged += (sender, e) => Console.WriteLine ($"list event: now [{string.Join (", ", e.P0)}]");
		var first = new View (app) { Id = 21 };
		var second = new View (app) { Id = 22 };
		list.Add (first);
		list.Add (second);
		// Remove (0) removes first by index, and Remove (second) removes by object. Interpolation
		// runs them in that order, so second is already at index 0 when it is removed.
		Console.WriteLine ($"Remove (0) returned {list.Remove (0)}; Remove (second) returned {list.Remove (second)}");

		Console.WriteLine ("== end-to-end dump");
		var text = new System.IO.StringWriter ();
		// MaybeDump writes through a Java PrintWriter into the StringWriter and returns a bool.
		// The "e2e" dump is printed in full; for "all" only the length of the text is printed.
		bool dumped = EndToEndDumpsysHelper.MaybeDump ("| ", new Java.IO.PrintWriter (text), new [] { "e2e" });
		Console.Write ($"MaybeDump (e2e) returned {dumped}:\n{text}");
		text = new System.IO.StringWriter ();
		dumped = EndToEndDumpsysHelper.MaybeDump ("| ", new Java.IO.PrintWriter (text), new [] { "all" });
		Console.WriteLine ($"MaybeDump (all) returned {dumped}, wrote {text.ToString ().Length} characters");
	}

	/// <summary>The app's root listener: prints each callback.</summary>
	sealed class RootPrinter : Java.Lang.Object, AndroidRootResolver.IListener {
		public void OnRootAdded (View root) => Console.WriteLine ($"listener: root added {root}");
		public void OnRootRemoved (View root) => Console.WriteLine ($"listener: root removed {root}");
		public void OnRootsChanged (IList<View> roots) => Console.WriteLine ($"listener: roots now [{string.Join (", ", roots)}]");
	}
}
