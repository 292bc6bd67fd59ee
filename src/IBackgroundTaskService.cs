/*
 * Queues work given as an expression tree describing an asynchronous call, not as a compiled
 * delegate.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Comet.Common;

public interface IBackgroundTaskService
{
    void QueueTask(Expression<Func<Task>> task);
}
