/*
 * Checks that a WorkSchedule runs its worker only once the given interval has passed since a run
 * time stored in the registry, and that this stored time carries over to a new WorkSchedule
 * instance. The test seeds the time, counts calls on a stub worker, and overwrites the value at
 * the end.
 */
using System;
using DranoTor.Common.Utility;
using DranoTor.Watchdog;
using Xunit;

namespace DranoTor.Tests.Watchdog
{
    public class WorkScheduleTests
    {
        class CountingWorker : IServiceWorker
        {
            public int Runs;
            public void Execute() { Runs++; }
            public void ShuttingDown() { }
        }

        /// <summary>
        /// Registry value name the test seeds; Type.ToString on a nested class gives its full name
        /// joined by a plus sign, with "_LastRan" appended.
        /// </summary>
        static readonly string LastRan = typeof(CountingWorker) + "_LastRan";

        [Fact]
        public void AWorkerIsDueOnlyOnceItsIntervalHasPassedSinceItLastRanAcrossRestarts()
        {
            var worker = new CountingWorker();
            try
            {
                // Thirty minutes ago is inside the sixty-minute interval, so no run is expected.
                WinRegistry.SetString("MaintService", LastRan, DateTime.Now.AddMinutes(-30).ToString());
                new WorkSchedule(worker, 60).Execute();
                Assert.Equal(0, worker.Runs);

                // Sixty-one minutes is just past the interval, so the first Execute runs and the
                // second on the same schedule must not, giving one run.
                WinRegistry.SetString("MaintService", LastRan, DateTime.Now.AddMinutes(-61).ToString());
                var schedule = new WorkSchedule(worker, 60);
                schedule.Execute();
                schedule.Execute();
                Assert.Equal(1, worker.Runs);

                // A stop saves the run time; after a restart the worker is still not due.
                schedule.ShuttingDown();
                new WorkSchedule(worker, 60).Execute();
                Assert.Equal(1, worker.Runs);
            }
            finally
            {
                // Overwrites the seeded time so it does not carry into later runs.
                WinRegistry.SetString("MaintService", LastRan, "");
            }
        }
    }
}
