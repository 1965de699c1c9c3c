using System.Collections.Generic;
using UnityEngine;

namespace CLoader
{
    /// <summary>
    /// The object pool: GameObjects cached by name for reuse, the containers that hold the objects in use
    /// and the cached ones, and the shared assets (atlases, fonts, part data, shaders) kept across scenes.
    /// </summary>
    public class CPoolManager
    {
        private static CPoolManager m_instance;

        private Dictionary<string, Object> m_dontDestroyObjs = new Dictionary<string, Object>();
        private Dictionary<string, Stack<GameObject>> m_cacheGos = new Dictionary<string, Stack<GameObject>>();
        private Transform m_usingContainer;
        private Transform m_usingExpContainer;
        private Transform m_cacheContainer;

        public static CPoolManager GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new CPoolManager();
            }
            return m_instance;
        }

        public Object GetDontDestroyObj(string name)
        {
            Object obj;
            return m_dontDestroyObjs.TryGetValue(name, out obj) && obj != null ? obj : null;
        }

        /// <summary>
        /// Temporary objects share the shared-asset store: CLoaderManager keeps there what it loads with isCache.
        /// </summary>
        public Object GetTempObj(string name)
        {
            return GetDontDestroyObj(name);
        }

        public void CacheDontDestroyObj(string name, Object obj)
        {
            m_dontDestroyObjs[name] = obj;
        }

        /// <summary>
        /// Parks go in the cache container under name, for CLoaderManager to hand out again; isHide deactivates it.
        /// </summary>
        public void CacheGameObject(string name, GameObject go, bool isHide)
        {
            if (go == null)
            {
                return;
            }
            Stack<GameObject> stack;
            if (!m_cacheGos.TryGetValue(name, out stack))
            {
                m_cacheGos[name] = stack = new Stack<GameObject>();
            }
            if (!stack.Contains(go))
            {
                stack.Push(go);
            }
            AddCacheGoContainer(go);
            if (isHide)
            {
                go.SetActive(false);
            }
        }

        // A cached GameObject of that name, taken out of the pool, or null.
        internal GameObject TakeGameObject(string name)
        {
            Stack<GameObject> stack;
            if (m_cacheGos.TryGetValue(name, out stack))
            {
                while (stack.Count > 0)
                {
                    GameObject go = stack.Pop();
                    if (go != null)
                    {
                        return go;
                    }
                }
            }
            return null;
        }

        public void AddUsingGoContainer(GameObject go, bool isExp = false)
        {
            if (isExp)
            {
                go.transform.parent = Container(ref m_usingExpContainer, "Pool_UsingExp");
            }
            else
            {
                go.transform.parent = Container(ref m_usingContainer, "Pool_Using");
            }
        }

        public void AddCacheGoContainer(GameObject go)
        {
            go.transform.parent = Container(ref m_cacheContainer, "Pool_Cache");
        }

        private static Transform Container(ref Transform container, string name)
        {
            if (container == null)
            {
                GameObject go = new GameObject(name);
                Object.DontDestroyOnLoad(go);
                container = go.transform;
            }
            return container;
        }
    }
}
