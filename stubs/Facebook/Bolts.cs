// Java-side stand-ins for com.facebook.bolts: Task (with its executors), CancellationToken and
// UnobservedTaskException. Continuations and the unobserved-exception handler are the app's own
// objects, called through the VM; callables, executors and runnables are called directly.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Java.Lang;
using Java.Util.Concurrent;

namespace Stubs.Facebook {
	/// <summary>A token is cancelled through its source, which the bindings do not offer: none that reaches a task is ever cancelled.</summary>
	[JavaClass ("com/facebook/bolts/CancellationToken")]
	public sealed class CancellationToken {
	}

	[JavaClass ("com/facebook/bolts/UnobservedTaskException")]
	public sealed class UnobservedTaskException : RuntimeException {
		public UnobservedTaskException (System.Exception cause) : base (cause.Message, cause) { }
	}

	/// <summary>Runs each command at once on the calling thread.</summary>
	sealed class ImmediateExecutor : Java.Lang.Object, IExecutor {
		/// <summary>
		/// Always runs inline; the Bolts immediate executor hands work to the background pool once
		/// nested calls grow deep, which this one never does, so long continuation chains keep
		/// deepening the stack.
		/// </summary>
		public void Execute (IRunnable command) => command.Run ();
	}

	/// <summary>The background pool: the process's thread pool.</summary>
	sealed class BackgroundExecutor : Java.Lang.Object, IExecutorService {
		public void Execute (IRunnable command) => ThreadPool.UnsafeQueueUserWorkItem (_ => command.Run (), null);
	}

	/// <summary>One dedicated thread, standing in for the app's main thread.</summary>
	sealed class UiThreadExecutor : Java.Lang.Object, IExecutor {
		readonly BlockingCollection<IRunnable> queue = new BlockingCollection<IRunnable> ();

		public UiThreadExecutor ()
		{
			new Thread (() => {
				foreach (var command in queue.GetConsumingEnumerable ())
					command.Run ();
			}) { IsBackground = true, Name = "main" }.Start ();
		}

		public void Execute (IRunnable command) => queue.Add (command);
	}

	[JavaClass ("com/facebook/bolts/Task")]
	public sealed class Task {
		public static readonly IExecutorService BACKGROUND_EXECUTOR = new BackgroundExecutor ();
		/// <summary>
		/// Commands run on a dedicated thread in this stub, rather than being posted to Android's
		/// main looper as in Bolts.
		/// </summary>
		public static readonly IExecutor UI_THREAD_EXECUTOR = new UiThreadExecutor ();
		static readonly IExecutor immediate = new ImmediateExecutor ();
		static object unobservedExceptionHandler;

		readonly object gate = new object ();
		List<Action> continuations = new List<Action> ();
		bool complete, cancelled, errorObserved;
		object result;
		System.Exception error;

		Task ()
		{
			GC.SuppressFinalize (this);
		}

		/// <summary>A faulted task whose error was never read reports it to the handler once it can no longer be reached.</summary>
		~Task ()
		{
			var handler = unobservedExceptionHandler;
			if (handler == null || errorObserved)
				return;
			try {
				Vm.Call (handler, "unobservedException", "(Lcom/facebook/bolts/Task;Lcom/facebook/bolts/UnobservedTaskException;)V",
					this, new UnobservedTaskException (error));
			} catch (System.Exception e) {
				Console.Error.WriteLine ($"Unobserved exception handler failed: {e}");
			}
		}

		public static object GetUnobservedExceptionHandler () => unobservedExceptionHandler;

		public static void SetUnobservedExceptionHandler (object handler) => unobservedExceptionHandler = handler;

		// Outcome

		bool Complete (Action set)
		{
			List<Action> run;
			lock (gate) {
				if (complete)
					return false;
				complete = true;
				set ();
				run = continuations;
				continuations = null;
				System.Threading.Monitor.PulseAll (gate);
			}
			if (error != null)
				GC.ReRegisterForFinalize (this);
			foreach (var action in run)
				action ();
			return true;
		}

		bool TrySetResult (object value) => Complete (() => result = value);

		bool TrySetCancelled () => Complete (() => cancelled = true);

		bool TrySetError (System.Exception e) => Complete (() => error = e as Java.Lang.Exception ?? new Java.Lang.Exception (e.Message, e));

		/// <summary>Takes on other's outcome; other's error becomes this task's to report.</summary>
		void CopyFrom (Task other)
		{
			if (other.cancelled)
				TrySetCancelled ();
			else if (other.error != null)
				TrySetError (other.GetError ());
			else
				TrySetResult (other.result);
		}

		void OnComplete (Action action)
		{
			lock (gate) {
				if (!complete) {
					continuations.Add (action);
					return;
				}
			}
			action ();
		}

		public System.Exception GetError ()
		{
			lock (gate) {
				errorObserved = true;
				return error;
			}
		}

		public object GetResult ()
		{
			lock (gate)
				return result;
		}

		public bool IsCancelled ()
		{
			lock (gate)
				return cancelled;
		}

		public bool IsCompleted ()
		{
			lock (gate)
				return complete;
		}

		public bool IsFaulted ()
		{
			lock (gate)
				return error != null;
		}

		public void WaitForCompletion ()
		{
			lock (gate)
				while (!complete)
					System.Threading.Monitor.Wait (gate);
		}

		public bool WaitForCompletion (long duration, TimeUnit timeUnit)
		{
			var deadline = DateTime.UtcNow.AddMilliseconds (timeUnit.ToMillis (duration));
			lock (gate) {
				while (!complete) {
					var remaining = deadline - DateTime.UtcNow;
					if (remaining <= TimeSpan.Zero)
						break;
					System.Threading.Monitor.Wait (gate, remaining);
				}
				return complete;
			}
		}

		// Finished tasks

		public static Task ForResult (object value)
		{
			var task = new Task ();
			task.TrySetResult (value);
			return task;
		}

		public static Task ForError (Java.Lang.Exception error)
		{
			var task = new Task ();
			task.TrySetError (error);
			return task;
		}

		public static Task Cancelled ()
		{
			var task = new Task ();
			task.TrySetCancelled ();
			return task;
		}

		public static Task Delay (long delay) => Delay (delay, null);

		public static Task Delay (long delay, CancellationToken cancellationToken)
		{
			if (delay <= 0)
				return ForResult (null);
			var task = new Task ();
			Timer timer = null;
			timer = new Timer (_ => {
				task.TrySetResult (null);
				timer.Dispose ();
			}, null, delay, Timeout.Infinite);
			return task;
		}

		// Callables

		public static Task Call (ICallable callable) => Call (callable, immediate, null);

		public static Task Call (ICallable callable, CancellationToken ct) => Call (callable, immediate, ct);

		public static Task Call (ICallable callable, IExecutor executor) => Call (callable, executor, null);

		public static Task Call (ICallable callable, IExecutor executor, CancellationToken ct)
		{
			var task = new Task ();
			Run (executor, task, () => task.TrySetResult (Vm.ToJava (callable.Call ())));
			return task;
		}

		public static Task CallInBackground (ICallable callable) => Call (callable, BACKGROUND_EXECUTOR, null);

		public static Task CallInBackground (ICallable callable, CancellationToken ct) => Call (callable, BACKGROUND_EXECUTOR, ct);

		/// <summary>Runs body on executor; what it throws faults task.</summary>
		static void Run (IExecutor executor, Task task, Action body)
		{
			void Guarded ()
			{
				try {
					body ();
				} catch (System.Exception e) {
					task.TrySetError (e);
				}
			}
			try {
				executor.Execute (new Runnable (Guarded));
			} catch (System.Exception e) {
				// A failing Execute faults the task with that exception as it is; Bolts wraps it
				// in an ExecutorException.
				task.TrySetError (e);
			}
		}

		// Continuations

		/// <summary>Once this task finishes, runs next on executor and finishes with the task it gives (null: a null result).</summary>
		Task Continue (Func<Task, Task> next, IExecutor executor)
		{
			var task = new Task ();
			OnComplete (() => Run (executor ?? immediate, task, () => {
				var inner = next (this);
				if (inner == null)
					task.TrySetResult (null);
				else
					inner.OnComplete (() => task.CopyFrom (inner));
			}));
			return task;
		}

		static object Then (object continuation, Task task) =>
			Vm.Call (continuation, "then", "(Lcom/facebook/bolts/Task;)Ljava/lang/Object;", task);

		/// <summary>A fault or cancellation passed on, or null when t succeeded.</summary>
		static Task Unsuccessful (Task t) => t.cancelled ? Cancelled () : t.error != null ? ForError ((Java.Lang.Exception) t.GetError ()) : null;

		public Task ContinueWith (object continuation) => ContinueWith (continuation, immediate, null);
		public Task ContinueWith (object continuation, CancellationToken ct) => ContinueWith (continuation, immediate, ct);
		public Task ContinueWith (object continuation, IExecutor executor) => ContinueWith (continuation, executor, null);
		public Task ContinueWith (object continuation, IExecutor executor, CancellationToken ct) =>
			Continue (t => ForResult (Then (continuation, t)), executor);

		public Task ContinueWithTask (object continuation) => ContinueWithTask (continuation, immediate, null);
		public Task ContinueWithTask (object continuation, CancellationToken ct) => ContinueWithTask (continuation, immediate, ct);
		public Task ContinueWithTask (object continuation, IExecutor executor) => ContinueWithTask (continuation, executor, null);
		public Task ContinueWithTask (object continuation, IExecutor executor, CancellationToken ct) =>
			Continue (t => (Task) Then (continuation, t), executor);

		public Task OnSuccess (object continuation) => OnSuccess (continuation, immediate, null);
		public Task OnSuccess (object continuation, CancellationToken ct) => OnSuccess (continuation, immediate, ct);
		public Task OnSuccess (object continuation, IExecutor executor) => OnSuccess (continuation, executor, null);
		public Task OnSuccess (object continuation, IExecutor executor, CancellationToken ct) =>
			Continue (t => Unsuccessful (t) ?? ForResult (Then (continuation, t)), executor);

		public Task OnSuccessTask (object continuation) => OnSuccessTask (continuation, immediate, null);
		public Task OnSuccessTask (object continuation, CancellationToken ct) => OnSuccessTask (continuation, immediate, ct);
		public Task OnSuccessTask (object continuation, IExecutor executor) => OnSuccessTask (continuation, executor, null);
		public Task OnSuccessTask (object continuation, IExecutor executor, CancellationToken ct) =>
			Continue (t => Unsuccessful (t) ?? (Task) Then (continuation, t), executor);

		public Task ContinueWhile (ICallable predicate, object continuation) => ContinueWhile (predicate, continuation, immediate, null);
		public Task ContinueWhile (ICallable predicate, object continuation, CancellationToken ct) => ContinueWhile (predicate, continuation, immediate, ct);
		public Task ContinueWhile (ICallable predicate, object continuation, IExecutor executor) => ContinueWhile (predicate, continuation, executor, null);

		/// <summary>After this task, runs the continuation (on a finished void task) for as long as the predicate returns true.</summary>
		public Task ContinueWhile (ICallable predicate, object continuation, IExecutor executor, CancellationToken ct)
		{
			Func<Task, Task> loop = null;
			loop = _ => {
				if (!((Java.Lang.Boolean) predicate.Call ()).Value)
					return ForResult (null);
				return ForResult (null).OnSuccessTask (continuation, executor).Continue (t => Unsuccessful (t) ?? loop (t), executor);
			};
			return MakeVoid ().Continue (loop, executor);
		}

		public Task Cast () => this;

		public Task MakeVoid () => Continue (t => Unsuccessful (t) ?? ForResult (null), immediate);

		// Groups

		static List<Task> Tasks (object tasks) => ((JavaArrayList) tasks).Items.Cast<Task> ().ToList ();

		/// <summary>Finishes when all have: faulted if any faulted, else cancelled if any was cancelled.</summary>
		public static Task WhenAll (object tasks)
		{
			var all = Tasks (tasks);
			if (all.Count == 0)
				return ForResult (null);
			var task = new Task ();
			int remaining = all.Count;
			foreach (var t in all)
				t.OnComplete (() => {
					if (Interlocked.Decrement (ref remaining) > 0)
						return;
					var errors = all.Where (x => x.error != null).Select (x => x.GetError ()).ToList ();
					if (errors.Count > 0)
						task.TrySetError (errors.Count == 1 ? errors [0] : new Java.Lang.Exception ($"There were {errors.Count} errors.", errors [0]));
					else if (all.Any (x => x.cancelled))
						task.TrySetCancelled ();
					else
						task.TrySetResult (null);
				});
			return task;
		}

		public static Task WhenAllResult (object tasks)
		{
			var all = Tasks (tasks);
			return WhenAll (tasks).OnSuccessInternal (() => new JavaArrayList (all.Select (t => t.result)));
		}

		Task OnSuccessInternal (Func<object> value) => Continue (t => Unsuccessful (t) ?? ForResult (value ()), immediate);

		/// <summary>Finishes with the first of the tasks to finish.</summary>
		public static Task WhenAny (object tasks)
		{
			var task = new Task ();
			foreach (var t in Tasks (tasks))
				t.OnComplete (() => task.TrySetResult (t));
			return task;
		}

		public static Task WhenAnyResult (object tasks) => WhenAny (tasks);
	}
}
