/*
 * Returns a type's DisplayNameAttribute text, or the type name passed through PadWords when no
 * such attribute is found, including on base types.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Comet.Common.Extensions;

namespace Comet.Common.Helpers;

public static class EntityHelper
{
    public static string GetDisplayName(Type entityType)
    {
        if (Attribute.GetCustomAttribute(entityType, typeof(DisplayNameAttribute)) is not DisplayNameAttribute displayNames)
            return entityType.Name.PadWords();

        return displayNames.DisplayName;
    }
}
