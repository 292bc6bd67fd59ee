/*
 * Recurrence options, each carrying a Description attribute with display text; None is the default
 * value 0 and reads 'Does not repeat'.
 */
using System.ComponentModel;

namespace Comet.Common.Enums;

public static class RecurrenceEnum
{
    public enum Recurrence
    {
        [Description("Does not repeat")]
        None,
        [Description("Daily")]
        Daily,
        [Description("Weekly")]
        Weekly,
        [Description("Monthly")]
        Monthly,
        [Description("Quarterly")]
        Quarterly,
        [Description("Half-Yearly")]
        HalfYearly,
        [Description("Yearly")]
        Yearly,
    }
}
