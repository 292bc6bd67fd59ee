/*
 * Turns an action into an IDisposable, so that a using block or a returned handle runs the action
 * on Dispose.
 */
using System;

namespace Comet.Common.Helpers;

public sealed class Disposer : IDisposable
{
    public static readonly Disposer Empty = new();

    private readonly Action? action;

    public Disposer(Action action)
    {
        this.action = action ?? throw new ArgumentNullException(nameof(action));
    }

    private Disposer()
    {
    }

    /// <summary>
    /// Runs the action again on every call. Empty has no action and does nothing.
    /// </summary>
    public void Dispose() => action?.Invoke();
}

public sealed class Disposer<T> : IDisposable
{
    private readonly Action<T> action;
    private readonly T state;

    public Disposer(Action<T> action, T state)
    {
        this.action = action ?? throw new ArgumentNullException(nameof(action));
        this.state = state;
    }

    public void Dispose() => action(state);
}
