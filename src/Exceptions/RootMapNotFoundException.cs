/*
 * Exception carrying only a message for a root map that was not found.
 */
namespace Comet.Common.Exceptions;

/// <summary>
/// RootMapNotFoundException
/// </summary>
public class RootMapNotFoundException : Exception
{
    public RootMapNotFoundException(string message) : base(message)
    {
    }
}
