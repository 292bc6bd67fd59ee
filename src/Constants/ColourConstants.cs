/*
 * Hex colour codes for light text and for warning, danger, success and info states.
 */
namespace Comet.Common.Constants;

public class ColourConstants
{
    public const string TextLight = "#fff";
    public const string Warning = "#ffc107";
    public const string Danger = "#dc3545";
    public const string Success = "#28a745";
    public const string Info = "#17a2b8";
}
