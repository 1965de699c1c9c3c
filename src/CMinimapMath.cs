using SLua;
using UnityEngine;

/// <summary>
/// Minimap and world coordinates. Lua reads each result from the static fields the call set.
/// </summary>
[CustomLuaClass]
public class CMinimapMath
{
    // The world's corners the minimap shows: S the lower-left, E the upper-right.
    public static float UpdateCurMapCoordinateValue_S_X;
    public static float UpdateCurMapCoordinateValue_S_Y;
    public static float UpdateCurMapCoordinateValue_S_Z;
    public static float UpdateCurMapCoordinateValue_E_X;
    public static float UpdateCurMapCoordinateValue_E_Y;
    public static float UpdateCurMapCoordinateValue_E_Z;
    public static float ConvertMapPos2Mini_X;
    public static float ConvertMapPos2Mini_Y;
    public static float ConvertMapPos2Mini_Z;
    public static float ConvertMiniPos2Map_X;
    public static float ConvertMiniPos2Map_Z;

    /// <summary>
    /// The minimap camera looks straight down orthographically, and its picture fills mapTexture:
    /// the world it shows spans orthographicSize either side in z and that times the texture's
    /// width/height in x.
    /// </summary>
    public static void UpdateCurMapCoordinateValue(Transform mapCamera, UITexture mapTexture)
    {
        float halfZ = mapCamera.GetComponent<Camera>().orthographicSize;
        float halfX = halfZ * mapTexture.width / mapTexture.height;
        Vector3 p = mapCamera.position;
        UpdateCurMapCoordinateValue_S_X = p.x - halfX;
        UpdateCurMapCoordinateValue_S_Y = p.y;
        UpdateCurMapCoordinateValue_S_Z = p.z - halfZ;
        UpdateCurMapCoordinateValue_E_X = p.x + halfX;
        UpdateCurMapCoordinateValue_E_Y = p.y;
        UpdateCurMapCoordinateValue_E_Z = p.z + halfZ;
    }

    /// <summary>
    /// World (x, z) inside the corners (sx, sz)-(ex, ez) to a point on a minimap of width x height
    /// whose centre is 0: X right, Y up, Z 0.
    /// </summary>
    public static void ConvertMapPos2Mini(float x, float z, float sx, float sz, float ex, float ez, float width, float height)
    {
        ConvertMapPos2Mini_X = ((x - sx) / (ex - sx) - 0.5f) * width;
        ConvertMapPos2Mini_Y = ((z - sz) / (ez - sz) - 0.5f) * height;
        ConvertMapPos2Mini_Z = 0;
    }

    /// <summary>
    /// The other way: a minimap point (x, y) back to world X and Z.
    /// </summary>
    public static void ConvertMiniPos2Map(float x, float y, float sx, float sz, float ex, float ez, float width, float height)
    {
        ConvertMiniPos2Map_X = sx + (x / width + 0.5f) * (ex - sx);
        ConvertMiniPos2Map_Z = sz + (y / height + 0.5f) * (ez - sz);
    }
}
