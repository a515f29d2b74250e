/*
 * Tests the monitoring bindings: MonitorLoggingManager moving logs between the shared
 * MonitorLoggingQueue, a managed ILoggingStore and the in-process monitoring endpoint. It also
 * covers log validity, queue order and Monitor's performance measurement. The queue is a shared
 * instance, so each queue test first empties it with FetchAllLogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Internal.Logging;
using Com.Facebook.Internal.Logging.Monitor;
using Xunit;

public class MonitoringTests {
	/// <summary>
	/// A managed implementation of the Java store interface that keeps logs in a list.
	/// ReadAndClearStore hands them back and empties it.
	/// </summary>
	sealed class MemoryStore : Java.Lang.Object, ILoggingStore {
		public readonly List<IExternalLog> Logs = new List<IExternalLog> ();

		public ICollection<IExternalLog> ReadAndClearStore ()
		{
			var all = Logs.ToList ();
			Logs.Clear ();
			return all;
		}

		public void SaveLogsToDisk (ICollection<IExternalLog> logs) => Logs.AddRange (logs);
	}

	/// <summary>
	/// Lets the test call Monitor's static Enable from inside a subclass. The constructor is never
	/// called.
	/// </summary>
	sealed class AppMonitor : Monitor {
		AppMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public static void TurnOn () => Enable ();
	}

	static MonitorLog Log (string name, long start, int spent) =>
		new MonitorLog.LogBuilder (new LogEvent (name, LogCategory.MethodUsage)).TimeStart (start).TimeSpent (spent).Build ();

	[Fact]
	public void ManagerSavesToStoreAndSendsStoreAndQueue ()
	{
		var queue = MonitorLoggingQueue.Instance;
		queue.FetchAllLogs ();
		var store = new MemoryStore ();
		var manager = MonitorLoggingManager.GetInstance (queue, store);

		manager.AddLog (Log ("saved", 100, 5));
		// Flushing the store moves the queued log into the store and leaves the queue empty.
		manager.FlushLoggingStore ();
		Assert.True (queue.IsEmpty);
		Assert.Equal ("saved", Assert.IsType<MonitorLog> (Assert.Single (store.Logs)).EventName);

		manager.AddLog (Log ("queued", 200, 6));
		Stubs.Endpoint.Monitoring.TakeAll ();
		// Sends the stored log and the queued log together in one request, after which both the
		// store and the queue are empty.
		manager.FlushAndWait ();

		var body = Assert.Single (Stubs.Endpoint.Monitoring.TakeAll ()).Body.ToString ();
		Assert.Contains ("\"event_name\":\"saved\"", body);
		Assert.Contains ("\"event_name\":\"queued\",\"category\":\"METHOD_USAGE\",\"time_start\":200,\"time_spent\":6", body);
		Assert.Empty (store.Logs);
		Assert.True (queue.IsEmpty);
	}

	[Fact]
	public void ValidityNeedsBothTimes ()
	{
		var logEvent = new LogEvent ("event", LogCategory.Performance);
		Assert.True (new MonitorLog.LogBuilder (logEvent).TimeStart (0).TimeSpent (0).Build ().IsValid);
		Assert.False (new MonitorLog.LogBuilder (logEvent).TimeStart (10).Build ().IsValid);
		Assert.False (new MonitorLog.LogBuilder (logEvent).TimeSpent (10).Build ().IsValid);
		// A negative time spent is invalid too, while zero for both times is valid.
		Assert.False (new MonitorLog.LogBuilder (logEvent).TimeStart (10).TimeSpent (-5).Build ().IsValid);
		Assert.Equal ("EVENT", logEvent.UpperCaseEventName ());
		Assert.Same (LogCategory.Performance, LogCategory.ValueOf ("PERFORMANCE"));
	}

	[Fact]
	public void QueueFetchesOldestFirstThenNull ()
	{
		var queue = MonitorLoggingQueue.Instance;
		queue.FetchAllLogs ();
		queue.AddLogs (new List<IExternalLog> { Log ("first", 1, 1), Log ("second", 2, 2) });
		queue.AddLog (Log ("third", 3, 3));

		// FetchLog takes the oldest log, and FetchAllLogs takes the rest in the order they were
		// added.
		Assert.Equal ("first", ((MonitorLog) queue.FetchLog ()).EventName);
		Assert.Equal (new [] { "second", "third" }, queue.FetchAllLogs ().Select (l => ((MonitorLog) l).EventName));
		Assert.True (queue.IsEmpty);
		Assert.Null (queue.FetchLog ());
	}

	[Fact]
	public void MonitorRecordsOnlyWhenOnAndStarted ()
	{
		var queue = MonitorLoggingQueue.Instance;
		queue.FetchAllLogs ();
		var name = PerformanceEventName.Values () [1];
		Monitor.StartMeasurePerfFor (name);
		Monitor.StopMeasurePerfFor (name);
		Assert.True (queue.IsEmpty);
		// While Monitor is off, a start and stop record nothing.
		Assert.False (Monitor.IsEnabled);

		AppMonitor.TurnOn ();
		// A stop with no matching start records nothing.
		Monitor.StopMeasurePerfFor (name);
		Assert.True (queue.IsEmpty);
		long first = Monitor.GenerateExtraId (), second = Monitor.GenerateExtraId ();
		Assert.NotEqual (first, second);
		Monitor.StartMeasurePerfFor (name, first);
		Monitor.StartMeasurePerfFor (name, second);
		// The cancelled measurement for second is not recorded, so only first's start and stop
		// yield the single log below.
		Monitor.CancelMeasurePerfFor (name, second);
		Monitor.StopMeasurePerfFor (name, second);
		Monitor.StopMeasurePerfFor (name, first);

		var log = Assert.IsType<MonitorLog> (Assert.Single (queue.FetchAllLogs ()));
		Assert.Equal (name.Name (), log.EventName);
		Assert.Same (LogCategory.Performance, log.LogCategory);
		Assert.True (log.IsValid);
	}
}
