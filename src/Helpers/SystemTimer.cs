/*
 * Runs subscribed async callbacks on one shared timer whose first tick lands at the next whole
 * minute. The first subscription starts the timer, and each returned handle removes its own
 * callback. Removing the last callback stops the timer, and a later subscription starts a new,
 * realigned one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Comet.Common.Helpers;

public class SystemTimer : ITimer
{
    private readonly TimeSpan interval;
    private readonly List<Func<Task>> subscribers = new();
    private readonly ILogger? logger;
    private Timer? timer;

    public SystemTimer(TimeSpan interval, ILogger? logger = null)
    {
        this.interval = interval;
        this.logger = logger;
    }

    private void OnTimer(object? state)
    {
        List<Func<Task>> currentSubscribers;
        lock (subscribers)
        {
            // Copied under the lock so that callbacks can subscribe or unsubscribe while this loop
            // runs.
            currentSubscribers = subscribers.ToList();
        }

        foreach (var sub in currentSubscribers)
        {
            // Each callback is started without being awaited, so a slow callback does not hold up
            // the others; a failed one is logged.
            Task.Run(() => sub()).ContinueWith(t => logger?.LogError(t.Exception, "A timer callback failed."),
                TaskContinuationOptions.OnlyOnFaulted);
        }
    }

    public IDisposable Subscribe(Func<Task> callback)
    {
        if (callback is null)
        {
            throw new ArgumentNullException(nameof(callback));
        }

        lock (subscribers)
        {
            // Delegates compare by method and target, so the same method on the same instance
            // counts as a duplicate.
            if (subscribers.Contains(callback))
            {
                throw new InvalidOperationException("The given callback has already subscribed to the timer.");
            }

            subscribers.Add(callback);
            if (subscribers.Count == 1 && timer == null)
            {
                // The due time counts whole seconds to the next minute. At 10:15:45 it is (60 -
                // 45) * 1000 = 15000 ms; milliseconds are ignored, and the interval is truncated
                // to whole milliseconds.
                timer = new Timer(OnTimer, null, (60 - DateTime.Now.Second) * 1000, (int)interval.TotalMilliseconds);
            }

            return new Disposer<Func<Task>>(Unsubscribe, callback);
        }
    }

    private void Unsubscribe(Func<Task> callback)
    {
        lock (subscribers)
        {
            subscribers.Remove(callback);
            if (subscribers.Count == 0)
            {
                timer?.Dispose();
                timer = null;
            }
        }
    }
}
