using System;
using TelmeRelEnvironment;

namespace Examples
{
    /// <summary>
    /// AbScheduler: tells whether TelmeRel's alarm task, as the scheduler tab writes it, is in the
    /// task store; "remove" deletes it first.
    /// </summary>
    static class AbSchedulerExample
    {
        public static int Run(string[] args)
        {
            if (args.Length > 0 && args[0] == "remove")
                AbScheduler.ScheduleTask.RemoveJobFromScheduler(Constants.SchedulerTaskName);
            Console.WriteLine("\"" + Constants.SchedulerTaskName + "\" is " + (AbScheduler.ScheduleTask.StaticJobIsScheduled(Constants.SchedulerTaskName) ? "" : "not ") + "scheduled.");
            return 0;
        }
    }
}
