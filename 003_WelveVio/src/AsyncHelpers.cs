using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace WelveVio
{
    /// <summary>
    /// Runs an async method to its end from synchronous code (constructors, property getters). The
    /// method's continuations run on the calling thread, through a private queue that is pumped
    /// until the task is done, so awaiting code that returns to the UI thread cannot deadlock.
    /// </summary>
    public static class AsyncHelpers
    {
        public static void RunSync(Func<Task> task)
        {
            RunSync<bool>(async () => { await task(); return true; });
        }

        public static T RunSync<T>(Func<Task<T>> task)
        {
            SynchronizationContext oldContext = SynchronizationContext.Current;
            QueueContext context = new QueueContext();
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                Task<T> result = null;
                context.Post(_ =>
                {
                    result = task();
                    result.ContinueWith(t => context.Complete(), TaskScheduler.Default);
                }, null);
                context.Run();
                return result.GetAwaiter().GetResult();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(oldContext);
            }
        }

        private class QueueContext : SynchronizationContext
        {
            private readonly BlockingCollection<Tuple<SendOrPostCallback, object>> queue = new BlockingCollection<Tuple<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state)
            {
                queue.Add(Tuple.Create(d, state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                throw new NotSupportedException("Send is not supported while running synchronously.");
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }

            public void Complete()
            {
                queue.CompleteAdding();
            }

            public void Run()
            {
                foreach (Tuple<SendOrPostCallback, object> item in queue.GetConsumingEnumerable())
                {
                    item.Item1(item.Item2);
                }
            }
        }
    }
}
