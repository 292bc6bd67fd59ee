/*
 * Copies an object's entries, or its public property values, into a non-generic dictionary,
 * overwriting any keys that already exist.
 */
using System.Collections;
using System.Reflection;

namespace Comet.Common.Helpers;

public static class DictionaryHelper
{
    public static void AddObjectTo(IDictionary dictionary, object? obj)
    {
        if (obj is null)
            return;

        if (obj is IDictionary objDictionary)
        {
            foreach (var key in objDictionary.Keys)
            {
                dictionary[key] = objDictionary[key];
            }
        }
        else
        {
            // For an object that is not a dictionary, each public property name becomes a key, so
            // new { Id = 3 } adds "Id" mapped to 3.
            var objProperties = obj.GetType().GetProperties();
            foreach (PropertyInfo objProperty in objProperties)
            {
                var value = objProperty.GetValue(obj);
                dictionary[objProperty.Name] = value;
            }
        }
    }
}
