/*
 * Subscribe registers an asynchronous callback and returns an IDisposable handle for that
 * subscription.
 */
using System;
using System.Threading.Tasks;

namespace Comet.Common.Helpers;

public interface ITimer
{
    IDisposable Subscribe(Func<Task> callback);
}
