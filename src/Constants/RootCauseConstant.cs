/*
 * Encodes a two-level root-cause taxonomy: five category codes, twelve subcategory codes, and
 * numbered root-cause codes such as C1 or OE14. Root-cause codes are assigned to subcategories by
 * fixed ranges of base arrays. Lookups run several ways: the category comes from a code's first
 * letter, and the subcategory comes from range membership or a fixed notepad code. Labels and
 * gateway questions come from resource strings. Every collection is expression-bodied, so each
 * read rebuilds its dictionary or array and recomputes the slices. Reordering or resizing a base
 * array therefore shifts subcategory membership.
 */
using System.Collections.Generic;
using System.Linq;

namespace Comet.Common.Constants;
using Comet.Common.Resources.Constants;

public static class RootCauseConstant
{
    /// <summary>
    /// Each subcategory code is its category code plus an underscore and a suffix. This is why the
    /// first-letter lookups below also accept subcategory codes.
    /// </summary>
    public const string Commmunication = "C";
    public const string Com_Written = "C_WRI";
    public const string Com_Verbal = "C_VER";

    public const string OperatingEnvironment = "OE";
    public const string Ope_IndividualHumanFactors = "OE_IND";
    public const string Ope_OrganisationHumanFactors = "OE_ORG";

    public const string Management = "M";
    public const string Man_Supervision = "M_SUP";
    public const string Man_PreTaskPlanning = "M_PRE";
    public const string Man_SafeSystemOfWork = "M_SAF";
    public const string Man_AssuranceAndLearning = "M_ASS";

    public const string Equipment = "E";
    public const string Equ_Installation = "E_INS";
    public const string Equ_Operation = "E_OPE";

    public const string Training = "T";
    public const string Tra_Provision = "T_PRO";
    public const string Tra_Quality = "T_QUA";

    /// <summary>
    /// Holds categories and subcategories together, seventeen entries, with labels from the
    /// resource class reached through the using after the namespace.
    /// </summary>
    public static Dictionary<string, string> ValuesAndDescriptions =>
        new()
        {
            { Commmunication, Constants.Communication },
            { Com_Written, Constants.Com_Written },
            { Com_Verbal, Constants.Com_Verbal },

            { OperatingEnvironment, Constants.OperatingEnvironment },
            { Ope_IndividualHumanFactors, Constants.Ope_IndividualHumanFactors },
            { Ope_OrganisationHumanFactors, Constants.Ope_OrganisationHumanFactors },

            { Management, Constants.Management },
            { Man_Supervision, Constants.Man_Supervision },
            { Man_PreTaskPlanning, Constants.Man_PreTaskPlanning },
            { Man_SafeSystemOfWork, Constants.Man_SafeSystemOfWork },
            { Man_AssuranceAndLearning, Constants.Man_AssuranceAndLearning },

            { Equipment, Constants.Equipment },
            { Equ_Installation, Constants.Equ_Installation },
            { Equ_Operation, Constants.Equ_Operation },

            { Training, Constants.Training },
            { Tra_Provision, Constants.Tra_Provision },
            { Tra_Quality, Constants.Tra_Quality }
        };

    /// <summary>
    /// Returns null for null, empty or unknown codes. Both ContainsKey and the indexer rebuild the
    /// seventeen-entry dictionary.
    /// </summary>
    public static string GetDescription(string value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value)) return null;
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// Reverse lookup by exact, case-sensitive label. It returns the first matching code, or null
    /// when no label matches.
    /// </summary>
    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    /// <summary>
    /// Only the first letter is tested, in the order C, O, M, E, T. Category, subcategory and
    /// root-cause codes are therefore handled alike: "OE_IND" and "OE7" both give "Operating
    /// Environment". Null becomes empty and matches nothing, so it returns null. The results are
    /// fixed English text, not resource strings.
    /// </summary>
    public static string GetCategoryFromRootCauseCode(string code)
    {
        switch (code ?? string.Empty)
        {
            case var c when c.StartsWith("C"): // C
                return "Communication";

            case var o when o.StartsWith("O"): // OE
                return "Operating Environment";

            case var m when m.StartsWith("M"): // M
                return "Management";

            case var e when e.StartsWith("E"): // E
                return "Equipment";

            case var t when t.StartsWith("T"): // T
                return "Training";
        }

        return null;
    }

    /// <summary>
    /// Uses the same first-letter dispatch but returns the category code. For example, "M12" gives
    /// "M", and anything starting with O gives "OE".
    /// </summary>
    public static string SetCategoryFromRootCauseCode(string code)
    {
        switch (code ?? string.Empty)
        {
            case var c when c.StartsWith("C"): // C
                return Commmunication;

            case var o when o.StartsWith("O"): // OE
                return OperatingEnvironment;

            case var m when m.StartsWith("M"): // M
                return Management;

            case var e when e.StartsWith("E"): // E
                return Equipment;

            case var t when t.StartsWith("T"): // T
                return Training;
        }

        return null;
    }

    /// <summary>
    /// Tests the range lists in order and returns the first subcategory whose list holds the code.
    /// For example, "M5" is not in M1–M3 but is in M4–M6, so it gives "M_PRE". Codes in no list,
    /// including null, give null. Each Contains rebuilds its slice.
    /// </summary>
    public static string GetSubCategoryFromRootCauseCode(string code)
    {
        return Com_WrittenList.Contains(code)
            ? Com_Written
            : Com_VerbalList.Contains(code)
            ? Com_Verbal
            : Ope_IndividualHumanFactorsList.Contains(code)
            ? Ope_IndividualHumanFactors
            : Ope_OrganisationHumanFactorsList.Contains(code)
            ? Ope_OrganisationHumanFactors
            : Man_SupervisionList.Contains(code)
            ? Man_Supervision
            : Man_PreTaskPlanningList.Contains(code)
            ? Man_PreTaskPlanning
            : Man_SafeSystemOfWorkList.Contains(code)
            ? Man_SafeSystemOfWork
            : Man_AssuranceAndLearningList.Contains(code)
            ? Man_AssuranceAndLearning
            : Equ_InstallationList.Contains(code)
            ? Equ_Installation
            : Equ_OperationList.Contains(code)
            ? Equ_Operation
            : Tra_ProvisionList.Contains(code)
            ? Tra_Provision
            : Tra_QualityList.Contains(code)
            ? Tra_Quality
            : null;
    }

    /// <summary>
    /// Only the first codes of each category are mapped, and the range lists are not consulted. So
    /// "C2" gives Com_Verbal here, while GetSubCategoryFromRootCauseCode places C2 in Com_Written.
    /// "M5" or null gives null.
    /// </summary>
    public static string SetSubCategoryFromNotepadCode(string code)
    {
        switch (code)
        {
            case "C1": // C1,C2
                return Com_Written;

            case "C2":
                return Com_Verbal;

            case "OE1": // OE1,OE2
                return Ope_IndividualHumanFactors;

            case "OE2":
                return Ope_OrganisationHumanFactors;

            case "M1": // M1,M2,M3,M4
                return Man_Supervision;

            case "M2":
                return Man_PreTaskPlanning;

            case "M3":
                return Man_SafeSystemOfWork;

            case "M4":
                return Man_AssuranceAndLearning;

            case "E1": // E1,E2
                return Equ_Installation;

            case "E2":
                return Equ_Operation;

            case "T1": // T1,T2
                return Tra_Provision;

            case "T2":
                return Tra_Quality;
        }

        return null;
    }

    /// <summary>
    /// Projects all seventeen category and subcategory pairs into RCCategory objects. The list is
    /// rebuilt on every read.
    /// </summary>
    public static IEnumerable<RCCategory> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x =>
            new RCCategory
            {
                Key = x.Key,
                Value = x.Value
            })
        .ToList();

    public class RCCategory
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Base arrays for the slices below hold 10, 14, 14, 16 and 8 codes. Their order and length
    /// decide which subcategory each code belongs to.
    /// </summary>
    public static string[] CommunicationRootCauses => new[]
    {
        "C1", "C2", "C3", "C4", "C5", "C6", "C7", "C8", "C9", "C10"
    };

    public static string[] OperatingEnvironmentRootCauses => new[]
    {
        "OE1", "OE2", "OE3", "OE4", "OE5", "OE6", "OE7", "OE8", "OE9", "OE10",
        "OE11", "OE12", "OE13", "OE14"
    };

    public static string[] ManagementRootCauses => new[]
    {
        "M1", "M2", "M3", "M4", "M5", "M6", "M7", "M8", "M9", "M10", "M11", "M12", "M13", "M14"
    };

    public static string[] EquipmentRootCauses => new[]
    {
        "E1", "E2", "E3", "E4", "E5", "E6", "E7", "E8", "E9", "E10", "E11", "E12", "E13", "E14", "E15", "E16"
    };

    public static string[] TrainingRootCauses => new[]
    {
        "T1", "T2", "T3", "T4", "T5", "T6", "T7", "T8"
    };

    /// <summary>
    /// Concatenates the five arrays in category order into 62 codes.
    /// </summary>
    public static string[] GetRootCauseList => CommunicationRootCauses
        .Concat(OperatingEnvironmentRootCauses).Concat(ManagementRootCauses).Concat(EquipmentRootCauses)
        .Concat(TrainingRootCauses)
        .ToArray();

    /* Root cause codes grouped by subcategory */
    public static string[] Com_WrittenList => CommunicationRootCauses[..6];
    /// <summary>
    /// [6..] starts where [..6] stops, so written is C1–C6 and verbal is C7–C10. Every group below
    /// splits its base array the same way, with no gap or overlap, so each code lands in exactly
    /// one list.
    /// </summary>
    public static string[] Com_VerbalList => CommunicationRootCauses[6..];

    /// <summary>
    /// Individual covers OE1–OE7; organisational covers OE8–OE14.
    /// </summary>
    public static string[] Ope_IndividualHumanFactorsList => OperatingEnvironmentRootCauses[..7];
    public static string[] Ope_OrganisationHumanFactorsList => OperatingEnvironmentRootCauses[7..];

    public static string[] Man_SupervisionList => ManagementRootCauses[..3];
    public static string[] Man_PreTaskPlanningList => ManagementRootCauses[3..6];
    /// <summary>
    /// [6..10] covers M7–M10. Index 10 is excluded, and M11 begins the next list.
    /// </summary>
    public static string[] Man_SafeSystemOfWorkList => ManagementRootCauses[6..10];
    public static string[] Man_AssuranceAndLearningList => ManagementRootCauses[10..];

    /// <summary>
    /// Installation covers E1–E9; operation covers E10–E16.
    /// </summary>
    public static string[] Equ_InstallationList => EquipmentRootCauses[..9];
    public static string[] Equ_OperationList => EquipmentRootCauses[9..];

    /// <summary>
    /// Provision covers T1–T4; quality covers T5–T8.
    /// </summary>
    public static string[] Tra_ProvisionList => TrainingRootCauses[..4];
    public static string[] Tra_QualityList => TrainingRootCauses[4..];

    /// <summary>
    /// Gives localised labels per category code, while Categories below gives fixed
    /// identifier-style names for the same five codes.
    /// </summary>
    public static Dictionary<string, string> SuperCategories => new()
    {
        { Commmunication, Constants.Communication },
        { OperatingEnvironment, Constants.OperatingEnvironment },
        { Management, Constants.Management },
        { Equipment, Constants.Equipment },
        { Training, Constants.Training }
    };

    public static Dictionary<string, string> Categories => new()
    {
        { Commmunication, "Communication" },
        { OperatingEnvironment, "OperatingEnvironment" },
        { Management, "Management" },
        { Equipment, "Equipment" },
        { Training, "Training" }
    };

    /// <summary>
    /// The names do not always echo the constant names; for example, M_SAF maps to
    /// "ManagementTaskExecution".
    /// </summary>
    public static Dictionary<string, string> SubCategories => new()
    {
        { Com_Written, "CommunicationWritten" },
        { Com_Verbal, "CommunicationVerbal" },
        { Ope_IndividualHumanFactors, "OperatingEnvironmentIndividual" },
        { Ope_OrganisationHumanFactors, "OperatingEnvironmentOrganisational" },
        { Man_Supervision, "ManagementSupervision" },
        { Man_PreTaskPlanning, "ManagementTaskPlanning" },
        { Man_SafeSystemOfWork, "ManagementTaskExecution" },
        { Man_AssuranceAndLearning, "ManagementTaskLearning" },
        { Equ_Installation, "EquipmentInstallation" },
        { Equ_Operation, "EquipmentOperation" },
        { Tra_Provision, "TrainingProvision" },
        { Tra_Quality, "TrainingQuality" }
    };

    /// <summary>
    /// Each category's subcategory codes with their resource labels, a subset of
    /// ValuesAndDescriptions.
    /// </summary>
    public static Dictionary<string, string> CommunicationRootMapSubCategories => new()
    {
        { Com_Written, Constants.Com_Written },
        { Com_Verbal, Constants.Com_Verbal }
    };

    public static Dictionary<string, string> OperatingEnvironmentRootMapSubCategories => new()
    {
        { Ope_IndividualHumanFactors, Constants.Ope_IndividualHumanFactors },
        { Ope_OrganisationHumanFactors, Constants.Ope_OrganisationHumanFactors }
    };

    public static Dictionary<string, string> ManagementRootMapSubCategories => new()
    {
        { Man_Supervision, Constants.Man_Supervision },
        { Man_PreTaskPlanning, Constants.Man_PreTaskPlanning },
        { Man_SafeSystemOfWork, Constants.Man_SafeSystemOfWork },
        { Man_AssuranceAndLearning, Constants.Man_AssuranceAndLearning }
    };

    public static Dictionary<string, string> EquipmentRootMapSubCategories => new()
    {
        { Equ_Installation, Constants.Equ_Installation },
        { Equ_Operation, Constants.Equ_Operation }
    };

    public static Dictionary<string, string> TrainingRootMapSubCategories => new()
    {
        { Tra_Provision, Constants.Tra_Provision },
        { Tra_Quality, Constants.Tra_Quality }
    };

    /// <summary>
    /// Only the twelve subcategory codes have a gateway question. Category codes, root-cause codes
    /// such as "C1", and null give null.
    /// </summary>
    public static string GetGatewayQuestion(string subCategory) =>
        subCategory switch
        {
            Com_Written => Constants.Com_WrittenQ,
            Com_Verbal => Constants.Com_VerbalQ,
            Ope_IndividualHumanFactors => Constants.Ope_IndividualHumanFactorsQ,
            Ope_OrganisationHumanFactors => Constants.Ope_OrganisationHumanFactorsQ,
            Man_Supervision => Constants.Man_SupervisionQ,
            Man_PreTaskPlanning => Constants.Man_PreTaskPlanningQ,
            Man_SafeSystemOfWork => Constants.Man_SafeSystemOfWorkQ,
            Man_AssuranceAndLearning => Constants.Man_AssuranceAndLearningQ,
            Equ_Installation => Constants.Equ_InstallationQ,
            Equ_Operation => Constants.Equ_OperationQ,
            Tra_Provision => Constants.Tra_ProvisionQ,
            Tra_Quality => Constants.Tra_QualityQ,
            _ => null
        };
}
