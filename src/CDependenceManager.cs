/*
 * Builds a map from each asset bundle name to the bundles it depends on and answers lookups from
 * it. Init picks the file in the asset bundle folder when it exists, else the Resources text, and
 * Parse rebuilds the whole map from that JSON. GetDependencies and its Lua-table wrapper only read
 * the map, so they return empty results until Init has run.
 */
using System.Collections.Generic;
using System.IO;
using MiniJSON;
using SLua;
using UnityEngine;

/// <summary>
/// The asset bundles' dependency list, a JSON object { "bundle": ["dependency", ...] }: the hot-fixed
/// file in the assets folder when there is one, else the Resources text asset.
/// </summary>
[CustomLuaClass]
public class CDependenceManager : MonoBehaviour
{
    public static CDependenceManager g_instance;

    private const string FILE_NAME = "asset_dependence.json";
    private const string RESOURCES_NAME = "txt/asset_dependence";

    private Dictionary<string, string[]> m_dependencies = new Dictionary<string, string[]>();

    public static CDependenceManager getInstance()
    {
        if (g_instance == null)
        {
            // Created on first use as a component of the main camera's object, so CCamera must
            // already have its camera.
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CDependenceManager>();
        }
        return g_instance;
    }

    public void Init()
    {
        string local = GlobalPath.PATH_ASSETBUNDLE + FILE_NAME;
        if (File.Exists(local))
        {
            LoadJsonByLocal(local);
        }
        else
        {
            LoadJsonByResources();
        }
    }

    public void LoadJsonByResources()
    {
        TextAsset asset = Resources.Load<TextAsset>(RESOURCES_NAME);
        Parse(asset != null ? asset.text : null);
    }

    public void LoadJsonByLocal(string path)
    {
        Parse(File.Exists(path) ? File.ReadAllText(path) : null);
    }

    public LuaTable GetDependenciesByLua(string name)
    {
        LuaTable table = new LuaTable(CLuaManager.getInstance().m_LuaState);
        string[] deps = GetDependencies(name);
        for (int i = 0; i < deps.Length; i++)
        {
            // Lua arrays count from 1, so ["a","b"] becomes {1="a", 2="b"}.
            table[i + 1] = deps[i];
        }
        return table;
    }

    public string[] GetDependencies(string name)
    {
        string[] deps;
        // A null or unlisted name gives an empty array rather than null, so callers can loop over
        // the result without checking.
        return name != null && m_dependencies.TryGetValue(name, out deps) ? deps : new string[0];
    }

    private void Parse(string json)
    {
        // The map is cleared first, so a missing or unreadable list leaves it empty rather than
        // keeping the previous list.
        m_dependencies.Clear();
        Dictionary<string, object> dict = Json.Deserialize(json) as Dictionary<string, object>;
        if (dict == null)
        {
            Debug.LogWarning("no asset dependence list");
            return;
        }
        foreach (KeyValuePair<string, object> pair in dict)
        {
            // Entries whose value is not a JSON array are skipped.
            List<object> list = pair.Value as List<object>;
            if (list != null)
            {
                m_dependencies[pair.Key] = list.ConvertAll(o => o.ToString()).ToArray();
            }
        }
    }
}
