/*
 * Runs queued work items one at a time on a single dedicated background thread. Run enqueues a
 * delegate under a lock and releases the semaphore once per item. ThreadLoop waits on the
 * semaphore, dequeues and runs each item, and completes that item's task with its result or
 * exception. Start launches the thread once; Stop and Dispose request cancellation, after which
 * the loop cancels every item still queued, calls OnStop, and completes Completion.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
	public abstract class Runner : IDisposable
	{
		public Runner()
		{
			_completionSource = new TaskCompletionSource<bool>();
			_cancellationTokenSource = new CancellationTokenSource();
			_runnables = new Queue<Runnable>();
			_semaphore = new SemaphoreSlim(0);
			_thread = new Thread(ThreadLoop) { IsBackground = true };
		}

		private readonly TaskCompletionSource<bool> _completionSource;
		private readonly CancellationTokenSource _cancellationTokenSource;
		private readonly Queue<Runnable> _runnables;
		private readonly SemaphoreSlim _semaphore;
		private readonly Thread _thread;

		protected Task Completion
		{
			get { return _completionSource.Task; }
		}

		protected void Start()
		{
			// Only an unstarted thread is started, so repeated Start calls do nothing.
			if (_thread.ThreadState.HasFlag(ThreadState.Unstarted))
				_thread.Start();
		}

		protected Task Stop()
		{
			_cancellationTokenSource.Cancel();
			return Completion;
		}

		public void Dispose()
		{
			_cancellationTokenSource.Cancel();
		}

		protected virtual void OnStart() { }

		protected virtual void OnStop() { }

		private void ThreadLoop()
		{
			Exception exception = null;

			try { OnStart(); }
			catch (Exception exception2)
			{
				exception = exception2;
				// An OnStart failure cancels the token, so the loop below is skipped and the
				// failure surfaces through Completion.
				_cancellationTokenSource.Cancel();
			}

			try
			{
				while (!_cancellationTokenSource.IsCancellationRequested)
				{
					// Blocks until an item is queued; on cancellation Wait throws
					// OperationCanceledException, which ends the loop.
					_semaphore.Wait(_cancellationTokenSource.Token);
					Runnable run = null;

					lock (_runnables)
					{
						if (_runnables.Count > 0)
							run = _runnables.Dequeue();
					}

					if (run != null)
						run.Run(_cancellationTokenSource.Token);
				}
			}
			catch (OperationCanceledException) { }

			lock (_runnables)
			{
				while (_runnables.Count > 0)
					_runnables.Dequeue().Cancel();
			}

			try { OnStop(); }
			catch (Exception exception2) { exception = exception2; }

			if (exception != null )
				_completionSource.SetException(exception);
			else
				_completionSource.SetResult(true);
		}

		protected Task<TResult> Run<TResult>(Func<CancellationToken, TResult> func)
		{
			lock (_runnables)
			{
				// A call made after cancellation gets an already-cancelled task instead of being
				// queued.
				if (_cancellationTokenSource.IsCancellationRequested)
					return Task.FromCanceled<TResult>(_cancellationTokenSource.Token);

				Runnable<TResult> runnable = new Runnable<TResult>(func);
				_runnables.Enqueue(runnable);
				_semaphore.Release();
				return runnable.TaskCompletionSource.Task;
			}
		}

		private abstract class Runnable
		{
			public abstract void Cancel();
			public abstract void Run(CancellationToken cancellationToken);
		}

		private class Runnable<TResult> : Runnable
		{
			public TaskCompletionSource<TResult> TaskCompletionSource { get; }

			public Runnable(Func<CancellationToken, TResult> func)
			{
				_func = func;
				TaskCompletionSource = new TaskCompletionSource<TResult>();
			}

			private Func<CancellationToken, TResult> _func;

			public override void Cancel()
			{
				TaskCompletionSource.SetCanceled();
			}

			public override void Run(CancellationToken cancellationToken)
			{
				// Exceptions from the delegate are captured in its task rather than reaching
				// ThreadLoop, so one failing item does not stop the loop.
				try { TaskCompletionSource.SetResult(_func(cancellationToken)); }
				catch (Exception exception) { TaskCompletionSource.SetException(exception); }
			}
		}
	}
}
