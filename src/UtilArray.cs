using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Collection helpers: any array, list, queue, dictionary or grid.
/// </summary>
public static class UtilArray
{
    /// <summary>
    /// True for null and for a collection with no element.
    /// </summary>
    public static bool IsNullOrEmpty(IEnumerable collection)
    {
        return Utils.IsNullOrEmpty(collection);
    }

    /// <summary>
    /// The items for a log line, e.g. "[a, b]"; "null" for no list.
    /// </summary>
    public static string ToStringEx(this List<string> list)
    {
        return list == null ? "null" : "[" + string.Join(", ", list) + "]";
    }
}
