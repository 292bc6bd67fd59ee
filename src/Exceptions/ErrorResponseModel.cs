/*
 * Error payload built from an exception or deserialized from an API response. CometApiException
 * uses it.
 */
namespace Comet.Common.Exceptions;

public class ErrorResponseModel
{
    public ErrorResponseModel()
    {
    }

    /// <summary>
    /// Keeps only the exception's short type name. StatusCode stays 0 unless it is set afterwards.
    /// </summary>
    public ErrorResponseModel(Exception ex)
    {
        Message = ex.Message;
        Type = ex.GetType().Name;
    }

    public string Message { get; set; }
    /// <summary>
    /// Title is another name for Message, so setting either one changes both.
    /// </summary>
    public string? Title { get => Message; set => Message = value; }
    public string Type { get; set; }
    public int StatusCode { get; set; }
    public string? TraceIdentifier { get; set; }
    public Dictionary<string, string[]> Errors { get; set; }
}
