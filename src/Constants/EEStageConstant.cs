/*
 * Maps stage codes to display names in both directions.
 */
using System.Runtime.CompilerServices;

namespace Comet.Common.Constants
{
    public class EEStageConstant
    {
        public const string SceneManagement = "SCM";
        public const string Equipment = "EQM";
        public const string PersonnelProfiles = "PRF";
        public const string Documents = "DOC";
        public const string WitnessInterviews = "WNT";
        public const string BestPractice = "BST";
        public static string GetDescription(string value)
        {
            // Null, empty or unknown codes give null; the property is read twice here, so two
            // dictionaries are built.
            return String.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value) ? null : ValuesAndDescriptions[value];
        }
        public static string GetValue(string description)
        {
            // Scans for the first exact, case-sensitive match, e.g. "Personnel" gives "PRF",
            // otherwise null.
            return ValuesAndDescriptions.Where(v => v.Value == description).Select(v => v.Key).FirstOrDefault();
        }

        /// <summary>
        /// Expression-bodied, so every read returns a new dictionary, and changes a caller makes to
        /// it are not seen by later reads.
        /// </summary>
        public static Dictionary<string, string> ValuesAndDescriptions => new()
        {
            { SceneManagement, "Scene Management" },
            { Equipment, "Equipment" },
            { PersonnelProfiles, "Personnel" },
            { Documents, "Documents" },
            { WitnessInterviews, "Witness Interviews" },
            { BestPractice, "Best Practice" },
        };

    }
}
