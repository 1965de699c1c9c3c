using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// The UI view manager the scripts drive: views are created from their assets by view name under a container
/// (a "Container_*" object of the UI root, or a node of a parent view), shown, closed and destroyed by name;
/// objects and components are found by name within a view (or a container); UI events go to the Lua
/// function named by the event id with a TEventData. Actions given an event id send it once done.
/// </summary>
[CustomLuaClass]
public class CMonUIManager : ICViewBase
{
    [DoNotToLua]
    public static CMonUIManager g_instance;

    public struct TEventData
    {
        public object m_objTarget;
        public string m_strTargetKey;
        public string m_strViewName;
    }

    private Dictionary<string, GameObject> m_views = new Dictionary<string, GameObject>();

    public static CMonUIManager getInstance()
    {
        if (g_instance == null)
        {
            g_instance = new CMonUIManager();
        }
        return g_instance;
    }

    public Texture GetTextureByResource(string path)
    {
        return Resources.Load<Texture>(path);
    }

    public GameObject createUIByResource(string viewName, string path, string containerName, string parentViewName)
    {
        GameObject go = GetView(viewName);
        if (go == null)
        {
            Object prefab = Resources.Load(path);
            go = prefab == null ? null : Object.Instantiate(prefab) as GameObject;
            AddView(viewName, go, containerName, parentViewName);
        }
        return go;
    }

    /// <summary>
    /// Loads the view on a later frame, unless it exists; then shows it and sends eventID.
    /// </summary>
    public void createUI(string viewName, string assetName, string containerName, string parentViewName, string eventID)
    {
        if (GetView(viewName) != null)
        {
            showUI(viewName, viewName, eventID);
            return;
        }
        CLoaderManager.GetInstance().LoadAsyn<GameObject>(assetName, (name, obj, param) =>
        {
            if (GetView(viewName) == null)
            {
                AddView(viewName, obj as GameObject, containerName, parentViewName);
            }
            else if (obj != null)
            {
                Object.Destroy(obj);
            }
            showUI(viewName, viewName, eventID);
        }, true);
    }

    public void createUISync(string viewName, string assetName, string containerName = null, string parentViewName = null, string eventID = null)
    {
        if (GetView(viewName) == null)
        {
            AddView(viewName, CLoaderManager.GetInstance().LoadSync<GameObject>(assetName, true, false, false), containerName, parentViewName);
        }
        showUI(viewName, viewName, eventID);
    }

    /// <summary>
    /// Registers go as the view viewName (a view the scripts built or moved); null drops the name.
    /// </summary>
    public void RefreshUIPool(GameObject go, string viewName)
    {
        if (go == null)
        {
            m_views.Remove(viewName);
        }
        else
        {
            m_views[viewName] = go;
        }
    }

    public void showUI(string name, string viewName, string eventID)
    {
        GameObject go = getGameObject(name, viewName ?? name);
        if (go != null)
        {
            go.SetActive(true);
        }
        sendEvent(eventID, go, name, viewName);
    }

    public void closeUI(string name, string viewName = null, string eventID = null)
    {
        GameObject go = getGameObject(name, viewName ?? name);
        if (go != null)
        {
            go.SetActive(false);
        }
        sendEvent(eventID, go, name, viewName);
    }

    /// <summary>
    /// Destroys the object (the view itself when name is the view), taking it out of the UI at once.
    /// </summary>
    public void destoryUI(string name, string viewName = null, string eventID = null)
    {
        GameObject go = getGameObject(name, viewName ?? name);
        if (go != null)
        {
            GameObject view;
            if (m_views.TryGetValue(name, out view) && view == go)
            {
                m_views.Remove(name);
            }
            go.SetActive(false);
            go.transform.parent = null;
            Object.Destroy(go);
        }
        sendEvent(eventID, go, name, viewName);
    }

    public Component getComponent(string name, string viewName, string typeName)
    {
        GameObject go = getGameObject(name, viewName);
        return go == null ? null : go.GetComponent(typeName);
    }

    /// <summary>
    /// The object called name within the view viewName, or within the UI root's object of that name.
    /// </summary>
    public GameObject getGameObject(string name, string viewName)
    {
        Transform t = Find(Scope(viewName), name);
        return t == null ? null : t.gameObject;
    }

    public void setValue(string name, string viewName, string typeName, string property, object value)
    {
        Component target = getComponent(name, viewName, typeName);
        if (target == null)
        {
            Debug.LogError("setValue: no " + typeName + " on " + viewName + "/" + name);
            return;
        }
        TargetValue.setValue(target, typeName, property, value);
    }

    [DoNotToLua]
    public void sendEvent(string eventID, GameObject target, string targetKey, string viewName)
    {
        if (string.IsNullOrEmpty(eventID))
        {
            return;
        }
        TEventData data = new TEventData();
        data.m_objTarget = target;
        data.m_strTargetKey = targetKey;
        data.m_strViewName = viewName;
        CLuaManager.getInstance().callLuaFunc(eventID, data);
    }

    private GameObject GetView(string viewName)
    {
        GameObject go;
        if (viewName != null && m_views.TryGetValue(viewName, out go))
        {
            if (go != null)
            {
                return go;
            }
            m_views.Remove(viewName);
        }
        return null;
    }

    private void AddView(string viewName, GameObject go, string containerName, string parentViewName)
    {
        if (go == null)
        {
            Debug.LogError("create ui failed: " + viewName);
            return;
        }
        GameObject parentView = GetView(parentViewName);
        Transform parent = parentView != null ? Find(parentView.transform, containerName) ?? parentView.transform : Scope(containerName) ?? UIRoot();
        go.name = viewName;
        go.transform.SetParent(parent, false);
        m_views[viewName] = go;
    }

    private static Transform UIRoot()
    {
        CCamera cam = CCamera.getInstance();
        return cam != null && cam.uiRoot != null ? cam.uiRoot.transform : null;
    }

    // The object called name in t's tree, t included.
    private static Transform Find(Transform t, string name)
    {
        if (t == null || name == null)
        {
            return null;
        }
        if (t.name == name)
        {
            return t;
        }
        for (int i = 0; i < t.childCount; i++)
        {
            Transform r = Find(t.GetChild(i), name);
            if (r != null)
            {
                return r;
            }
        }
        return null;
    }

    // A view of that name, else the UI root's object of that name (the UI root itself for none).
    private Transform Scope(string name)
    {
        GameObject view = GetView(name);
        if (view != null)
        {
            return view.transform;
        }
        if (string.IsNullOrEmpty(name))
        {
            return UIRoot();
        }
        Transform t = Find(UIRoot(), name);
        GameObject go = t == null ? GameObject.Find(name) : null;
        return go != null ? go.transform : t;
    }
}
