using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Paths found on the path grid, kept under an ID so Lua can hand a mover (CMoveMotion.setMovePath,
/// CPlayerStep.APathMove) the ID instead of the points.
/// </summary>
public static class CAPathUtil
{
    private static Dictionary<int, List<Vector3>> m_cachePaths = new Dictionary<int, List<Vector3>>();

    /// <summary>
    /// The path kept under pathId, or null when there is none.
    /// </summary>
    public static List<Vector3> GetCachePath(int pathId)
    {
        List<Vector3> path;
        return m_cachePaths.TryGetValue(pathId, out path) ? path : null;
    }
}
