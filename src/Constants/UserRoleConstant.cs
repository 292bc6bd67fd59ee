/*
 * Maps user role codes to descriptions and back through one read-only dictionary. The dictionary
 * is built once at type initialisation, unlike the status classes, which rebuild theirs on every
 * read. Callers share that instance and cannot change it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Comet.Common.Constants;
using Comet.Common.Resources.Constants;

/// <summary>
/// Application-wide values for User role types.
/// Note that these must be kept in alignment with the seeded values for the UserRole database table.
/// </summary>
public static class UserRoleConstant
{
    public const string SystemAdministrator = "SYS";
    public const string Administrator = "ADM";
    public const string Investigator = "INV";
    public const string ReadOnly = "RDO";
    public const string Reporter = "REP";
    public const string Auditor = "AUD";

    public static string GetDescription(string value)
    {
        // Null, empty or unknown codes give null rather than throwing.
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }

        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// The description must match exactly, case included; when nothing matches, FirstOrDefault
    /// yields null.
    /// </summary>
    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
                .Where(v => v.Value == description)
                .Select(v => v.Key)
                .FirstOrDefault();
    }

    /// <summary>
    /// The ReadOnlyDictionary wraps a dictionary created inline and referenced nowhere else, so the
    /// mapping cannot change after initialisation.
    /// </summary>
    public static IReadOnlyDictionary<string, string> ValuesAndDescriptions { get; }
        = new ReadOnlyDictionary<string, string>(
                    new Dictionary<string, string>
                    {
                        { SystemAdministrator, Constants.SystemAdministrator },
                        { Administrator, Constants.Administrator },
                        { Investigator, Constants.Investigator },
                        { ReadOnly, Constants.ReadOnly },
                        { Reporter, Constants.Reporter },
                        { Auditor, Constants.Auditor }
                    });
}
