/*
 * Maps the seven incident type codes to and from two permission enums, and to resource
 * descriptions, badge colours, text colours and per-type hazard and target pick lists. All
 * description lookups, both item lists and the pick-list helpers read ValuesAndDescriptions, which
 * builds a new read-only dictionary from the resource strings on every get. AllItems and
 * AllItemsAndAll are built once during type initialization by calling GetDescription, so they keep
 * the descriptions read at that moment. The switch mappings throw NotSupportedException for
 * anything they don't know, while the Get helpers return null instead.
 */
using Comet.Common.Permissions;
using Comet.Common.Resources.Constants;

namespace Comet.Common.Constants
{
    using Helpers;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Every public member keys on the seven three-letter codes below. A type added to one place
    /// but not another will hit the throwing default arm of a switch or get null from a lookup.
    /// </summary>
    public static class IncidentTypeConstant
    {
        /// <summary>
        /// Safety
        /// </summary>
        public const string Safety = "SAF";

        /// <summary>
        /// Environmental
        /// </summary>
        public const string Environmental = "ENV";

        /// <summary>
        /// Equipment
        /// </summary>
        public const string Equipment = "EQU";

        /// <summary>
        /// Quality
        /// </summary>
        public const string Quality = "QUA";

        /// <summary>
        /// Business
        /// </summary>
        public const string Business = "BUS";

        /// <summary>
        /// Security
        /// </summary>
        public const string Security = "SEC";

        /// <summary>
        /// Occupational Health
        /// </summary>
        public const string OccupationalHealth = "OCC";

        /// <summary>
        /// Holds the investigate permissions in the same order as the codes. Each entry is one that
        /// MapPermissionToType accepts, so iterating this list and mapping each item never throws.
        /// </summary>
        public static readonly IReadOnlyList<InvestigatePermissions> TypePermissions = new List<InvestigatePermissions>
        {
            InvestigatePermissions.Safety,
            InvestigatePermissions.Environmental,
            InvestigatePermissions.Equipment,
            InvestigatePermissions.Quality,
            InvestigatePermissions.Business,
            InvestigatePermissions.Security,
            InvestigatePermissions.OccupationalHealth
        };

        /// <summary>
        /// Holds the same seven types for the incident management enum. Its environmental member is
        /// named Environment, which ImMapPermissionToType and ImMapConstantToPermission translate
        /// to and from ENV.
        /// </summary>
        public static readonly IReadOnlyList<IncidentManagementPermissions> ImTypePermissions = new List<IncidentManagementPermissions>
        {
            IncidentManagementPermissions.Safety,
            IncidentManagementPermissions.Environment,
            IncidentManagementPermissions.Equipment,
            IncidentManagementPermissions.Quality,
            IncidentManagementPermissions.Business,
            IncidentManagementPermissions.Security,
            IncidentManagementPermissions.OccupationalHealth
        };

        /// <summary>
        /// Converts a permission to its code; for example, InvestigatePermissions.Quality gives
        /// "QUA". Any other enum value, including an undefined numeric cast, throws
        /// NotSupportedException with a message built from the Permission and IsNotSupported
        /// resource strings.
        /// </summary>
        public static string MapPermissionToType(InvestigatePermissions permission)
        {
            return permission switch
            {
                InvestigatePermissions.Safety => Safety,
                InvestigatePermissions.Environmental => Environmental,
                InvestigatePermissions.Equipment => Equipment,
                InvestigatePermissions.Quality => Quality,
                InvestigatePermissions.Business => Business,
                InvestigatePermissions.Security => Security,
                InvestigatePermissions.OccupationalHealth => OccupationalHealth,
                _ => throw new NotSupportedException($"{(global::Comet.Common.Resources.Constants.Constants.Permission)} '{permission}' {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }

        /// <summary>
        /// Mirrors MapPermissionToType for the incident management enum; for example,
        /// IncidentManagementPermissions.Environment yields "ENV".
        /// </summary>
        public static string ImMapPermissionToType(IncidentManagementPermissions permission)
        {
            return permission switch
            {
                IncidentManagementPermissions.Safety => Safety,
                IncidentManagementPermissions.Environment => Environmental,
                IncidentManagementPermissions.Equipment => Equipment,
                IncidentManagementPermissions.Quality => Quality,
                IncidentManagementPermissions.Business => Business,
                IncidentManagementPermissions.Security => Security,
                IncidentManagementPermissions.OccupationalHealth => OccupationalHealth,
                _ => throw new NotSupportedException($"{(global::Comet.Common.Resources.Constants.Constants.Permission)} '{permission}' {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }

        /// <summary>
        /// Inverse of MapPermissionToType. The match is exact and case-sensitive, so "saf", an
        /// empty string or null all reach the default arm and throw NotSupportedException.
        /// </summary>
        public static InvestigatePermissions MapConstantToPermission(string constant)
        {
            return constant switch
            {
                Safety => InvestigatePermissions.Safety,
                Environmental => InvestigatePermissions.Environmental,
                Equipment => InvestigatePermissions.Equipment,
                Quality => InvestigatePermissions.Quality,
                Business => InvestigatePermissions.Business,
                Security => InvestigatePermissions.Security,
                OccupationalHealth => InvestigatePermissions.OccupationalHealth,
                _ => throw new NotSupportedException($"{(global::Comet.Common.Resources.Constants.Constants.Permission)}  ' {constant} '  {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }
        
        /// <summary>
        /// ImMapConstantToPermission.
        /// </summary>
        /// <exception cref="NotSupportedException"></exception>
        public static IncidentManagementPermissions ImMapConstantToPermission(string constant)
        {
            // Uses the same exact, case-sensitive match as MapConstantToPermission but returns the
            // incident management enum; "ENV" maps to Environment.
            return constant switch
            {
                Safety => IncidentManagementPermissions.Safety,
                Environmental => IncidentManagementPermissions.Environment,
                Equipment => IncidentManagementPermissions.Equipment,
                Quality => IncidentManagementPermissions.Quality,
                Business => IncidentManagementPermissions.Business,
                Security => IncidentManagementPermissions.Security,
                OccupationalHealth => IncidentManagementPermissions.OccupationalHealth,
                _ => throw new NotSupportedException($"{(global::Comet.Common.Resources.Constants.Constants.Permission)}  ' {constant} '  {(global::Comet.Common.Resources.Constants.Constants.IsNotSupported)}")
            };
        }


        /// <summary>
        /// Returns the description for a code, or null when the code is null, empty or not one of
        /// the seven. The guard avoids the KeyNotFoundException the indexer would throw. Each
        /// ValuesAndDescriptions access builds a new dictionary, so this call builds two.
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
        /// Finds the code for a description by scanning every entry, using ordinal, case-sensitive
        /// string equality. Returns null when nothing matches, including for null input.
        /// </summary>
        public static string GetValue(string description)
        {
            return ValuesAndDescriptions
                .Where(v => v.Value == description)
                .Select(v => v.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the hex background colour for a code, or null for null, empty or unknown codes;
        /// for example, "SAF" gives "#F04E37".
        /// </summary>
        public static string GetColour(string value)
        {
            if (string.IsNullOrEmpty(value) || !Colours.ContainsKey(value))
            {
                return null;
            }
            return Colours[value];
        }

        /// <summary>
        /// Applies the same guard as GetColour, but over TextColors; every known code gives
        /// "white".
        /// </summary>
        public static string GetTextColor(string value)
        {
            if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value))
            {
                return null;
            }
            return TextColors[value];
        }

        /// <summary>
        /// Rebuilt from the resource strings on every get and wrapped read-only, so no caller can
        /// change what later callers see. The cost is that callers who read it repeatedly pay for a
        /// new dictionary each time.
        /// </summary>
        public static IReadOnlyDictionary<string, string> ValuesAndDescriptions
        {
            get
            {
                Dictionary<string, string> keyValuePairs = new()
                {
                    { Safety, Comet.Common.Resources.Constants.Constants.Safety },
                    { Environmental, Comet.Common.Resources.Constants.Constants.Environmental },
                    { Equipment, Comet.Common.Resources.Constants.Constants.Equipment },
                    { Quality, Comet.Common.Resources.Constants.Constants.Quality },
                    { Business, Comet.Common.Resources.Constants.Constants.Business },
                    { Security, Comet.Common.Resources.Constants.Constants.Security },
                    { OccupationalHealth, Comet.Common.Resources.Constants.Constants.OccupationalHealth }
                };

                return new ReadOnlyDictionary<string, string>(keyValuePairs);
            }
        }

        /// <summary>
        /// Projects each code and description into a new IncidentType. ToList materializes the
        /// result, so enumerating it later does not rebuild ValuesAndDescriptions.
        /// </summary>
        public static IEnumerable<IncidentType> GetValuesAndDescriptionsToList
        {
            get
            {
                return ValuesAndDescriptions.Select(x => new IncidentType
                {
                    Key = x.Key,
                    Value = x.Value
                }).ToList();
            }
        }

        /// <summary>
        /// Returns only the descriptions, without their codes, in the order the dictionary
        /// enumerates them.
        /// </summary>
        public static IEnumerable<string> GetValuesForMultiSelect
        {
            get { return ValuesAndDescriptions.Values; }
        }

        /// <summary>
        /// Built once during static initialization. GetDescription reads the ValuesAndDescriptions
        /// property rather than a field, so this does not depend on initializer order. Unlike
        /// ValuesAndDescriptions, these descriptions are not re-read afterwards.
        /// </summary>
        private static readonly IList<LookupItem<string>> AllItems = new ReadOnlyCollection<LookupItem<string>>(new List<LookupItem<string>>
        {
            new(Safety, GetDescription(Safety)),
            new(Environmental, GetDescription(Environmental)),
            new(Equipment, GetDescription(Equipment)),
            new(Quality, GetDescription(Quality)),
            new(Business, GetDescription(Business)),
            new(Security, GetDescription(Security)),
            new(OccupationalHealth, GetDescription(OccupationalHealth))
        });

        /// <summary>
        /// items.
        /// </summary>
        public static IList<LookupItem<string>> GetItems()
        {
            // Returns the same shared collection on every call. Because it is a
            // ReadOnlyCollection, calling Add or Remove through the IList interface throws
            // NotSupportedException.
            return AllItems;
        }

        /// <summary>
        /// Returns the hazard pick list for a type. Safety and Environmental share one list and
        /// Equipment has its own; every other input, including Quality, Security, null or an
        /// unknown code, falls to the final list.
        /// </summary>
        public static List<KeyValuePair<string, string>> Hazards(string incidentType)
        {
            if (incidentType == Safety || incidentType == Environmental)
            {
                // ToDictionary keyed by the text itself turns each string into a pair whose key
                // and value are identical. If two resource strings in one array had equal text, it
                // would throw ArgumentException.
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.Height,
                    Comet.Common.Resources.Constants.Constants.Muscular,
                    Comet.Common.Resources.Constants.Constants.Electrical,
                    Comet.Common.Resources.Constants.Constants.Mechanical,
                    Comet.Common.Resources.Constants.Constants.Hydraulic,
                    Comet.Common.Resources.Constants.Constants.Thermal,
                    Comet.Common.Resources.Constants.Constants.Environmental,
                    Comet.Common.Resources.Constants.Constants.Chemical,
                    Comet.Common.Resources.Constants.Constants.Radiation,
                    Comet.Common.Resources.Constants.Constants.Nuclear
                }.ToDictionary(s => s, s => s).ToList();
            }
            else if (incidentType == Equipment)
            {
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.PumpValveSeizurePass,
                    Comet.Common.Resources.Constants.Constants.SpuriousCompressorTrips,
                    Comet.Common.Resources.Constants.Constants.LossOfPowerGeneration,
                    Comet.Common.Resources.Constants.Constants.HVACSystemFailure,
                    Comet.Common.Resources.Constants.Constants.BreachOfSystemIntegrity,
                    Comet.Common.Resources.Constants.Constants.AlarmControlAnomalies,
                    Comet.Common.Resources.Constants.Constants.LossOfPipeSealIntegrity,
                    Comet.Common.Resources.Constants.Constants.LossOfVesselSystemPressure,
                    Comet.Common.Resources.Constants.Constants.MechanicalFailure
                }.ToDictionary(s => s, s => s).ToList();
            }
            else
            {
                // This is the fallback list for every type not matched above, for example "BUS",
                // "QUA" or "OCC".
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.ProjectFailure,
                    Comet.Common.Resources.Constants.Constants.FinancialLoss,
                    Comet.Common.Resources.Constants.Constants.ProcessInefficiency,
                    Comet.Common.Resources.Constants.Constants.ClientCustomerDispute,
                    Comet.Common.Resources.Constants.Constants.SystemFailure,
                    Comet.Common.Resources.Constants.Constants.ContractBreachDispute,
                }.ToDictionary(s => s, s => s).ToList();
            }
        }

        /// <summary>
        /// Uses the same three-way branching as Hazards, but returns what can be affected; for
        /// example, "EQU" gets the nine equipment targets and "SEC" gets the last list.
        /// </summary>
        public static List<KeyValuePair<string, string>> Targets(string incidentType)
        {
            if (incidentType == Safety || incidentType == Environmental)
            {
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.People,
                    Comet.Common.Resources.Constants.Constants.Environment,
                    Comet.Common.Resources.Constants.Constants.Assets,
                    Comet.Common.Resources.Constants.Constants.Reputation
                }.ToDictionary(s => s, s => s).ToList();
            }
            else if (incidentType == Equipment)
            {
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.SafetyEnvironmentalIncident,
                    Comet.Common.Resources.Constants.Constants.ProductionLossDeferral,
                    
                    Comet.Common.Resources.Constants.Constants.FinancialLossPenalties,
                    Comet.Common.Resources.Constants.Constants.ProjectFailureOverRun,
                    Comet.Common.Resources.Constants.Constants.UnplannedDowntime,
                    Comet.Common.Resources.Constants.Constants.PoorCustomerService,
                    Comet.Common.Resources.Constants.Constants.ReputationDamage,
                    Comet.Common.Resources.Constants.Constants.WastedResourcesManpower,
                    Comet.Common.Resources.Constants.Constants.IncreasedInsurancePremium
                }.ToDictionary(s => s, s => s).ToList();
            }
            else
            {
                // Like the other branches, this array is turned into pairs whose key equals their
                // value, so duplicate text here would also throw.
                return new[]
                {
                    Comet.Common.Resources.Constants.Constants.LostProduction,
                    Comet.Common.Resources.Constants.Constants.FinancialLoss,
                    Comet.Common.Resources.Constants.Constants.ClientCustomerDissatisfaction,
                    Comet.Common.Resources.Constants.Constants.Reputation,
                    Comet.Common.Resources.Constants.Constants.LoweredShareValue,
                    Comet.Common.Resources.Constants.Constants.StaffGrievance,
                }.ToDictionary(s => s, s => s).ToList();
            }
        }

        /// <summary>
        /// Expression-bodied, so each access creates a new mutable dictionary; changes a caller
        /// makes to it are not seen by later reads.
        /// </summary>
        public static Dictionary<string, string> TextColors => new()
        {
            { Safety, "white" },
            { Environmental, "white" },
            { Equipment, "white" },
            { Quality, "white" },
            { Business, "white" },
            { Security, "white" },
            { OccupationalHealth, "white" }
        };

        /// <summary>
        /// Unlike TextColors, this is created once at type initialization and wrapped read-only, so
        /// every access returns the same instance.
        /// </summary>
        public static IReadOnlyDictionary<string, string> Colours { get; } = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>
        {
            { Safety, "#F04E37" },
            { Environmental, "#FBB600" },
            { Equipment, "#F68C44" },
            { Quality, "#CF0A2C" },
            { Business, "#790000" },
            { Security, "#000000" },
            { OccupationalHealth, "#570987" } 
        });

        /// <summary>
        /// Same as AllItems but with a leading "ALL"/"All" entry that is not an incident type. That
        /// entry's text comes from literals rather than the resource strings.
        /// </summary>
        private static readonly IList<LookupItem<string>> AllItemsAndAll = new ReadOnlyCollection<LookupItem<string>>(new List<LookupItem<string>>
        {
            new("ALL", "All"),
            new(Safety, GetDescription(Safety)),
            new(Environmental, GetDescription(Environmental)),
            new(Equipment, GetDescription(Equipment)),
            new(Quality, GetDescription(Quality)),
            new(Business, GetDescription(Business)),
            new(Security, GetDescription(Security)),
            new(OccupationalHealth, GetDescription(OccupationalHealth))
        });

        /// <summary>
        /// items.
        /// </summary>
        public static IList<LookupItem<string>> GetItemsAndAll()
        {
            // Returns the one shared instance on every call, just as GetItems does.
            return AllItemsAndAll;
        }

        /// <summary>
        /// Checks the "All" sentinel first and returns "ALL", even though ValuesAndDescriptions has
        /// no such entry. Any other description is resolved as in GetValue.
        /// </summary>
        public static string GetValueOrAll(string description)
        {
            if (description == "All") return "ALL";
            return ValuesAndDescriptions
                .Where(v => v.Value == description)
                .Select(v => v.Key)
                .FirstOrDefault();
        }

        /// <summary>
        /// Inverse of GetValueOrAll: "ALL" gives "All". Other codes are found by scanning the keys,
        /// so null or an unknown code returns null without throwing.
        /// </summary>
        public static string GetDescriptionOrAll(string value)
        {
            if (value == "ALL") return "All";
            return ValuesAndDescriptions
                .Where(v => v.Key == value)
                .Select(v => v.Value)
                .FirstOrDefault();
        }

        /// <summary>
        /// Key holds the code and Value holds its description, as filled in by
        /// GetValuesAndDescriptionsToList.
        /// </summary>
        public class IncidentType
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
