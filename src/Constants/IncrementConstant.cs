/*
 * Holds the direction strings "Up" and "Down" as static fields.
 */
namespace Comet.Common.Constants
{
    public static class IncrementConstant
    {
        public static string Up = "Up";
        public static string Down = "Down";
    }
}
