namespace Comet.Common.Exceptions;

/// <summary>
/// Exception for an authentication error
/// </summary>
public class CometAuthenticationException : Exception
{
    /// <summary>
    /// Constructor for an authentication exception
    /// </summary>
    /// <param name="message">Exception message</param>
    public CometAuthenticationException(string message) : base(message)
    {
    }
}
