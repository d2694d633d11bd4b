/*
 * Gives the current time in UTC, EST, local time or any given zone, and converts EST to UTC. It
 * also finds the next EST weekday time as UTC and the last completed EST trading date for a close
 * time, and it creates schedules, timers and stopwatches. Code that reads time through this
 * interface, rather than through DateTime directly, can be given a fixed clock.
 */
using System;
using System.Collections.Generic;
using MileNia.Shared.Diagnostics;
using MileNia.Shared.Timers;
using ITimer = MileNia.Shared.Timers.ITimer;

public interface IClock
{
    DateTime UtcNow { get; }
    DateTime NowEst { get; }
    DateTime NowLocal { get; }
    DateTime Now(TimeZoneInfo timeZone);
    DateTime ConvertEstToUtc(DateTime estDateTime);
    DateTime GetNextEstDateTimeAsUtc(DayOfWeek dayOfWeek, TimeSpan timeOfDay);
    DateTime AddRandomTimeSpan(TimeSpan maxTimeSpan, DateTime dateTime);
    DateTime LastCompletedEstTradingDate(TimeSpan marketCloseTime);
    bool IsLessThanAWeekAgoEst(DateTime dateTime);
    DailySchedule GetDailySchedule(TimeSpan timeOfDay, TimeZoneInfo timeZone, IEnumerable<DayOfWeek> daysOfWeek, TimeSpan randomOffset);
    ITimer NewTimer();
    IStopwatch NewStopwatch();
}
