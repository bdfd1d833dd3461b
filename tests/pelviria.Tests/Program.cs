using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit.Runners;

namespace pelviria.Tests
{
    /// <summary>
    /// Runs this assembly's tests in this process from the output folder (so Application.StartupPath is
    /// the folder with sql/, menu/, font/), prints failures and a closing "N passed, N failed" line.
    /// </summary>
    static class Program
    {
        static readonly object lockOut = new object();

        [STAThread]
        static int Main(string[] args)
        {
            int passed = 0, failed = 0, skipped = 0;
            var done = new ManualResetEvent(false);
            using (var runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = i => { lock (lockOut) { passed++; Console.WriteLine("  [PASS] " + i.TestDisplayName); } };
                runner.OnTestSkipped = i => { lock (lockOut) skipped++; };
                runner.OnTestFailed = i =>
                {
                    lock (lockOut)
                    {
                        failed++;
                        Console.WriteLine("  [FAIL] " + i.TestDisplayName + Environment.NewLine + i.ExceptionMessage + Environment.NewLine + i.ExceptionStackTrace);
                    }
                };
                runner.OnExecutionComplete = i => done.Set();
                // A test that waits on a dialog no one answers would hold the run until CI's time limit: name it and stop.
                string current = null;
                DateTime started = DateTime.Now;
                runner.OnTestStarting = i => { lock (lockOut) { current = i.TestDisplayName; started = DateTime.Now; } };
                new Thread(() =>
                {
                    while (true)
                    {
                        Thread.Sleep(5000);
                        lock (lockOut)
                            if (current != null && (DateTime.Now - started).TotalSeconds > 240)
                            {
                                Console.WriteLine("  [HUNG] " + current + Environment.NewLine + "tests: " + passed + " passed, " + (failed + 1) + " failed");
                                Console.Out.Flush();
                                _exit(1);
                            }
                    }
                }) { IsBackground = true }.Start();
                runner.Start(new AssemblyRunnerStartOptions { Parallel = false, TypesToRun = args });
                done.WaitOne();
                // The runner reports completion a moment before it is idle, and Dispose refuses a busy runner.
                while (runner.Status != AssemblyRunnerStatus.Idle)
                    Thread.Sleep(100);
            }
            Console.WriteLine("tests: " + passed + " passed, " + failed + " failed" + (skipped > 0 ? ", " + skipped + " skipped" : ""));
            Console.Out.Flush();
            // Ends at once, without finalizers: the screens' controls cannot be finalized once their
            // X connection is gone, and their poll threads never end (the program itself kills its process).
            _exit(failed > 0 || passed == 0 ? 1 : 0);
            return 0;
        }

        [DllImport("libc")]
        static extern void _exit(int status);
    }
}
