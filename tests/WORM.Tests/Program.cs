using System;
using System.Threading;
using Xunit.Runners;

namespace WORM.Tests
{
    /// <summary>
    /// Runs the tests in this process, with its own settings and folder, as the program runs:
    /// Mono can hang when a runner unloads a test domain whose web requests left timers.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            int passed = 0, failed = 0;
            using (ManualResetEvent done = new ManualResetEvent(false))
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = test => Interlocked.Increment(ref passed);
                runner.OnTestFailed = test =>
                {
                    Interlocked.Increment(ref failed);
                    Console.WriteLine("[FAIL] " + test.TestDisplayName + "\n" + test.ExceptionMessage + "\n" + test.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => done.Set();
                runner.Start();
                done.WaitOne();
                // The runner reports completion before it is idle, and can't be disposed while busy.
                while (runner.Status != AssemblyRunnerStatus.Idle)
                    Thread.Sleep(50);
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
