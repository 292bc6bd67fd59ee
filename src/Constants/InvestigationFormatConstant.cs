/*
 * Describes the two investigation formats, COM and C60, with their descriptions, background
 * colours and text colours, each held in a dictionary keyed by the code. The Get helpers return
 * null for null, empty or unknown codes rather than throwing. All three dictionaries are rebuilt
 * on every access.
 */
using Comet.Common.Helpers;
using System.Collections.Generic;

namespace Comet.Common.Constants
{
    using System.Linq;

    public static class InvestigationFormatConstant
    {
        /// <summary>
        /// Comet
        /// </summary>
        public const string Comet = "COM";

        /// <summary>
        /// C60
        /// </summary>
        public const string Comet60 = "C60";

        /// <summary>
        /// Both text colours use this white at 0.8 opacity.
        /// </summary>
        private const string white = "rgba(255,255,255,0.8)";
        private const string black = "rgba(0,0,0,0.8)";


        public static string GetDescription(string value)
        {
            if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
            {
                return null;
            }

            return ValuesAndDescriptions[value];
        }

        public static string GetValue(string description)
        {
            return ValuesAndDescriptions
                .Where(v => v.Value == description)
                .Select(v => v.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the background colour for a code; for example, "C60" gives "#97CFED".
        /// </summary>
        public static string GetColor(string value)
        {
            if (string.IsNullOrEmpty(value) || !Colors.ContainsKey(value))
            {
                return null;
            }

            return Colors[value];
        }

        public static string GetTextColor(string value)
        {
            if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value))
            {
                return null;
            }

            return TextColors[value];
        }

        public static Dictionary<string, string> ValuesAndDescriptions
        {
            get
            {
                // Inside this class the name Comet refers to the constant above, so global:: is
                // needed to reach the Comet namespace. The C60 code is described by the CometLite
                // resource.
                return new Dictionary<string, string>
                {
                    { Comet, global::Comet.Common.Resources.Constants.Constants.Comet },
                    { Comet60, global::Comet.Common.Resources.Constants.Constants.CometLite }
                };
            }
        }

        /// <summary>
        /// ToList materializes new CometLevel objects, each holding a code and its description.
        /// </summary>
        public static IEnumerable<CometLevel> GetValuesAndDescriptionsToList
        {
            get
            {
                return ValuesAndDescriptions.Select(x => new CometLevel
                {
                    Key = x.Key,
                    Value = x.Value
                }).ToList();
            }
        }

        public static Dictionary<string, string> Colors => new()
        {
            { Comet, "#e75300" },
            { Comet60, "#97CFED" }
        };

        public static Dictionary<string, string> TextColors => new()
        {
            { Comet, white },
            { Comet60, white }
        };

        public class CometLevel
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
