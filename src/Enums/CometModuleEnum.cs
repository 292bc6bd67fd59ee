/*
 * Lists the application's modules and stores each display name in a Description attribute, which
 * EnumExtensions.GetDescription reads. ImagePaths maps each module to an image path, and at
 * present every module uses the same logomark path. The dictionary is rebuilt on every read.
 * GetModuleImageFilePath returns null for a value with no entry, such as an integer cast to
 * Module.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Comet.Common.Enums;

public static class CometModuleEnum
{
    public enum Module
    {
        [Description("Incident Management")]
        IncidentManagement,
        [Description("Investigate")]
        Investigate,
        [Description("Assured")]
        Assured,
        [Description("Action Tracker")]
        ActionTracker,
        [Description("Supply Chain")]
        SupplyChain,
        [Description("Signals")]
        Signals,
        [Description("Expert")]
        Expert,
        [Description("Administration")]
        Administration
    }

    public static Dictionary<Module, string> ImagePaths => new()
    {
        { Module.IncidentManagement, "_content/Comet.Application/images/logomark.png" },
        { Module.Investigate, "_content/Comet.Application/images/logomark.png" },
        { Module.Assured, "_content/Comet.Application/images/logomark.png" },
        { Module.ActionTracker, "_content/Comet.Application/images/logomark.png" },
        { Module.SupplyChain, "_content/Comet.Application/images/logomark.png" },
        { Module.Signals, "_content/Comet.Application/images/logomark.png" },
        { Module.Expert, "_content/Comet.Application/images/logomark.png" },
        { Module.Administration, "_content/Comet.Application/images/logomark.png" }
    };

    /// <summary>
    /// Checks for the key before indexing, which builds the dictionary twice.
    /// </summary>
    public static string? GetModuleImageFilePath(Module value)
    {
        if (!ImagePaths.ContainsKey(value))
        {
            return null;
        }

        return ImagePaths[value];
    }
}
