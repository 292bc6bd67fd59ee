/*
 * A serializable CometException for a missing entity. It takes a message and, optionally, the
 * exception that caused it.
 */
namespace Comet.Common.Exceptions;

/// <summary>
/// Exception for an entity not found
/// </summary>
[Serializable]
public class CometEntityNotFoundException : CometException
{
    /// <summary>
    /// Constructor for an entity not found exception
    /// </summary>
    /// <param name="message">Exception message</param>
    public CometEntityNotFoundException(string message) : base(message)
    {
    }

    public CometEntityNotFoundException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
