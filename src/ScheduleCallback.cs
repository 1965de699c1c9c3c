/// <summary>
/// Callback of a TimeManager schedule, given the schedule's argument.
/// </summary>
public delegate void ScheduleCallback(object args);
