namespace Comet.Common.Exceptions;

/// <summary>
/// Exception for a file category not found
/// </summary>
public class CometCategoryNotFoundException : Exception
{
    /// <summary>
    /// Constructor for a category not found exception
    /// </summary>
    /// <param name="message">Exception message</param>
    public CometCategoryNotFoundException(string message) : base(message)
    {
    }
}
