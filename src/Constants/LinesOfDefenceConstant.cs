/*
 * Lists the four lines of defence, OPE, RIS, INT and EXT, as lookup items built from each code and
 * its resource description. AllItems is created once during type initialization, and GetItems
 * returns that same read-only instance on every call.
 */
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    using System.Collections.Generic;
    using Comet.Common.Helpers;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Lines of defence for audit manager.
    /// </summary>
    public static class LinesOfDefenceConstant
    {
        /// <summary>
        /// OPE
        /// </summary>
        public const string OperationalManagement = "OPE";

        /// <summary>
        /// RIS
        /// </summary>
        public const string RiskManagementAndCompliance = "RIS";

        /// <summary>
        /// INT
        /// </summary>
        public const string InternalAudit = "INT";

        /// <summary>
        /// EXT
        /// </summary>
        public const string ExternalAudit = "EXT";



        /// <summary>
        /// Returns null for null. A code not among the four is returned unchanged rather than
        /// throwing, so an unknown code serves as its own description.
        /// </summary>
        private static string GetDescription(string value)
        {

            if (value is not null)
                return value switch
                {
                    OperationalManagement => Comet.Common.Resources.Constants.Constants.OperationalManagement,
                    RiskManagementAndCompliance => Comet.Common.Resources.Constants.Constants.RiskManagementAndCompliance,
                    InternalAudit => Comet.Common.Resources.Constants.Constants.InternalAudit,
                    ExternalAudit => Comet.Common.Resources.Constants.Constants.ExternalAudit,
                    _ => value
                };
            return null;
        }

        /// <summary>
        /// Public as well as returned by GetItems. Because it is wrapped in a ReadOnlyCollection,
        /// calling Add or Remove through IList throws NotSupportedException.
        /// </summary>
        public static readonly IList<LookupItem<string>> AllItems = new ReadOnlyCollection<LookupItem<string>>(new List<LookupItem<string>>
        {
            new(OperationalManagement, GetDescription(OperationalManagement)),
            new(RiskManagementAndCompliance, GetDescription(RiskManagementAndCompliance)),
            new(InternalAudit, GetDescription(InternalAudit)),
            new(ExternalAudit, GetDescription(ExternalAudit))
        });

        /// <summary>
        /// items.
        /// </summary>
        public static IList<LookupItem<string>> GetItems()
        {
            return AllItems;
        }

    }
}
