/*
 * Base type for the application's own exceptions. The protected constructor passes a null message,
 * so Exception's default message is used.
 */
namespace Comet.Common.Exceptions;

public class CometException : Exception
{
    public CometException(string message) : base(message)
    {
    }

    public CometException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    protected CometException()
    {
    }

    protected CometException(Exception innerException)
        : base(null, innerException)
    {
    }
}
