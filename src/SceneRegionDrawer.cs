/*
 * Stores region assignments as strings and gives each region index a display color. SetMap takes
 * keys of the form x|y|z with a region index as each value. GetRegionMap parses the strings back
 * into positions grouped by index and caches the result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
[ExecuteInEditMode]
public class SceneRegionDrawer : MonoBehaviour
{
    public bool drawGizmos;
    public List<Color> colorList = new List<Color>();

    public int mapLengthX;
    public int mapLengthY;
    public int mapLengthZ;

    public List<string> regionData = new List<string>();

    public static List<Color> colorLib = new List<Color>() { Color.yellow, Color.red, Color.green, Color.blue, Color.black, Color.cyan };

    private Dictionary<int, List<Vector3>> regionDic = new Dictionary<int, List<Vector3>>();

    public void SetMap(Dictionary<string, int> mapDic)
    {
        var maxRegion = 0;
        foreach (var kv in mapDic)
        {
            if(kv.Value > maxRegion)
            {
                maxRegion = kv.Value;
            }
        }

        colorList = new List<Color>();
        // One color per index from 0 to maxRegion, cycling through the six colors. Example:
        // maxRegion 7 gives 8 colors, and indices 6 and 7 wrap back to yellow and red.
        for (int i = 0, j = 0; i <= maxRegion; i++)
        {
            colorList.Add(colorLib[j++]);
            if (j == colorLib.Count)
            {
                j = 0;
            }
        }
        
        regionData = new List<string>();
        foreach(var kv  in mapDic)
        {
            // Stored as value|key, the order that DeserializeRegionPos reads.
            regionData.Add(kv.Value + "|" + kv.Key);
        }
    }

    public Dictionary<int, List<Vector3>> GetRegionMap()
    {
        // Built from regionData only when the cache is empty.
        if (UtilArray.IsNullOrEmpty(regionDic))
        {
            regionDic = new Dictionary<int, List<Vector3>>();
            foreach (var str in regionData)
            {
                DeserializeRegionPos(str, out var index, out var pos);

                if (!regionDic.ContainsKey(index))
                {
                    regionDic.Add(index, new List<Vector3>());
                }

                regionDic[index].Add(pos);
            }
        }

        return regionDic;
    }

    public static void DeserializeRegionPos(string region, out int index, out Vector3 pos)
    {
        // Example: "3|1.5|0|2" yields index 3 and pos (1.5, 0, 2).
        var strs = region.Split('|');

        index = Int32.Parse(strs[0]);
        pos.x = float.Parse(strs[1]);
        pos.y = float.Parse(strs[2]);
        pos.z = float.Parse(strs[3]);
    }
}
