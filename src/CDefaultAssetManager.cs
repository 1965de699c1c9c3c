using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniJSON;
using SLua;
using UnityEngine;

/// <summary>
/// Knows which assets are at hand and which placeholder stands in for a missing one. The first-package
/// list is the Resources text "txt/list_asset_default" (one asset file a line); an asset is at hand when
/// its bundle file is in the local or streaming assets folder. The defaults (default_*) are set by the
/// scripts; a kind without a default keeps its name. The names of the assets used are logged into a
/// history file (history_asset.json in the persistent data folder).
/// </summary>
[CustomLuaClass]
public class CDefaultAssetManager
{
    public static CDefaultAssetManager m_instance;

    public Dictionary<int, string> default_body = new Dictionary<int, string>();
    public Dictionary<int, string> default_weapon = new Dictionary<int, string>();
    public string default_npc;
    public string default_monster;
    public string default_wing;
    public string default_efx;
    public string default_wav;
    public string default_sce;
    public string default_tex;
    public string default_ui_atlas;
    public string default_fairy;
    public string default_fabao;

    private List<string> m_firstAssets = new List<string>();
    private List<string> m_historyAssets = new List<string>();

    public CDefaultAssetManager()
    {
        TextAsset list = Resources.Load<TextAsset>("txt/list_asset_default");
        if (list != null)
        {
            foreach (string line in list.text.Split("\r\n".ToCharArray()))
            {
                if (line.Trim() != "")
                {
                    m_firstAssets.Add(line.Trim());
                }
            }
        }
        ParseJson();
    }

    public static CDefaultAssetManager getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CDefaultAssetManager();
        }
        return m_instance;
    }

    public static void AddDefaultBody(int profession, string asset)
    {
        getInstance().default_body[profession] = asset;
    }

    public static void AddDefaultWeapon(int profession, string asset)
    {
        getInstance().default_weapon[profession] = asset;
    }

    public void LogAsset(string name)
    {
        if (!string.IsNullOrEmpty(name) && !m_historyAssets.Contains(name))
        {
            m_historyAssets.Add(name);
        }
    }

    public void SaveHistoryAsset()
    {
        File.WriteAllText(HistoryPath(), Json.Serialize(m_historyAssets));
    }

    /// <summary>
    /// Reads back the history file written by SaveHistoryAsset.
    /// </summary>
    public void ParseJson()
    {
        string path = HistoryPath();
        List<object> list = File.Exists(path) ? Json.Deserialize(File.ReadAllText(path)) as List<object> : null;
        if (list != null)
        {
            foreach (object o in list)
            {
                LogAsset(o as string);
            }
        }
    }

    /// <summary>
    /// The first-package files with that extension.
    /// </summary>
    public string[] GetFirstAssets(string extension)
    {
        return m_firstAssets.FindAll(a => a.EndsWith(extension)).ToArray();
    }

    /// <summary>
    /// The first-package archives with that extension, named without it.
    /// </summary>
    public string[] GetFirstZips(string extension)
    {
        return m_firstAssets.FindAll(a => a.EndsWith(extension)).ConvertAll(a => a.Substring(0, a.Length - extension.Length)).ToArray();
    }

    /// <summary>
    /// The name itself when the asset is at hand, else its default.
    /// </summary>
    public string CheckAsset(string name)
    {
        LogAsset(name);
        return HasAsset(name) ? name : ReplaceToDefault(name);
    }

    /// <summary>
    /// Points a missing part at the profession's default body or weapon; gives back the element.
    /// </summary>
    public CAvatarElementData CheckAssetElement(CAvatarElementData element)
    {
        string name = string.Format("{0}_{1}_{2}", GlobalPath.TAG_AVA_PART, element.partFolderName, element.partAssetName);
        string asset;
        if (!HasAsset(name) && Defaults(element.partFolderName).TryGetValue(element.profession, out asset))
        {
            element.partAssetName = asset;
        }
        return element;
    }

    public bool CheckHaveEfx(string name)
    {
        return HasAsset(name);
    }

    /// <summary>
    /// The default of the asset's kind, told by its name: parts, npc, monster, wing, fairy, fabao, efx,
    /// wav, sce, atlas, tex.
    /// </summary>
    public string ReplaceToDefault(string name)
    {
        string def = null;
        if (name.StartsWith(GlobalPath.TAG_AVA_PART + "_")) return ReplaceToDefaultElement(name);
        else if (name.Contains("npc")) def = default_npc;
        else if (name.Contains("monster")) def = default_monster;
        else if (name.Contains("wing")) def = default_wing;
        else if (name.Contains("fairy")) def = default_fairy;
        else if (name.Contains("fabao")) def = default_fabao;
        else if (name.StartsWith(GlobalPath.TAG_EFFECT)) def = default_efx;
        else if (name.StartsWith(GlobalPath.TAG_WAV)) def = default_wav;
        else if (name.StartsWith(GlobalPath.TAG_SCENE)) def = default_sce;
        else if (name.Contains("atlas")) def = default_ui_atlas;
        else if (name.Contains("tex")) def = default_tex;
        return string.IsNullOrEmpty(def) ? name : def;
    }

    /// <summary>
    /// A part "part_folder_asset" whose asset starts with the profession number becomes that profession's
    /// default body (weapon for a weapon folder), else the first default.
    /// </summary>
    public string ReplaceToDefaultElement(string name)
    {
        string[] parts = name.Split(new char[] { '_' }, 3);
        if (parts.Length < 3)
        {
            return name;
        }
        Dictionary<int, string> defaults = Defaults(parts[1]);
        int profession = -1;
        foreach (char c in parts[2])
        {
            if (char.IsDigit(c))
            {
                profession = c - '0';
                break;
            }
        }
        string asset;
        if (!defaults.TryGetValue(profession, out asset))
        {
            asset = defaults.Values.FirstOrDefault();
        }
        return asset == null ? name : string.Format("{0}_{1}_{2}", parts[0], parts[1], asset);
    }

    /// <summary>
    /// Not in the first package nor downloaded yet: it comes with a subpackage.
    /// </summary>
    public bool IsSubpackageAsset(string name)
    {
        return !HasAsset(name) && !m_firstAssets.Contains(FileName(name));
    }

    public string GetAssetUrl(string name)
    {
        return GlobalPath.AssetsUrl + FileName(name);
    }

    private Dictionary<int, string> Defaults(string folder)
    {
        return folder != null && folder.Contains("weapon") ? default_weapon : default_body;
    }

    private static bool HasAsset(string name)
    {
        return !string.IsNullOrEmpty(name) && File.Exists(GlobalPath.GetPathAssetBundle(FileName(name)));
    }

    private static string FileName(string name)
    {
        return name.EndsWith(GlobalPath.Extension_Asset) ? name : name + GlobalPath.Extension_Asset;
    }

    private static string HistoryPath()
    {
        return GlobalPath.PATH_PERSISIONTENTDATA + "/history_asset.json";
    }
}
