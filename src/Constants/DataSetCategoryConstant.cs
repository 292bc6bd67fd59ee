/*
 * Defines the dataset category codes, maps each to a display label, and exposes one shared
 * read-only list of code and label pairs built from that map at type initialization.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Comet.Common.Helpers;

namespace Comet.Common.Constants
{
    public static class DataSetCategoryConstant
    {
        public const string All = "ALL";
        public const string Business = "BUS";
        public const string Environmental = "ENV";
        public const string Equipment = "EQU";
        public const string OccupationalHealth = "OCC";
        public const string Quality = "QUA";
        public const string Safety = "SAF";
        public const string Security = "SEC";

        /// <summary>
        /// Must stay declared above AllTypes: static initializers run in textual order, and
        /// GetDescription would otherwise read this field while it is still null.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, string> descriptions = new Dictionary<string, string>
        {
            { All, "All" },
            { Business, "Business" },
            { Environmental, "Environmental" },
            { Equipment, "Equipment" },
            { OccupationalHealth, "Occupational Health" },
            { Quality, "Quality"},
            { Safety, "Safety" },
            { Security, "Security"}
        };

        private static readonly IList<LookupItem<string>> AllTypes = new List<LookupItem<string>>
        {
            new (All, GetDescription(All)),
            new (Business, GetDescription(Business)),
            new (Environmental, GetDescription(Environmental)),
            new (Equipment, GetDescription(Equipment)),
            new (OccupationalHealth, GetDescription(OccupationalHealth)),
            new (Quality, GetDescription(Quality)),
            new (Safety, GetDescription(Safety)),
            new (Security, GetDescription(Security))
        }.AsReadOnly();

        /// <summary>
        /// Returns the same instance on each call; adding to it throws NotSupportedException
        /// because it is wrapped by AsReadOnly.
        /// </summary>
        public static IList<LookupItem<string>> GetDataSetCategories()
        {
            return AllTypes;
        }

        /// <summary>
        /// Falls back to the code itself when unmapped, e.g. "XYZ" gives "XYZ"; a null code throws,
        /// since dictionaries reject null keys.
        /// </summary>
        public static string GetDescription(string value)
        {
            return descriptions.GetValueOrDefault(value, value);
        }
    }
}
