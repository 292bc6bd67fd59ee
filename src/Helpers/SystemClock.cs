/*
 * Forwards ISystemClock calls to the machine's real clock and time zone, so callers can be given
 * another ISystemClock instead.
 */
using System;

namespace Comet.Common.Helpers;

public class SystemClock : ISystemClock
{
    public DateTimeOffset UtcNow => DateTimeOffset.UtcNow;
    public DateTimeOffset Now => DateTimeOffset.Now;
    public DateTime ToLocalTime(DateTime value) => value.ToLocalTime();
    public DateTimeOffset ToLocalTime(DateTimeOffset value) => value.ToLocalTime();
}
