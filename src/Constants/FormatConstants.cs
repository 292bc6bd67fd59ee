/*
 * Provides date and time format strings, mostly composed from resource values on each access.
 */
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    public static class FormatConstants
    {
        public const string SqlServerDateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff";
        public static string FileDateFormat => Resources.Constants.Constants.FileDateFormat;
        public static string DateFormat => Resources.Constants.Constants.DateFormat;
        public static string TimeFormat => Resources.Constants.Constants.TimeFormat;
        public static string DateTimeFormat => DateFormat + " " + TimeFormat;
        /// <summary>
        /// Appends seconds to the composed date-time pattern, so it is DateFormat, a space,
        /// TimeFormat, then ":ss".
        /// </summary>
        public static string ExactDateTimeFormat => DateTimeFormat + ":ss";
    }
}
