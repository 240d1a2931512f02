/*
 * Builds the repeating trigger used by Scheduler.ScheduleJob. It first fires startDelayInMinutes
 * after it is built, then every repeatIntervalInMinutes with no end.
 */
using Quartz;

namespace LorriLia.General.Quartz.Net
{
    public class Trigger
    {
        internal static ITrigger SimpleTrigger(string name, string group, int startDelayInMinutes, int repeatIntervalInMinutes)
        {
            var trigger = TriggerBuilder.Create()
                .WithIdentity(name, group)
                .StartAt(DateBuilder.FutureDate(startDelayInMinutes, IntervalUnit.Minute))
                .WithSimpleSchedule
                (
                    x =>
                        x.WithIntervalInMinutes(repeatIntervalInMinutes)
                            .RepeatForever()
                )
                .Build() as ISimpleTrigger;
            return trigger;
        }
    }
}
