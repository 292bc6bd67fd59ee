/*
 * A CometException for a request the user got wrong, with or without an inner exception.
 */
namespace Comet.Common.Exceptions;

/// <summary>
/// Exception that represents a bad request by a user.
/// </summary>
public class CometBadRequestException : CometException
{
    public CometBadRequestException(string message) : base(message)
    {
    }

    public CometBadRequestException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
