/*
 * Maps the two inspection type codes, AUD and INS, to and from AssuredPermissions values and to
 * descriptions taken from the resource strings. The switch mappings throw NotSupportedException
 * for any other input, while GetDescription and GetValue return null instead. Every lookup goes
 * through ValuesAndDescriptions, which builds a new dictionary each time it is read.
 */
using Comet.Common.Permissions;
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    using Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class InspectionTypeConstant
    {
        /// <summary>
        /// Audit
        /// </summary>
        public const string Audit = "AUD";

        /// <summary>
        /// Inspection
        /// </summary>
        public const string Inspection = "INS";

        /// <summary>
        /// Lists both permissions in code order, and each one maps through MapPermissionToType
        /// without throwing.
        /// </summary>
        public static readonly IReadOnlyList<AssuredPermissions> TypePermissions = new List<AssuredPermissions>
        {
            AssuredPermissions.Audit, 
            AssuredPermissions.Inspection
        };


        public static string MapPermissionToType(AssuredPermissions permissions)
        {
            return permissions switch
            {
                AssuredPermissions.Audit => Audit,
                AssuredPermissions.Inspection => Inspection,
                _ => throw new NotSupportedException(
                    $"{(global::Comet.Common.Resources.Constants.Constants.Permission)} '{permissions}' {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }

        /// <summary>
        /// Matches exactly and case-sensitively, so null or any other string throws. The message is
        /// built from the InspectionType resource rather than the Permission one.
        /// </summary>
        public static AssuredPermissions MapConstantToPermission(string inspectionType)
        {
            return inspectionType switch
            {
                Audit => AssuredPermissions.Audit,
                Inspection => AssuredPermissions.Inspection,
                _ => throw new NotSupportedException(
                    $"{(global::Comet.Common.Resources.Constants.Constants.InspectionType)}  ' {inspectionType} '  {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }


        /// <summary>
        /// Returns null for null, empty or unknown codes instead of letting the dictionary indexer
        /// throw.
        /// </summary>
        public static string GetDescription(string value)
        {
            if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
            {
                return null;
            }

            return ValuesAndDescriptions[value];
        }

        /// <summary>
        /// Finds the code for a description by scanning the entries; returns null when no
        /// description matches.
        /// </summary>
        public static string GetValue(string description)
        {
            return ValuesAndDescriptions
                .Where(v => v.Value == description)
                .Select(v => v.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns a new mutable dictionary on each access, so edits made by one caller do not
        /// reach the next.
        /// </summary>
        public static Dictionary<string, string> ValuesAndDescriptions
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { Audit, Comet.Common.Resources.Constants.Constants.Audit },
                    { Inspection, Comet.Common.Resources.Constants.Constants.Inspection }
                };
            }
        }

        /// <summary>
        /// Materialized with ToList into new InspectionType objects, each holding a code and its
        /// description.
        /// </summary>
        public static IEnumerable<InspectionType> GetValuesAndDescriptionsToList
        {
            get
            {
                return ValuesAndDescriptions.Select(x => new InspectionType
                {
                    Key = x.Key,
                    Value = x.Value
                }).ToList();
            }
        }



        /// <summary>
        /// Key is the inspection code and Value is its description.
        /// </summary>
        public class InspectionType
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
