/*
 * Exercises the task library through small adapters that wrap C# delegates as its callable,
 * continuation and unobserved-error handler types. The tests chain tasks across background and UI
 * executors and check that success-only steps pass faults and cancellations along. They follow
 * task-returning continuations to the task they return, loop while a predicate holds, and combine
 * tasks with all and any. They also check timed waits and that only an error nobody read reaches
 * the global handler. Results travel as boxed Java doubles and booleans and are read back through
 * Value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Com.Facebook.Bolts;
using Java.Util.Concurrent;
using Xunit;
using Task = Com.Facebook.Bolts.Task;

public class TaskTests {
	/// <summary>
	/// Wraps a delegate as the library's callable; whatever the delegate returns becomes the task
	/// result.
	/// </summary>
	sealed class Callable : Java.Lang.Object, ICallable {
		readonly Func<Java.Lang.Object> call;
		public Callable (Func<Java.Lang.Object> call) { this.call = call; }
		public Java.Lang.Object Call () => call ();
	}

	/// <summary>
	/// Wraps a delegate as a continuation and counts its calls, so a test can show that a
	/// continuation never ran.
	/// </summary>
	sealed class Continuation : Java.Lang.Object, IContinuation {
		readonly Func<Task, Java.Lang.Object> then;
		public int Calls;
		public Continuation (Func<Task, Java.Lang.Object> then) { this.then = then; }
		public Java.Lang.Object Then (Task task)
		{
			// The counter is increased atomically because continuations can run on executor
			// threads other than the test's.
			Interlocked.Increment (ref Calls);
			return then (task);
		}
	}

	/// <summary>
	/// Records each unobserved exception message. The list is locked here and where the test reads
	/// it, so a call from another thread cannot race the assertions.
	/// </summary>
	sealed class Handler : Java.Lang.Object, Task.IUnobservedExceptionHandler {
		public readonly List<string> Messages = new List<string> ();
		public void UnobservedException (Task task, UnobservedTaskException exception)
		{
			lock (Messages)
				Messages.Add (exception.Message);
		}
	}

	/// <summary>
	/// Expects the result to be a Java Double; a null or other result throws.
	/// </summary>
	static double Value (Task task) => ((Java.Lang.Double) task.Result).Value;

	[Fact]
	public void ChainComputesOnItsExecutors ()
	{
		string thread = null;
		// Traced: 6 is computed in the background, multiplied by 7 on the UI executor to give 42,
		// and then 0.5 is added to give 42.5. The last step records its thread name, which the
		// test expects to be main.
		var task = Task.CallInBackground (new Callable (() => new Java.Lang.Double (6)))
			.OnSuccess (new Continuation (t => new Java.Lang.Double (Value (t) * 7)), Task.UiThreadExecutor)
			.ContinueWith (new Continuation (t => {
				thread = Thread.CurrentThread.Name;
				return new Java.Lang.Double (Value (t) + 0.5);
			}), Task.UiThreadExecutor);

		Assert.True (task.WaitForCompletion (5, TimeUnit.Seconds));
		Assert.Equal (42.5, Value (task));
		Assert.Equal ("main", thread);
		Assert.True (task.IsCompleted);
		Assert.Equal (3.0, Value (Task.Call (new Callable (() => new Java.Lang.Double (3)))));
		var background = Task.Call (new Callable (() => new Java.Lang.Double (4)), Task.BackgroundExecutor).Cast ();
		background.WaitForCompletion ();
		Assert.Equal (4.0, Value (background));
	}

	[Fact]
	public void OnSuccessPassesFaultAndCancellationOn ()
	{
		// Every chain that uses this continuation starts from a fault or a cancellation, so its
		// call count must stay at zero.
		var never = new Continuation (t => new Java.Lang.Double (1));
		var faulted = Task.Call (new Callable (() => throw new Java.Lang.IllegalStateException ("boom")));
		// Both success-only steps are skipped and the original exception comes through, so the
		// error message is still boom.
		var afterFault = faulted.OnSuccess (never).OnSuccessTask (never);
		var afterCancel = Task.Cancelled ().OnSuccess (never);
		// Unlike OnSuccess, ContinueWith runs on a faulted task, so it can report IsFaulted as
		// true.
		var seen = Task.ForError (new Java.Lang.Exception ("seen")).ContinueWith (new Continuation (t => new Java.Lang.Boolean (t.IsFaulted)));

		Assert.Equal (0, never.Calls);
		Assert.Equal ("boom", afterFault.Error.Message);
		Assert.IsType<Java.Lang.IllegalStateException> (faulted.Error);
		Assert.True (afterCancel.IsCancelled);
		// Cancellation is its own state and carries no error.
		Assert.Null (afterCancel.Error);
		Assert.True (((Java.Lang.Boolean) seen.Result).Value);
		// An exception thrown inside a continuation faults the task that the continuation
		// produces.
		Assert.True (Task.ForResult (null).ContinueWith (new Continuation (t => throw new Java.Lang.Exception ("thrown"))).IsFaulted);
		// MakeVoid keeps a fault but drops a successful result, leaving null.
		Assert.True (faulted.MakeVoid ().IsFaulted);
		Assert.Null (Task.ForResult (new Java.Lang.Double (1)).MakeVoid ().Result);
	}

	[Fact]
	public void TaskContinuationsFinishWithTheTaskTheyReturn ()
	{
		// Traced: 2 waits out a 30 ms delay and becomes 20, and the OnSuccessTask step returns a
		// task holding 21. The outer task finishes only when each returned task does.
		var delayed = Task.ForResult (new Java.Lang.Double (2))
			.ContinueWithTask (new Continuation (t => Task.Delay (30).ContinueWith (new Continuation (d => new Java.Lang.Double (Value (t) * 10)))))
			.OnSuccessTask (new Continuation (t => Task.ForResult (new Java.Lang.Double (Value (t) + 1))));
		// A continuation that returns a cancelled task makes the outer task cancelled as well.
		var cancelled = Task.ForResult (null).ContinueWithTask (new Continuation (t => Task.Cancelled ()));

		delayed.WaitForCompletion ();
		Assert.Equal (21.0, Value (delayed));
		Assert.True (cancelled.IsCancelled);
	}

	[Fact]
	public void ContinueWhileRepeatsWhilePredicateHolds ()
	{
		int count = 0;
		var step = new Continuation (t => {
			count++;
			return Task.Delay (5);
		});

		// The step runs while the predicate returns true; count rises by one per step, so the loop
		// stops at 3.
		var loop = Task.ForResult (null).ContinueWhile (new Callable (() => new Java.Lang.Boolean (count < 3)), step, Task.BackgroundExecutor);

		Assert.True (loop.WaitForCompletion (5, TimeUnit.Seconds));
		Assert.Equal (3, count);
		Assert.False (loop.IsFaulted);
		// A step that returns a faulted task ends the loop even though the predicate never turns
		// false, and the loop task carries that error.
		var failing = Task.ForResult (null).ContinueWhile (new Callable (() => new Java.Lang.Boolean (true)), new Continuation (t => Task.ForError (new Java.Lang.Exception ("stop"))));
		Assert.Equal ("stop", failing.Error.Message);
	}

	[Fact]
	public void WhenAllAndWhenAnyFollowTheirMembers ()
	{
		// slow finishes after fast, yet WhenAllResult lists the results in input order, giving 1
		// then 2.
		var slow = Task.Delay (50).ContinueWith (new Continuation (t => new Java.Lang.Double (1)));
		var fast = Task.ForResult (new Java.Lang.Double (2));
		var results = Task.WhenAllResult (new [] { slow, fast });
		results.WaitForCompletion ();
		var list = (Java.Util.ArrayList) results.Result;
		Assert.Equal (new [] { "1", "2" }, new [] { list.Get (0).ToString (), list.Get (1).ToString () });
		// WhenAnyResult yields the first member to finish, here fast rather than the one-second
		// delay.
		Assert.Equal (2.0, Value ((Task) Task.WhenAnyResult (new [] { Task.Delay (1000), fast }).Result));

		var error = new Java.Lang.Exception ("member failed");
		// With a fault among the members, the combined task carries that same exception object.
		// With only a cancellation, the combined task is cancelled.
		var faulted = Task.WhenAll (new [] { fast, Task.ForError (error), Task.Cancelled () });
		Assert.Same (error, faulted.Error);
		Assert.True (Task.WhenAll (new [] { fast, Task.Cancelled () }).IsCancelled);
		Assert.False (Task.WhenAllResult (new [] { fast }).IsFaulted);
	}

	[Fact]
	public void TimedWaitSaysWhetherTheTaskFinished ()
	{
		// A timed wait returns false if the task is still running at the deadline, and true once
		// it has completed.
		Assert.False (Task.Delay (2000).WaitForCompletion (20, TimeUnit.Milliseconds));
		Assert.True (Task.Delay (10).WaitForCompletion (2, TimeUnit.Seconds));
	}

	/// <summary>
	/// NoInlining keeps each faulted task inside its own frame, so nothing refers to the task after
	/// the method returns and the collector can reclaim it.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	static void FaultUnread (string message) => Assert.True (Task.ForError (new Java.Lang.Exception (message)).IsFaulted);

	/// <summary>
	/// Reading Error marks the fault as observed, so this task must not reach the handler.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	static void FaultRead (string message) => Assert.NotNull (Task.ForError (new Java.Lang.Exception (message)).Error);

	[Fact]
	public void UnobservedHandlerHearsOfUnreadErrors ()
	{
		var handler = new Handler ();
		Task.UnobservedExceptionHandler = handler;
		try {
			Assert.Same (handler, Task.UnobservedExceptionHandler);
			FaultRead ("read");
			FaultUnread ("unread");
			// The handler is reached only after the unread task is collected and finalized, which
			// one pass may not do, so collection repeats up to 20 times.
			for (int i = 0; i < 20 && !handler.Messages.Contains ("unread"); i++) {
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
			}
			lock (handler.Messages) {
				Assert.Contains ("unread", handler.Messages);
				Assert.DoesNotContain ("read", handler.Messages);
			}
		} finally {
			// The handler is global static state; resetting it in finally keeps it from affecting
			// other tests.
			Task.UnobservedExceptionHandler = null;
		}
	}
}
