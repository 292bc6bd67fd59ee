/*
 * Maps failure stage codes to resource-supplied names in both directions and also exposes the
 * pairs as a list of simple key and value objects.
 */
using System.Runtime.CompilerServices;
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    public static class FailureStageConstant
    {
        public const string Information = "INF";
        public const string Decision = "DEC";
        public const string Action = "ACT";
        public static string GetDescription(string value)
        {
            return String.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value) ? null : ValuesAndDescriptions[value];
        }
        public static string GetValue(string description)
        {
            return ValuesAndDescriptions.Where(v => v.Value == description).Select(v => v.Key).FirstOrDefault();
        }

        /// <summary>
        /// Rebuilt on every read, so names reflect what the resource properties return at that
        /// moment; GetValue matches only text equal to those current values.
        /// </summary>
        public static Dictionary<string, string> ValuesAndDescriptions => new()
        {
            { Information, Resources.Constants.Constants.FailureInformation },
            { Decision, Resources.Constants.Constants.FailureDecision},
            { Action, Resources.Constants.Constants.FailureAction},
        };

        /// <summary>
        /// Materializes a new List of FailureStage on each read, one item per dictionary entry.
        /// </summary>
        public static IEnumerable<FailureStage> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new FailureStage
        {
            Key = x.Key,
            Value = x.Value
        }).ToList();

        public class FailureStage
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }

    }
}
