/*
 * Treats a null sequence, a null enumerator, or no first element as empty.
 */
using System.Collections;
using System.Collections.Generic;

public static class Utils
{
    public static bool IsNullOrEmpty(IEnumerable e)
    {
        return e == null || e.GetEnumerator() == null || !e.GetEnumerator().MoveNext();
    }
}
