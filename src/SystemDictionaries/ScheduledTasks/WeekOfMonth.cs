/*
 * Week positions within a month, counted from zero: First 0 to Last 4.
 */
namespace MideMex.MidaLia.SystemDictionaries.ScheduledTasks;
public enum WeekOfMonth
{
    First,
    Second,
    Third,
    Fourth,
    Last
}
