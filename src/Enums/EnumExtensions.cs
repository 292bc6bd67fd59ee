/*
 * Reads the Description attribute text of an enum value through reflection. If the value has no
 * attribute, it falls back to the field name.
 */
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System;

namespace Comet.Common.Enums;

public static class EnumExtensions
{
    public static string GetDescription<T>(this T e) where T : Enum
    {
        var type = typeof(T);
        // The Enum constraint still lets T be System.Enum itself. That type is not an enum, so
        // this check throws for it.
        if (!type.IsEnum)
        {
            throw new ArgumentException("Type must be enum.");
        }

        // Leaves out the value__ backing field and matches on ToString. A flags combination or an
        // undefined value gives a string that no field has, so the method returns "".
        var memInfo = type.GetFields()
            .Where(q => q.Name != "value__")
            .Where(x => x.Name == e.ToString()).FirstOrDefault();

        if (memInfo == null)
        {
            return "";
        }

        var attributes = memInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

        return attributes.Length > 0 ? string.Join(", ", (attributes as DescriptionAttribute[]).Select(q => q.Description)) : memInfo.Name;
    }
}
