/*
 * Maps the nine failure sub-stage codes to resource-supplied names in both directions and also
 * exposes them as a list of key and value objects; the codes sit in three groups of four, three
 * and two.
 */
using System.Runtime.CompilerServices;
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    public static class FailureSubStageConstant
    {
        public const string Notice = "NOT";
        public const string Understand = "UND";
        public const string Forecast = "FOR";
        public const string Mistake = "MIS";

        public const string RoutineDeviation = "ROV";
        public const string SituationalDeviation = "SIV";
        public const string MaliciousViolation = "MAV";

        public const string Lapse = "LAP";
        public const string Slip = "SLP";
        public static string GetDescription(string value)
        {
            // Returns null for null, empty or unrecognised codes instead of throwing; each call
            // builds the dictionary twice.
            return String.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value) ? null : ValuesAndDescriptions[value];
        }
        public static string GetValue(string description)
        {
            // Compares with ordinal, case-sensitive equality; if two resource texts were
            // identical, the first entry in enumeration order wins, and no match gives null.
            return ValuesAndDescriptions.Where(v => v.Value == description).Select(v => v.Key).FirstOrDefault();
        }

        public static Dictionary<string, string> ValuesAndDescriptions => new()
        {
            { Notice, Resources.Constants.Constants.Notice },
            { Understand, Resources.Constants.Constants.Understand},
            { Forecast, Resources.Constants.Constants.Forecast},
            { Mistake, Resources.Constants.Constants.Mistake},
            { RoutineDeviation, Resources.Constants.Constants.RoutineDeviation},
            { SituationalDeviation, Resources.Constants.Constants.SituationalDeviation},
            { MaliciousViolation, Resources.Constants.Constants.MaliciousViolation},
            { Lapse, Resources.Constants.Constants.Lapse},
            { Slip, Resources.Constants.Constants.Slip},
        };
        /// <summary>
        /// Returns a freshly built list on each read, so edits to its items do not change the
        /// underlying map.
        /// </summary>
        public static IEnumerable<FailureSubStage> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new FailureSubStage
        {
            Key = x.Key,
            Value = x.Value
        }).ToList();
        public class FailureSubStage
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
