// Java-side stand-ins for com.facebook.internal.logging and its monitor package: LogEvent and
// LogCategory, MonitorLog and its LogBuilder, the log queue, the logging manager (which sends to the
// monitoring endpoint stand-in in Servers.cs), Monitor, MetricsUtil and PerformanceEventName.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Stubs.Facebook {
	[JavaClass ("com/facebook/internal/logging/LogCategory")]
	public sealed class LogCategory : JavaEnum {
		public static readonly LogCategory METHOD_USAGE = new LogCategory ("METHOD_USAGE");
		public static readonly LogCategory PERFORMANCE = new LogCategory ("PERFORMANCE");

		LogCategory (string name) : base (name) { }

		public static LogCategory [] Values () => new [] { METHOD_USAGE, PERFORMANCE };

		public static LogCategory ValueOf (string name) => Of (Values (), name);
	}

	[JavaClass ("com/facebook/internal/logging/monitor/PerformanceEventName")]
	public sealed class PerformanceEventName : JavaEnum {
		public static readonly PerformanceEventName FB_CORE_STARTUP = new PerformanceEventName ("FB_CORE_STARTUP");
		public static readonly PerformanceEventName FB_APP_EVENTS_FLUSH = new PerformanceEventName ("FB_APP_EVENTS_FLUSH");
		public static readonly PerformanceEventName FB_ML_PREDICT = new PerformanceEventName ("FB_ML_PREDICT");

		PerformanceEventName (string name) : base (name) { }

		public static PerformanceEventName [] Values () => new [] { FB_CORE_STARTUP, FB_APP_EVENTS_FLUSH, FB_ML_PREDICT };

		public static PerformanceEventName ValueOf (string name) => Of (Values (), name);
	}

	[JavaClass ("com/facebook/internal/logging/LogEvent")]
	public class LogEvent {
		string eventName;
		readonly LogCategory logCategory;

		public LogEvent (string eventName, LogCategory logCategory)
		{
			this.eventName = eventName;
			this.logCategory = logCategory;
		}

		public string GetEventName () => eventName;

		public LogCategory GetLogCategory () => logCategory;

		/// <summary>Upper-cases the event name and returns it.</summary>
		public string UpperCaseEventName () => eventName = eventName.ToUpperInvariant ();
	}

	[JavaClass ("com/facebook/internal/logging/monitor/MonitorLog")]
	public class MonitorLog {
		public const int INVALID_TIME = -1;

		readonly LogEvent logEvent;
		readonly long timeStart;
		readonly int timeSpent;

		public MonitorLog (LogBuilder logBuilder)
		{
			logEvent = logBuilder.LogEvent;
			timeStart = logBuilder.Start;
			timeSpent = logBuilder.Spent;
		}

		public string GetEventName () => logEvent.GetEventName ();

		public LogCategory GetLogCategory () => logEvent.GetLogCategory ();

		public long GetTimeStart () => timeStart;

		public int GetTimeSpent () => timeSpent;

		/// <summary>Both times set, and neither negative.</summary>
		public bool IsValid () => timeStart >= 0 && timeSpent >= 0;

		public Org.Json.JSONObject ConvertToJSONObject () => new Org.Json.JSONObject ()
			.Put ("event_name", GetEventName ())
			.Put ("category", GetLogCategory ()?.Name ())
			.Put ("time_start", timeStart)
			.Put ("time_spent", timeSpent);

		public override string ToString () => ConvertToJSONObject ().ToString ();

		[JavaClass ("com/facebook/internal/logging/monitor/MonitorLog$LogBuilder")]
		public class LogBuilder {
			internal LogEvent LogEvent { get; }
			internal long Start { get; private set; } = INVALID_TIME;
			internal int Spent { get; private set; } = INVALID_TIME;

			public LogBuilder (LogEvent logEvent) { LogEvent = logEvent; }

			public LogBuilder TimeStart (long timeStart)
			{
				Start = timeStart;
				return this;
			}

			public LogBuilder TimeSpent (int timeSpent)
			{
				Spent = timeSpent;
				return this;
			}

			public MonitorLog Build () => new MonitorLog (this);
		}
	}

	[JavaClass ("com/facebook/internal/logging/monitor/MonitorLoggingQueue")]
	public class MonitorLoggingQueue {
		static readonly MonitorLoggingQueue instance = new MonitorLoggingQueue ();
		readonly Queue<object> logs = new Queue<object> ();

		public static MonitorLoggingQueue GetInstance () => instance;

		public bool IsEmpty ()
		{
			lock (logs)
				return logs.Count == 0;
		}

		public bool AddLog (object log)
		{
			lock (logs)
				logs.Enqueue (log);
			return true;
		}

		public bool AddLogs (object logs)
		{
			foreach (var log in ((JavaArrayList) logs).Items)
				AddLog (log);
			return true;
		}

		/// <summary>The oldest log, removed; null when there is none.</summary>
		public object FetchLog ()
		{
			lock (logs)
				return logs.Count == 0 ? null : logs.Dequeue ();
		}

		public JavaArrayList FetchAllLogs ()
		{
			lock (logs) {
				var all = new JavaArrayList (logs);
				logs.Clear ();
				return all;
			}
		}
	}

	[JavaClass ("com/facebook/internal/logging/monitor/MonitorLoggingManager")]
	public class MonitorLoggingManager {
		static MonitorLoggingManager current;
		readonly MonitorLoggingQueue queue;
		readonly object store;

		MonitorLoggingManager (MonitorLoggingQueue queue, object store)
		{
			this.queue = queue;
			this.store = store;
		}

		/// <summary>The manager over queue and store: the current one when it has both, else a new current one.</summary>
		public static MonitorLoggingManager GetInstance (object queue, object store)
		{
			lock (typeof (MonitorLoggingManager)) {
				if (current == null || current.queue != queue || current.store != store)
					current = new MonitorLoggingManager ((MonitorLoggingQueue) queue, store);
				return current;
			}
		}

		internal static MonitorLoggingManager Current => current;

		public void AddLog (object log) => queue.AddLog (log);

		/// <summary>Hands the queued logs to the store and empties the queue.</summary>
		public void FlushLoggingStore () => Vm.Call (store, "saveLogsToDisk", "(Ljava/util/Collection;)V", queue.FetchAllLogs ());

		/// <summary>Sends the store's logs and the queued ones to the monitoring endpoint in one request.</summary>
		public void FlushAndWait ()
		{
			var stored = (JavaArrayList) Vm.Call (store, "readAndClearStore", "()Ljava/util/Collection;");
			var logs = (stored?.Items ?? new List<object> ()).Concat (queue.FetchAllLogs ().Items).Cast<MonitorLog> ().ToList ();
			if (logs.Count > 0)
				Endpoint.Monitoring.Post ("monitorings", new Org.Json.JSONObject ().Put ("monitorings", logs.Select (l => l.ConvertToJSONObject ()).ToList ()));
		}
	}

	[JavaClass ("com/facebook/internal/logging/monitor/MetricsUtil")]
	public class MetricsUtil {
		static readonly MetricsUtil instance = new MetricsUtil ();
		readonly Dictionary<(PerformanceEventName, long), long> starts = new Dictionary<(PerformanceEventName, long), long> ();

		public static MetricsUtil GetInstance () => instance;

		static long Now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		internal void StartMeasureFor (PerformanceEventName name, long extraId)
		{
			lock (starts)
				starts [(name, extraId)] = Now ();
		}

		/// <summary>A PERFORMANCE log of the time since the start; null with no start.</summary>
		internal MonitorLog StopMeasureFor (PerformanceEventName name, long extraId)
		{
			long start;
			lock (starts) {
				if (!starts.Remove ((name, extraId), out start))
					return null;
			}
			return new MonitorLog.LogBuilder (new LogEvent (name.Name (), LogCategory.PERFORMANCE))
				.TimeStart (start)
				.TimeSpent ((int) (Now () - start))
				.Build ();
		}

		internal void RemoveTempMetricsDataFor (PerformanceEventName name, long extraId)
		{
			lock (starts)
				starts.Remove ((name, extraId));
		}
	}

	[JavaClass ("com/facebook/internal/logging/monitor/Monitor")]
	public class Monitor {
		const long DefaultExtraId = 0;
		static volatile bool enabled;
		static long lastExtraId = Stopwatch.GetTimestamp ();

		public static bool IsEnabled () => enabled;

		public static void Enable () => enabled = true;

		public static long GenerateExtraId () => Interlocked.Increment (ref lastExtraId);

		public static void StartMeasurePerfFor (PerformanceEventName name) => StartMeasurePerfFor (name, DefaultExtraId);

		public static void StartMeasurePerfFor (PerformanceEventName name, long extraId)
		{
			if (enabled)
				MetricsUtil.GetInstance ().StartMeasureFor (name, extraId);
		}

		public static void StopMeasurePerfFor (PerformanceEventName name) => StopMeasurePerfFor (name, DefaultExtraId);

		public static void StopMeasurePerfFor (PerformanceEventName name, long extraId)
		{
			if (!enabled || MetricsUtil.GetInstance ().StopMeasureFor (name, extraId) is not MonitorLog log)
				return;
			if (MonitorLoggingManager.Current is MonitorLoggingManager manager)
				manager.AddLog (log);
			else
				MonitorLoggingQueue.GetInstance ().AddLog (log);
		}

		public static void CancelMeasurePerfFor (PerformanceEventName name) => CancelMeasurePerfFor (name, DefaultExtraId);

		public static void CancelMeasurePerfFor (PerformanceEventName name, long extraId)
		{
			if (enabled)
				MetricsUtil.GetInstance ().RemoveTempMetricsDataFor (name, extraId);
		}
	}
}
