using UnityEngine;

/// <summary>
/// A MonoBehaviour singleton: Instance is the live component, or a new GameObject holding one.
/// </summary>
public abstract class SingletonMono<T> : MonoBehaviour where T : SingletonMono<T>
{
    private static T m_instance;

    public static T Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = FindObjectOfType<T>();
            }
            if (m_instance == null)
            {
                GameObject go = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<T>();
            }
            return m_instance;
        }
    }
}
