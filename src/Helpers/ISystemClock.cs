/*
 * Interface for the current time and local-time conversion, so callers depend on it instead of the
 * system clock.
 */
using System;

namespace Comet.Common.Helpers;

public interface ISystemClock
{
    DateTimeOffset UtcNow { get; }

    DateTimeOffset Now { get; }

    DateTime ToLocalTime(DateTime value);
    
    DateTimeOffset ToLocalTime(DateTimeOffset value);
}
