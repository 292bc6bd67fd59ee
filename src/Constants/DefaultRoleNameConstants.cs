/*
 * Names the built-in roles and attaches a fixed description to each, looked up by exact role name
 * through a shared read-only dictionary. HasDescription checks whether a name is one of these
 * roles, and GetDescription returns its text or null.
 */
namespace Comet.Common.Constants;

public class DefaultRoleNameConstants
{
    /// <summary>
    /// Role names are display strings with spaces and capitals, and they double as the keys of
    /// Descriptions.
    /// </summary>
    public const string SystemAdmin = "System Admin";
    public const string Admin = "Admin";
    public const string Investigator = "Investigator";
    public const string ReadOnly = "Read Only";
    public const string Reporter = "Reporter";
    public const string Auditor = "Auditor";
    public const string Analyst = "Analyst";

    /// <summary>
    /// Can reference the description constants declared further down because consts are fixed at
    /// compile time, unlike static readonly fields, whose initializers run in textual order. Keys
    /// use the default case-sensitive comparison, so "admin" or "read only" find no entry.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> Descriptions =
        new Dictionary<string, string>
        {
            { SystemAdmin, SystemAdminDescription },
            { Admin, AdminDescription },
            { Investigator, InvestigatorDescription },
            { ReadOnly, ReadOnlyDescription },
            { Reporter, ReporterDescription },
            { Auditor, AuditorDescription },
            { Analyst, AnalystDescription }
        };

    /// <summary>
    /// A null name throws ArgumentNullException rather than returning false.
    /// </summary>
    public static bool HasDescription(string name)
    {
        return Descriptions.ContainsKey(name);
    }

    /// <summary>
    /// Returns null for any name outside the seven keys, e.g. "Viewer"; like HasDescription, a null
    /// name throws.
    /// </summary>
    public static string? GetDescription(string name)
    {
        return !Descriptions.ContainsKey(name) ? null : Descriptions[name];
    }

    /// <summary>
    /// Description texts are consts, so their values are copied into any assembly that uses them at
    /// build time, and an edited text only appears there after that assembly is rebuilt.
    /// </summary>
    public const string SystemAdminDescription =
        "This role holds the highest level of permission and authority in the COMET system. ‘The key to the door,’ the System Administrator can manage all aspects of administration and user management as well as full access to all Audits, Inspections and Investigations, including legally privileged.";

    public const string AdminDescription =
        "This role holds full administration access excluding user management. Administrators are assigned to modules within the COMET system (Investigate, Assured, etc) and their permission to view & manage Audits, Inspections and Investigations is based on their location restrictions, as controlled by a system administrator.";

    public const string InvestigatorDescription =
        "This is the primary role for day to day users of the COMET Investigate module. This allows full access to the COMET and COMET Lite Investigation workflows as well as relevant reporting data. Their permission to view Investigations and data is based on their location restrictions, as controlled by a system administrator.";

    public const string AuditorDescription =
        "This is the primary role for day to day users of the COMET Assured module. This allows full access to the Audit and Inspection workflows as well as relevant reporting data. Their permission to view Audits and data is based on their location restrictions, as controlled by a system administrator.";

    public const string ReadOnlyDescription =
        "Users with Read Only access will be able to view Audits and Investigations within the COMET system, however they will not be able to interact or make any edits to any aspect of an Audit or Investigation. Their permission to view Audits, Investigations and data is based on their location restrictions, as controlled by a system administrator.";

    public const string ReporterDescription =
        "This applies only to users who require access to the front end reporting pages of the COMET Incident Management module. This would be to report initial circumstances of an incident/near miss only. No further access to the COMET system is afforded.";

    public const string AnalystDescription =
        "This is the primary role for day to day users of the COMET Incident Management module. This allows full access to the Incident Management Case workflows as well as relevant reporting data. Their permission to view Cases and data is based on their location restrictions, as controlled by a system administrator.";
}
