using UnityEngine;

/// <summary>
/// GameObject helpers: deep child search, layers, and destroying without null checks at the call.
/// </summary>
public static class UtilGameObject
{
    /// <summary>
    /// The first descendant named name, searched breadth first and inactive ones included; null when
    /// there is none.
    /// </summary>
    public static GameObject FindChild(GameObject parent, string name)
    {
        if (parent == null)
        {
            return null;
        }
        System.Collections.Generic.Queue<Transform> queue = new System.Collections.Generic.Queue<Transform>();
        queue.Enqueue(parent.transform);
        while (queue.Count > 0)
        {
            Transform current = queue.Dequeue();
            for (int i = 0; i < current.childCount; i++)
            {
                Transform child = current.GetChild(i);
                if (child.name == name)
                {
                    return child.gameObject;
                }
                queue.Enqueue(child);
            }
        }
        return null;
    }

    /// <summary>
    /// Puts root and every descendant, inactive ones included, on layer.
    /// </summary>
    public static void ChangeLayerRecursively(Transform root, int layer)
    {
        if (root == null)
        {
            return;
        }
        root.gameObject.layer = layer;
        for (int i = 0; i < root.childCount; i++)
        {
            ChangeLayerRecursively(root.GetChild(i), layer);
        }
    }

    public static void DestroySelf(Object obj)
    {
        if (obj != null)
        {
            Object.Destroy(obj);
        }
    }

    public static void DestroyImmediateSelf(Object obj)
    {
        if (obj != null)
        {
            Object.DestroyImmediate(obj);
        }
    }

    public static void RemoveComponent<T>(GameObject go) where T : Component
    {
        if (go != null)
        {
            DestroySelf(go.GetComponent<T>());
        }
    }
}
