/*
 * Pairs the two investigation source codes, which are the words "Incident" and "Audit" themselves,
 * with their resource descriptions. They are exposed as a dictionary rebuilt on each read, or as a
 * materialized list. Unlike the sibling constant classes, this class is not static, although all
 * its members are.
 */
namespace Comet.Common.Constants
{
    using Helpers;
    using System.Collections.Generic;
    using System.Linq;

    public class InvestigationSourceConstant
    {
        /// <summary>
        /// Incident
        /// </summary>
        public const string Incident = "Incident";

        /// <summary>
        /// Audit
        /// </summary>
        public const string Audit = "Audit";

        public static Dictionary<string, string> ValuesAndDescriptions
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { Incident, Comet.Common.Resources.Constants.Constants.Incident },
                    { Audit, Comet.Common.Resources.Constants.Constants.Audit }
                };
            }
        }

        public static IEnumerable<InvestigationSource> GetValuesAndDescriptionsToList
        {
            get
            {
                return ValuesAndDescriptions.Select(x => new InvestigationSource
                {
                    Key = x.Key,
                    Value = x.Value
                }).ToList();
            }
        }



        /// <summary>
        /// Key is the source code and Value is its description, as filled in by
        /// GetValuesAndDescriptionsToList.
        /// </summary>
        public class InvestigationSource
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
