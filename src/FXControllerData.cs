/*
 * Holds serialized effect settings that FXController copies during its Awake before destroying
 * this component; the three mList arrays are read in parallel by index.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FXControllerData : MonoBehaviour {
    public bool isCache;
    public bool dontRecycle;
    public bool IsLoop;
    public BaseEffect[] childrenEfxSet;
    public bool remove_parent = true;
    public float duration = 2f;
    public bool PlayOnActive = true;

    public Material[] mListMaterial;
    public int[] mListRenderQueue;
    public string[] mListShader;
    public EffectNum[] listEffect;
}
