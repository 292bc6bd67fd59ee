/*
 * Wraps an API error response and records its type and status code in Data, where StatusCode reads
 * it back.
 */
namespace Comet.Common.Exceptions;

/// <summary>
/// Exception type for exceptions thrown from the COMET API
/// </summary>
[Serializable]
public sealed class CometApiException : CometException
{
    private const string DefaultErrorMessage = "An error occurred while calling the COMET API. ";

    public int StatusCode => (int)Data["StatusCode"]!;

    private static string GetMessageForApiError(ErrorResponseModel error)
    {
        if (string.IsNullOrEmpty(error.Message))
        {
            return $"{DefaultErrorMessage}The response status was {error.StatusCode}.";
        }

        // Trailing periods are trimmed and one is added back. A 404 with message "Not found."
        // gives (404) "Not found." with no double period.
        return $"{DefaultErrorMessage}The response was ({error.StatusCode}) \"{error.Message.TrimEnd('.')}.\"";
    }

    public CometApiException(ErrorResponseModel error) : base(GetMessageForApiError(error))
    {
        Data["Type"] = error.Type;
        Data["StatusCode"] = error.StatusCode;
    }
}
