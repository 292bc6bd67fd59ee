/*
 * Makes a collection match a list of keys in place. Items whose key is listed stay, the rest are
 * removed, a null or empty list clears everything, and each key that has no item gets one built by
 * the factory.
 */
using System;
using System.Collections.Generic;

namespace Comet.Common.Extensions;

public static class CollectionExtensions
{
    public static void ApplyChangesByKey<T, TKey>(this ICollection<T> collection, ICollection<TKey>? changes, Func<T, TKey> keyAccessor,
        Func<TKey, T> factory
    )
    {
        if (changes is null || changes.Count == 0)
        {
            // No changes. Clear that collection.
            collection.Clear();

            return;
        }

        var itemsToRemove = new List<T>();
        // Matched keys are consumed one at a time, so duplicates pair up. Items A, A, B with
        // changes A, C keep one A, remove the other A and B, and add C.
        var changedKeys = new List<TKey>(changes);

        foreach (var item in collection)
        {
            var key = keyAccessor(item);
            var indexOf = changedKeys.IndexOf(key);
            if (indexOf != -1)
            {
                changedKeys.RemoveAt(indexOf);
            } else
            {
                itemsToRemove.Add(item);
            }
        }

        // Items are removed after the loop, because changing the collection while enumerating it
        // would throw.
        foreach (var item in itemsToRemove)
        {
            collection.Remove(item);
        }

        foreach (var key in changedKeys)
        {
            var newItem = factory(key);
            // A null from the factory adds nothing.
            if (newItem != null)
            {
                collection.Add(newItem);
            }
        }
    }
}
