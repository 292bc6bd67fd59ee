/*
 * Maps audit change type codes to localized labels. The codes are plain English words.
 * GetDescription returns null for an empty or unknown code, and GetValue finds the code from a
 * label.
 */
using System.Collections.Generic;
using System.Linq;
using AuditChangeTypeResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class AuditChangeTypeConstant
{
    public const string Edit = "Edit";
    public const string Add = "Add";
    public const string Delete = "Delete";
    public const string Restore = "Restore";
    public const string Reorder = "Reorder";
    public const string Archive = "Archive";
    public const string Unarchive = "Unarchive";
    public const string Action = "Action";
    

    public static string? GetDescription(string? value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// Matches the label exactly. An unmatched label returns null.
    /// </summary>
    public static string? GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }


    /// <summary>
    /// Edit is mapped to the Update resource, so its label does not match its code. GetValue given
    /// the Update label returns "Edit".
    /// </summary>
    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Edit, AuditChangeTypeResource.Update },
        { Add, AuditChangeTypeResource.Add },
        { Delete, AuditChangeTypeResource.Delete },
        { Reorder, AuditChangeTypeResource.Reorder },
        { Archive, AuditChangeTypeResource.Archive },
        { Unarchive, AuditChangeTypeResource.Unarchive },
        { Restore, AuditChangeTypeResource.Restore },
        { Action, AuditChangeTypeResource.Action },
    };
}
