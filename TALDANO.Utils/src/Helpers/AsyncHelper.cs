using System;
using System.Threading;
using System.Threading.Tasks;

namespace TALDANO.Utils.Helpers
{
    /// <summary>
    /// Helper for some useful async calls and convertions.
    /// </summary>
    public static class AsyncHelper
    {
        /// <summary>
        /// Delegates start on the default thread-pool scheduler, not on the caller's
        /// synchronization context. This lets the async body finish while the calling thread waits
        /// on it.
        /// </summary>
        private static readonly TaskFactory _myTaskFactory = new TaskFactory(
            CancellationToken.None, TaskCreationOptions.None, TaskContinuationOptions.None, TaskScheduler.Default);

        /// <summary>
        /// Executes an async Task&lt;TResult&gt; method which has a TResult return value synchronously.
        /// Infinite lock is always made. To use single timeout lock use: Task.Run(async ...).Wait( timeout ) instead.
        /// </summary>
        /// <example>AsyncHelper.RunSync( () => DoAsyncOperations() );</example>
        /// <param name="func">The function calling async task to be run.</param>
        public static TResult RunSync<TResult>(Func<Task<TResult>> func)
        {
            // StartNew on an async delegate returns Task<Task<TResult>>. Unwrap waits for the
            // inner task. GetResult rethrows the original exception instead of an
            // AggregateException.
            return _myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Executes an async Task method which has a void return value synchronously.
        /// Infinite lock is always made. To use single timeout lock use: Task.Run(async ...).Wait( timeout ) instead.
        /// </summary>
        /// <example>AsyncHelper.RunSync( () => DoAsyncOperations() );</example>
        /// <param name="func">The function calling async task to be run.</param>
        public static void RunSync(Func<Task> func)
        {
            // Blocks the calling thread with no timeout until the inner task completes or faults.
            _myTaskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }
    }
}
