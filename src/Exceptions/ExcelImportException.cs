namespace Comet.Common.Exceptions;

/// <summary>
/// Exception for an Excel import error
/// </summary>
public class ExcelImportException : Exception
{
    /// <summary>
    /// Constructor for Excel import exception
    /// </summary>
    /// <param name="message">Exception message</param>
    public ExcelImportException(string message) : base(message)
    {
    }
}
