using UnityEngine;

/// <summary>
/// Vector helpers for the one-unit path grid.
/// </summary>
public static class UtilVector
{
    /// <summary>
    /// Moves a position to the centre of its grid cell, e.g. (3.2, y, 7.9) to (3.5, y, 7.5); the
    /// height is kept.
    /// </summary>
    public static Vector3 NormalizeGrid(Vector3 pos)
    {
        pos.x = Mathf.Floor(pos.x) + 0.5f;
        pos.z = Mathf.Floor(pos.z) + 0.5f;
        return pos;
    }
}
