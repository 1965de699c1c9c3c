/*
 * Sends screen presses to code that has registered for a physics layer. Listeners are kept by
 * layer name in a static dictionary. Each frame, Update turns a press on either of two inputs into
 * a ray from the main camera and casts it once for every registered layer. getInstance puts the
 * component on the main camera's object, so that camera must exist at the first call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Casts a ray from the main camera through each press and tells the listeners of every layer hit.
/// </summary>
public class CRayCastManager : MonoBehaviour
{
    public static CRayCastManager g_instance;

    private const float MAX_DISTANCE = 1000f;

    private static Dictionary<string, Action<int, RaycastHit>> m_listeners = new Dictionary<string, Action<int, RaycastHit>>();

    public static CRayCastManager getInstance()
    {
        if (g_instance == null)
        {
            g_instance = CCamera.getInstance().mainCamera.gameObject.AddComponent<CRayCastManager>();
        }
        return g_instance;
    }

    public static void AddListener(string layerName, Action<int, RaycastHit> listener)
    {
        Action<int, RaycastHit> old;
        m_listeners.TryGetValue(layerName, out old);
        // For a new layer TryGetValue leaves old null, and null plus listener is just listener, so
        // this one line handles both cases.
        m_listeners[layerName] = old + listener;
    }

    public static void RemoveListener(string layerName, Action<int, RaycastHit> listener)
    {
        Action<int, RaycastHit> old;
        if (m_listeners.TryGetValue(layerName, out old))
        {
            old -= listener;
            if (old == null)
            {
                m_listeners.Remove(layerName);
            }
            else
            {
                m_listeners[layerName] = old;
            }
        }
    }

    void Update()
    {
        Camera cam = CCamera.getInstance().mainCamera;
        if (cam == null || m_listeners.Count == 0)
        {
            return;
        }
        for (int i = 0; i < 2; i++)
        {
            if (!InputMotion.DeviceInputDown(i))
            {
                continue;
            }
            Ray ray = cam.ScreenPointToRay(InputMotion.DeviceInputPosition(i));
            // The pairs are copied first, so a listener can add or remove listeners during its
            // call without breaking the loop.
            foreach (KeyValuePair<string, Action<int, RaycastHit>> pair in new List<KeyValuePair<string, Action<int, RaycastHit>>>(m_listeners))
            {
                int layer = LayerMask.NameToLayer(pair.Key);
                RaycastHit hit;
                // NameToLayer returns -1 for an unknown name, and that layer is skipped; 1 <<
                // layer limits the cast to that one layer, and the listener gets the input index
                // and the nearest hit within 1000 units.
                if (layer >= 0 && Physics.Raycast(ray, out hit, MAX_DISTANCE, 1 << layer))
                {
                    pair.Value(i, hit);
                }
            }
        }
    }
}
