using System.Collections;
using System.Collections.Generic;
using CLoader;
using SLua;
using UnityEngine;

/// <summary>
/// Loads assets by name: from the asset bundle file name.ab (local assets folder, else streaming assets,
/// see GlobalPath.GetPathAssetBundle), else from Resources. Scene bundles ("sce...") are given as the
/// bundle itself. isInstantiate gives a copy named like the asset (a pooled one first), isCache keeps the
/// asset (and non-GameObject assets in CPoolManager's shared store), isDependence loads the bundles the
/// dependency list names first. LoadAsyn calls back on a later frame.
/// </summary>
[CustomLuaClass]
public class CLoaderManager
{
    public static CLoaderManager m_instance;

    public bool useEditorMode;

    private Dictionary<string, AssetBundle> m_bundles = new Dictionary<string, AssetBundle>();
    private Dictionary<string, Object> m_cache = new Dictionary<string, Object>();
    private HashSet<string> m_cacheBundles = new HashSet<string>();

    public static CLoaderManager GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CLoaderManager();
        }
        return m_instance;
    }

    public T LoadSync<T>(string name, bool isInstantiate, bool isCache, bool isDependence) where T : Object
    {
        return Produce(name, Load(name, typeof(T), isCache, isDependence), isInstantiate) as T;
    }

    public void LoadAsyn<T>(string name, EVENT_ELEMENT_LOAD callback, bool isInstantiate = false, bool isCache = false, object param = null, bool isDependence = true) where T : Object
    {
        CCamera.getInstance().StartCoroutine(LoadRunner(name, typeof(T), callback, isInstantiate, isCache, param, isDependence));
    }

    private IEnumerator LoadRunner(string name, System.Type type, EVENT_ELEMENT_LOAD callback, bool isInstantiate, bool isCache, object param, bool isDependence)
    {
        yield return null;
        Object obj = Produce(name, Load(name, type, isCache, isDependence), isInstantiate);
        if (callback != null)
        {
            callback(name, type.IsInstanceOfType(obj) ? obj : null, param);
        }
    }

    /// <summary>
    /// "unity|name" is a built-in shader; "asset|name" a shader asset (kept once loaded), Mobile/Diffuse when missing.
    /// </summary>
    public Shader LoadShader(string shader)
    {
        string[] pair = shader.Split('|');
        if (pair.Length < 2 || pair[0] == GlobalPath.TAG_SHADER_UNITY)
        {
            return Shader.Find(pair[pair.Length - 1]);
        }
        Shader s = CPoolManager.GetInstance().GetTempObj(pair[1]) as Shader;
        if (s == null)
        {
            s = LoadSync<Shader>(pair[1], false, true, false);
        }
        return s != null ? s : Shader.Find("Mobile/Diffuse");
    }

    /// <summary>
    /// Drops the assets and bundles that were not loaded with isCache.
    /// </summary>
    public void GCAll()
    {
        foreach (string file in new List<string>(m_bundles.Keys))
        {
            if (!m_cacheBundles.Contains(file))
            {
                m_bundles[file].Unload(false);
                m_bundles.Remove(file);
            }
        }
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    private Object Load(string name, System.Type type, bool isCache, bool isDependence)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        Object asset;
        if (m_cache.TryGetValue(name, out asset) && asset != null && type.IsInstanceOfType(asset))
        {
            return asset;
        }
        if (isDependence)
        {
            foreach (string dep in CDependenceManager.getInstance().GetDependencies(name))
            {
                LoadBundle(dep, isCache);
            }
        }
        AssetBundle bundle = LoadBundle(name, isCache);
        if (bundle == null)
        {
            asset = Resources.Load(name, type);
        }
        else if (name.StartsWith(GlobalPath.TAG_SCENE))
        {
            asset = bundle;
        }
        else
        {
            asset = bundle.LoadAsset(name, type);
        }
        if (isCache && asset != null)
        {
            m_cache[name] = asset;
            if (!(asset is GameObject))
            {
                CPoolManager.GetInstance().CacheDontDestroyObj(name, asset);
            }
        }
        return asset;
    }

    private AssetBundle LoadBundle(string name, bool isCache)
    {
        string file = name.EndsWith(GlobalPath.Extension_Asset) ? name : name + GlobalPath.Extension_Asset;
        AssetBundle bundle;
        if (!m_bundles.TryGetValue(file, out bundle) || bundle == null)
        {
            bundle = AssetBundle.LoadFromFile(GlobalPath.GetPathAssetBundle(file));
            if (bundle == null)
            {
                return null;
            }
            m_bundles[file] = bundle;
        }
        if (isCache)
        {
            m_cacheBundles.Add(file);
        }
        return bundle;
    }

    private static Object Produce(string name, Object asset, bool isInstantiate)
    {
        if (!isInstantiate || !(asset is GameObject))
        {
            return asset;
        }
        GameObject go = CPoolManager.GetInstance().TakeGameObject(name);
        if (go == null)
        {
            go = (GameObject)Object.Instantiate(asset);
        }
        go.name = name;
        go.SetActive(true);
        return go;
    }
}
