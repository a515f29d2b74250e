// Uses the bindings as an app would, on the stand-in host, and prints what each job gives.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Appevents.ML;
using Com.Facebook.Internal.Logging;
using Com.Facebook.Internal.Logging.Monitor;

static class Program {
	static void Main ()
	{
		MachineLearning ();
		Monitoring ();
	}

	static void MachineLearning ()
	{
		Console.WriteLine ("== J1 ML tensors and models");
		var tensor = new MTensor (new [] { 2, 3 });
		Console.WriteLine ($"tensor [2, 3]: shape size {tensor.ShapeSize}, dims {tensor.GetShape (0)}x{tensor.GetShape (1)}, data length {tensor.GetData ().Length}");
		tensor.Reshape (new [] { 3, 2 });
		Console.WriteLine ($"reshaped: dims {tensor.GetShape (0)}x{tensor.GetShape (1)}");
		foreach (var task in ModelManager.Task.Values ())
			Console.WriteLine ($"task {task.Name ()}: key {task.ToKey ()}, use case {task.ToUseCase ()}");
		try {
			ModelManager.Task.ValueOf ("MTML_UNKNOWN");
		} catch (Java.Lang.Throwable e) {
			Console.WriteLine ($"ValueOf (\"MTML_UNKNOWN\"): {e.GetType ().Name}: {e.Message}");
		}
		var dense = new [] { new [] { 0.1f, 0.9f, 0.3f }, new [] { -1f, -2f, 0f } };
		var texts = new [] { "buy now", "hello" };
		var prediction = ModelManager.Task.MtmlAppEventPrediction;
		Console.WriteLine ($"predict before Enable: {(ModelManager.Predict (prediction, dense, texts) == null ? "null" : "labels")}");
		ModelManager.Enable ();
		var labels = ModelManager.Predict (prediction, dense, texts);
		for (int i = 0; i < labels.Length; i++)
			Console.WriteLine ($"row [{string.Join (", ", dense [i])}] -> {labels [i]}");
		Console.WriteLine ($"rule file: {ModelManager.GetRuleFile (prediction)}");
	}

	static void Monitoring ()
	{
		Console.WriteLine ("== J6 monitoring logs");
		var logEvent = new LogEvent ("sdk_initialize", LogCategory.MethodUsage);
		Console.WriteLine ($"event {logEvent.EventName} ({logEvent.LogCategory.Name ()}) upper-cased: {logEvent.UpperCaseEventName ()}");
		long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		var valid = new MonitorLog.LogBuilder (logEvent).TimeStart (now).TimeSpent (42).Build ();
		var invalid = new MonitorLog.LogBuilder (new LogEvent ("no_time_spent", LogCategory.Performance)).TimeStart (now).Build ();
		Console.WriteLine ($"valid: {valid.IsValid} {valid.ConvertToJSONObject ()}");
		Console.WriteLine ($"without a time spent: {invalid.IsValid} {invalid.ConvertToJSONObject ()}");

		var queue = MonitorLoggingQueue.Instance;
		queue.AddLog (valid);
		queue.AddLogs (new List<IExternalLog> { invalid });
		Console.WriteLine ($"queue: fetched {((MonitorLog) queue.FetchLog ()).EventName}, then {queue.FetchAllLogs ().Count} more; empty: {queue.IsEmpty}");

		var store = new MemoryStore ();
		var manager = MonitorLoggingManager.GetInstance (queue, store);
		manager.AddLog (valid);
		manager.FlushLoggingStore ();
		Console.WriteLine ($"store after FlushLoggingStore: {store.Count} log(s); queue empty: {queue.IsEmpty}");
		manager.AddLog (new MonitorLog.LogBuilder (new LogEvent ("flush", LogCategory.MethodUsage)).TimeStart (now).TimeSpent (7).Build ());
		manager.FlushAndWait ();
		foreach (var request in Stubs.Endpoint.Monitoring.TakeAll ())
			Console.WriteLine ($"monitoring endpoint received: {request}");

		AppMonitor.TurnOn ();
		var startup = PerformanceEventName.Values () [0];
		long extraId = Monitor.GenerateExtraId ();
		Monitor.StartMeasurePerfFor (startup);
		Monitor.StartMeasurePerfFor (startup, extraId);
		System.Threading.Thread.Sleep (30);
		Monitor.StopMeasurePerfFor (startup);
		System.Threading.Thread.Sleep (20);
		Monitor.StopMeasurePerfFor (startup, extraId);
		foreach (MonitorLog log in queue.FetchAllLogs ())
			Console.WriteLine ($"measured {log.EventName} ({log.LogCategory.Name ()}): {log.TimeSpent} ms, valid {log.IsValid}");
	}

	/// <summary>The app's own store for monitor logs, kept in memory.</summary>
	sealed class MemoryStore : Java.Lang.Object, ILoggingStore {
		readonly List<IExternalLog> logs = new List<IExternalLog> ();

		public int Count => logs.Count;

		public ICollection<IExternalLog> ReadAndClearStore ()
		{
			var all = logs.ToList ();
			logs.Clear ();
			return all;
		}

		public void SaveLogsToDisk (ICollection<IExternalLog> p0) => logs.AddRange (p0);
	}

	/// <summary>Monitor.Enable is protected: the app turns monitoring on through its own subclass.</summary>
	sealed class AppMonitor : Monitor {
		AppMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public static void TurnOn () => Enable ();
	}
}
