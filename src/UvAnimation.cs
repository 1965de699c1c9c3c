/*
 * Scrolls the main texture offset of the renderer's first material by xspeed and yspeed,
 * restarting from zero offset each time it is enabled.
 */
using UnityEngine;

public class UvAnimation : MonoBehaviour {
    public float xspeed;
    public float yspeed;

    Vector2 v2;
    Material _material;
    public Material material {
        get {
            if (_material == null) {
                Material[] ms = GetComponent<Renderer>().materials;
                if (ms.Length > 0)
                    _material = ms[0];
            }
            return _material;
        }
    }

    void OnEnable() {
        v2 = Vector2.zero;
    }
    void Update() {
        // Without a material the component disables itself and skips the scroll.
        if (!material) {
            enabled = false;
        }
        if (enabled) {
            // Steps by fixedDeltaTime on every frame, so the offset grows by the same amount each
            // frame.
            v2.x += Time.fixedDeltaTime * xspeed;
            v2.y += Time.fixedDeltaTime * yspeed;
            material.mainTextureOffset = v2;
        }
    }
}
