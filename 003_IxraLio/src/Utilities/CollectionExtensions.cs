using System;
using System.Collections.Generic;

namespace IxraLio.Utilities;

public static class CollectionExtensions
{
    public static bool IsEmpty<T>(this ICollection<T> collection) => collection.Count == 0;

    public static bool IsNotEmpty<T>(this ICollection<T> collection) => collection.Count > 0;

    /// <summary>
    /// Copies every pair into the dictionary; a key already present takes the new value.
    /// </summary>
    public static void AddAll<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
        IEnumerable<KeyValuePair<TKey, TValue>> pairs)
    {
        foreach (var pair in pairs)
        {
            dictionary[pair.Key] = pair.Value;
        }
    }

    /// <summary>
    /// Removes and returns the last item, so a list can serve as a stack.
    /// </summary>
    public static T Pop<T>(this List<T> list)
    {
        var item = list[^1];
        list.RemoveAt(list.Count - 1);
        return item;
    }

    public static int RemoveWhere<T>(this List<T> list, Predicate<T> match) => list.RemoveAll(match);
}
