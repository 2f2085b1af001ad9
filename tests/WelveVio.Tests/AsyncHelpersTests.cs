/*
 * Checks that AsyncHelpers.RunSync blocks until an async delegate finishes and returns its value,
 * and that the code after the await resumes on the calling thread.
 */
using System.Threading;
using System.Threading.Tasks;
using WelveVio;
using Xunit;

namespace WelveVio.Tests
{
    public class AsyncHelpersTests
    {
        [Fact]
        public void RunSyncWaitsForTheResultWithContinuationsOnTheCallingThread()
        {
            int caller = Thread.CurrentThread.ManagedThreadId;
            int continuation = -1;

            int result = AsyncHelpers.RunSync(async () =>
            {
                await Task.Delay(20);
                continuation = Thread.CurrentThread.ManagedThreadId;
                return 42;
            });

            Assert.Equal(42, result);
            Assert.Equal(caller, continuation);
        }
    }
}
