namespace Comet.Common.Exceptions;

/// <summary>
/// Exception for an incident type not found
/// </summary>
public class IncidentTypeNotFoundException : Exception
{
    /// <summary>
    /// Constructor for an incident type not found exception
    /// </summary>
    /// <param name="message">Exception message</param>
    public IncidentTypeNotFoundException(string message) : base(message)
    {
    }
}
