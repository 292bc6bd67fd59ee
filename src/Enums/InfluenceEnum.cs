/*
 * Three-valued influence enum in a static class; None is the zero default.
 */
namespace Comet.Common.Enums;

public static class InfluenceEnum
{
    public enum Influence
    {
        None,
        Positive,
        Negative
    }
}
